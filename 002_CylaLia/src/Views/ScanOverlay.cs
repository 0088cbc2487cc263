/*
 * Builds a camera-scan overlay as a grid that dims everything outside a fixed 270 by 270 centre
 * window, draws a guide line and border image inside it, and shows bound text and a two-button
 * toolbar below. The overlay is its own binding context, so its label binding reads the overlay's
 * own bindable properties. Taps on the input and flashlight buttons are passed on through the
 * InputButtonClicked and FlashButtonClicked events. The flashlight button first swaps its own
 * label and icon, and runs FlashCommand too once one is assigned.
 */
using System;
using System.Windows.Input;

using Xamarin.Forms;

using System.Runtime.CompilerServices;

namespace CylaLia.Views
{
	public class ScanOverlay : Grid
	{
		/// <summary>
		/// Handlers receive the tapped Button itself as sender, not the overlay.
		/// </summary>
		public delegate void FlashButtonClickedDelegate (Button sender, EventArgs e);

		public delegate void InputButtonClickedDelegate (Button sender, EventArgs e);

		public static readonly BindableProperty TopTextProperty =
		BindableProperty.Create<ScanOverlay, string> (p => p.TopText, string.Empty);

		public static readonly BindableProperty BottomTextProperty =
		BindableProperty.Create<ScanOverlay, string> (p => p.BottomText, string.Empty);

		public static readonly BindableProperty ShowFlashButtonProperty =
		BindableProperty.Create<ScanOverlay, bool> (p => p.ShowFlashButton, false);

		/// <summary>
		/// The change callback copies each new command onto the flashlight button.
		/// </summary>
		public static BindableProperty FlashCommandProperty =
		BindableProperty.Create ("FlashCommand", typeof(ICommand), typeof(ScanOverlay),
			default(ICommand), BindingMode.OneWay, null, OnFlashCommandChanged);

		private Label botText;

		private Button flash;
		private Label inputText;

