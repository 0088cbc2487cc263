/*
 * Turns a Xamarin.Forms Entry into a numeric PIN box. PinLength sets MaxLength, and IsPlainText
 * switches password masking. Input mirrors Text in both directions: setting Input writes Text, and
 * every text change writes Input back. When the typed text reaches exactly PinLength characters,
 * Command is executed with that text, provided the command reports it can run.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace CytaRel.Xamarin.Forms.Controls
{
    /// <summary>
    /// A numeric entry for a code of PinLength characters. Input follows the typed text both ways;
    /// Command runs with the code once all its characters are typed.
    /// </summary>
    public class PinEntry : Entry
    {
        /// <summary>
        /// The handler runs only on a change, so the constructor copies the default of 4 into
        /// MaxLength itself.
        /// </summary>
        public static readonly BindableProperty PinLengthProperty = BindableProperty.Create(
            "PinLength",
            typeof (int),
            typeof (PinEntry),
            4,
            BindingMode.OneWay,
            propertyChanged: (bindable, oldValue, newValue) => ((PinEntry) bindable).MaxLength = (int) newValue);

        /// <summary>
        /// Inverted on purpose: IsPlainText true shows the digits, false masks them as a password.
        /// </summary>
        public static readonly BindableProperty IsPlainTextProperty = BindableProperty.Create(
            "IsPlainText",
            typeof (bool),
            typeof (PinEntry),
            false,
            BindingMode.OneWay,
            propertyChanged: (bindable, oldValue, newValue) => ((PinEntry) bindable).IsPassword = !(bool) newValue);

        /// <summary>
        /// Setting Input writes Text, which raises TextChanged and sets Input again to the same
        /// value. Nothing further follows, because an equal value raises no change.
        /// </summary>
        public static readonly BindableProperty InputProperty = BindableProperty.Create(
            "Input",
            typeof (string),
            typeof (PinEntry),
            null,
            BindingMode.TwoWay,
            propertyChanged: (bindable, oldValue, newValue) => ((PinEntry) bindable).Text = (string) newValue);

        public static readonly BindableProperty CommandProperty = BindableProperty.Create(
            "Command",
            typeof (ICommand),
            typeof (PinEntry),
            null,
            BindingMode.OneWay);

        public PinEntry()
        {
            Keyboard = Keyboard.Numeric;
            MaxLength = PinLength;
            // Masked from the start to match IsPlainText's default of false, whose handler never
            // runs for the default.
            IsPassword = true;
            TextChanged += (sender, e) =>
            {
                Input = e.NewTextValue;
                // For example, with PinLength 4, typing the fourth digit gives a length of 4 and
                // executes Command. A null text has no length and never matches.
                if (e.NewTextValue?.Length == PinLength && Command != null && Command.CanExecute(e.NewTextValue))
                    Command.Execute(e.NewTextValue);
            };
        }

        public int PinLength
        {
            get { return (int) GetValue(PinLengthProperty); }
            set { SetValue(PinLengthProperty, value); }
        }

        public bool IsPlainText
        {
            get { return (bool) GetValue(IsPlainTextProperty); }
            set { SetValue(IsPlainTextProperty, value); }
        }

        public string Input
        {
            get { return (string) GetValue(InputProperty); }
            set { SetValue(InputProperty, value); }
        }

        public ICommand Command
        {
            get { return (ICommand) GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        public void SetFocus()
        {
            Focus();
        }
    }
}
