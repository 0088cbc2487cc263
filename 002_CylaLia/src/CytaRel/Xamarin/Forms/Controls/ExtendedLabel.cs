/*
 * Adds two bindable properties to a Xamarin.Forms label. IsUnderline is turned into
 * TextDecorations whenever it changes. Command is run by a tap gesture attached in the
 * constructor. A tap runs the command only when the label is enabled and the command says it can
 * execute, and it always passes a null parameter.
 */
using System.Windows.Input;
using Xamarin.Forms;

namespace CytaRel.Xamarin.Forms.Controls
{
    /// <summary>
    /// A label that can be underlined and runs Command when tapped, like a link.
    /// </summary>
    public class ExtendedLabel : Label
    {
        /// <summary>
        /// The handler fires only on a change, so the default false leaves the label's own
        /// TextDecorations untouched until IsUnderline is set.
        /// </summary>
        public static readonly BindableProperty IsUnderlineProperty = BindableProperty.Create(
            "IsUnderline",
            typeof (bool),
            typeof (ExtendedLabel),
            false,
            BindingMode.OneWay,
            propertyChanged: (bindable, oldValue, newValue) =>
                ((ExtendedLabel) bindable).TextDecorations = (bool) newValue ? TextDecorations.Underline : TextDecorations.None);

        public static readonly BindableProperty CommandProperty = BindableProperty.Create(
            "Command",
            typeof (ICommand),
            typeof (ExtendedLabel),
            null,
            BindingMode.OneWay);

        public ExtendedLabel()
        {
            GestureRecognizers.Add(new TapGestureRecognizer
            {
                Command = new Command(() =>
                {
                    // A disabled label ignores taps, and a null command or one that cannot execute
                    // is skipped without any error.
                    if (IsEnabled && Command != null && Command.CanExecute(null))
                        Command.Execute(null);
                })
            });
        }

        public bool IsUnderline
        {
            get { return (bool) GetValue(IsUnderlineProperty); }
            set { SetValue(IsUnderlineProperty, value); }
        }

        public ICommand Command
        {
            get { return (ICommand) GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }
    }
}