		public ScanOverlay ()
		{

			// Binding to itself lets the "BottomText" path below resolve against this overlay;
			// assigning another BindingContext would redirect that path.
			BindingContext = this;
			VerticalOptions = LayoutOptions.FillAndExpand;

			HorizontalOptions = LayoutOptions.FillAndExpand;

			// The two 120-star rows split the leftover height equally, e.g. 700 high with a 20
			// auto row gives (700 - 270 - 20) / 2 = 205 each.
			this.RowDefinitions.Add (new RowDefinition { Height = new GridLength (120, GridUnitType.Star) });
			this.RowDefinitions.Add (new RowDefinition { Height = new GridLength (270, GridUnitType.Absolute) });
			this.RowDefinitions.Add (new RowDefinition { Height = new GridLength (1, GridUnitType.Auto) });
			this.RowDefinitions.Add (new RowDefinition { Height = new GridLength (120, GridUnitType.Star) });

			// Equal star columns on both sides keep the 270 window horizontally centred.
			this.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star) });
			this.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (270, GridUnitType.Absolute) });
			this.ColumnDefinitions.Add (new ColumnDefinition { Width = new GridLength (1, GridUnitType.Star) });
			// Zero spacing lets the dark boxes meet the window edge without light gaps.
			this.RowSpacing = 0;
			this.ColumnSpacing = 0;
			var boxTop = new BoxView { VerticalOptions = LayoutOptions.Fill, HorizontalOptions = LayoutOptions.FillAndExpand, BackgroundColor = Color.Black, Opacity = 0.75 };

			Children.Add (boxTop, 0, 0);
			SetColumnSpan (boxTop, 3);

			var boxBottom = new BoxView { VerticalOptions = LayoutOptions.Fill, HorizontalOptions = LayoutOptions.FillAndExpand, BackgroundColor = Color.Black, Opacity = 0.75 };

			// Spanning rows 2 and 3 darkens both the text row and the toolbar row; children added
			// later draw on top of it.
			Children.Add (boxBottom, 0, 2);
			SetColumnSpan (boxBottom, 3);
			SetRowSpan (boxBottom, 2);

			// The side boxes cover only row 1, leaving cell (1,1) as the undimmed scan window.
			var boxLeft = new BoxView { VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.Fill, BackgroundColor = Color.Black, Opacity = 0.75 };

			Children.Add (boxLeft, 0, 1);

			var boxRight = new BoxView { VerticalOptions = LayoutOptions.FillAndExpand, HorizontalOptions = LayoutOptions.Fill, BackgroundColor = Color.Black, Opacity = 0.75 };

			Children.Add (boxRight, 2, 1);
			// A 3-unit-high line centred vertically across the window.
			Children.Add (new BoxView {
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.FillAndExpand,
				HeightRequest = 3,
				BackgroundColor = Color.FromHex("#1bb4fc"),
				Opacity = 0.6
			}, 1, 1);

			Children.Add (new Image {
				Margin = new Thickness(0,0),
				VerticalOptions = LayoutOptions.Center,
				HorizontalOptions = LayoutOptions.Center,
				Source = "scan_border.png"
			}, 1, 1);

			botText = new Label { VerticalOptions = LayoutOptions.Start, HorizontalOptions = LayoutOptions.Center, TextColor = Color.FromHex("#1bb4fc") };
			botText.SetBinding (Label.TextProperty, new Binding ("BottomText"));
			Children.Add (botText, 1, 2);
			// Auto, star, auto columns push the input button to the left edge and the flashlight
			// to the right, with the icon row above the label row.
			var toolbarLayout = new Grid();
			toolbarLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
			toolbarLayout.RowDefinitions.Add(new RowDefinition { Height = new GridLength(1, GridUnitType.Auto) });
			toolbarLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
			toolbarLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Star) });
			toolbarLayout.ColumnDefinitions.Add(new ColumnDefinition { Width = new GridLength(1, GridUnitType.Auto) });
			toolbarLayout.RowSpacing = 0;
			inputText = new Label { HorizontalOptions = LayoutOptions.Center, TextColor = Color.White, Text ="输入编号" };

			var input = new Button{Image= "number.png",HorizontalOptions = LayoutOptions.Center,BackgroundColor =  Color.Transparent};
			input.Clicked += (sender, e) =>
			{
				// Raised only when a handler is attached; the sender is the input button.
				if (InputButtonClicked != null)
					InputButtonClicked (input, e);
			};
			toolbarLayout.Children.Add(input,0,0);

			toolbarLayout.Children.Add(inputText,0,1);
			var flashText = new Label { HorizontalOptions = LayoutOptions.Center, TextColor = Color.White, Text = "打开手电" };
			flash = new Button{Image= "flashlight.png",HorizontalOptions = LayoutOptions.Center,BackgroundColor =  Color.Transparent};
			flash.Clicked += (sender, e) =>
			{
				// The label text is the only record of the on/off state, so the strings here and
				// in the branches must match exactly or the toggle sticks.
				if(flashText.Text == "打开手电")
				{
					flashText.Text = "关闭手电";
					flash.Image = "flashlight_open.png";
				}
				else
				{
					flashText.Text = "打开手电";
					flash.Image = "flashlight.png";
				}
				// Raised after the label and icon have already flipped.
				if (FlashButtonClicked != null)
					FlashButtonClicked (flash, e);
			};
			toolbarLayout.Children.Add(flash,2,0);
			toolbarLayout.Children.Add(flashText,2,1);

			Children.Add (toolbarLayout, 1, 3);
		}

		public string TopText {
			get { return (string)GetValue (TopTextProperty); }
			set { SetValue (TopTextProperty, value); }
		}

		public string BottomText {
			get { return (string)GetValue (BottomTextProperty); }
			set { SetValue (BottomTextProperty, value); }
		}

		public bool ShowFlashButton {
			get { return (bool)GetValue (ShowFlashButtonProperty); }
			set { SetValue (ShowFlashButtonProperty, value); }
		}

		public ICommand FlashCommand {
			get { 
				return (ICommand)GetValue (FlashCommandProperty); 
			}
			set { 
				SetValue (FlashCommandProperty, value); 
			}
		}

		private static void OnFlashCommandChanged (BindableObject bindable, object oldvalue, object newValue)
		{
			var scanOverlay = bindable as ScanOverlay;
			// A bindable that is not a ScanOverlay, or one without its button yet, is ignored.
			if (null == scanOverlay?.flash)
				return;
			// A value that is not an ICommand clears the button's command.
			scanOverlay.flash.Command =
				newValue as ICommand;
		}

		public event FlashButtonClickedDelegate FlashButtonClicked;
		public event InputButtonClickedDelegate InputButtonClicked;
	}
}
