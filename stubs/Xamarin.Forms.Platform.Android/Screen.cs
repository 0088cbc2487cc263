// Stand-in for the phone's screen: in place of Android views, the page on top is read as text, one
// visible element a line, and a user's touches and typing are found by the text they show.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Text;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms.Platform.Android
{
	public static class Screen
	{
		static readonly FieldInfo names = typeof (NameScope).GetField ("_names", BindingFlags.Instance | BindingFlags.NonPublic);

		/// <summary>Lines for views the Forms controls don't describe, such as a map; null passes.</summary>
		public static List<Func<Element, string>> Describers { get; } = new List<Func<Element, string>> ();

		/// <summary>The page on top: a modal page, the open side menu, a navigation stack's current page.</summary>
		public static Page TopPage => Top (Platform.Application?.MainPage);

		static Page Top (Page page)
		{
			if (page?.Navigation.ModalStack.Count > 0)
				return Top (page.Navigation.ModalStack.Last ());
			return page switch {
				FlyoutPage flyout => Top (flyout.IsPresented ? flyout.Flyout : flyout.Detail),
				NavigationPage navigation => Top (navigation.CurrentPage),
				_ => page,
			};
		}

		sealed class Item
		{
			public string Kind, Text;
			public Element Element;
			public List<(string Text, Cell Cell)> Rows;

			public string Line => Rows == null ? $"{Kind}: {Text}" : $"list: {string.Join (" | ", Rows.Select (r => r.Text))}";
		}

		public static string Dump ()
		{
			var page = TopPage;
			var text = new StringBuilder ($"== {page?.Title} ({page?.GetType ().Name})\n");
			foreach (var item in Items (page))
				text.Append (item.Line).Append ('\n');
			return text.ToString ();
		}

		static List<Item> Items (Element root)
		{
			var items = new List<Item> ();
			Walk (root, items);
			return items;
		}

		static void Walk (Element element, List<Item> items)
		{
			if (element == null || element is VisualElement { IsVisible: false })
				return;
			var described = Describers.Select (describe => describe (element)).FirstOrDefault (line => line != null);
			if (described != null)
				items.Add (new Item { Kind = described.Split (':') [0], Text = described.Substring (described.IndexOf (':') + 1).Trim (), Element = element });
			switch (element) {
			case Label label when !string.IsNullOrEmpty (label.Text ?? label.FormattedText?.ToString ()):
				items.Add (new Item { Kind = "label", Text = label.Text ?? label.FormattedText.ToString (), Element = label });
				break;
			case Button button:
				items.Add (new Item { Kind = "button", Text = (string.IsNullOrEmpty (button.Text) ? SourceOf (button.ImageSource) : button.Text) + (button.IsEnabled ? "" : " (disabled)"), Element = button });
				break;
			case Entry entry:
				items.Add (new Item { Kind = "entry", Text = $"{entry.Placeholder} = {entry.Text}", Element = entry });
				break;
			case Image image when image.Source != null:
				items.Add (new Item { Kind = "image", Text = SourceOf (image.Source) + (image.GestureRecognizers.OfType<TapGestureRecognizer> ().Any () ? " tappable" : ""), Element = image });
				break;
			case WebView web:
				items.Add (new Item { Kind = "web", Text = (web.Source as UrlWebViewSource)?.Url, Element = web });
				break;
			case ListView list:
				Walk (list.Header as View, items);
				var cells = ((ITemplatedItemsView<Cell>) list).TemplatedItems;
				var rows = Enumerable.Range (0, cells.Count).Select (i => cells [i]).Select (cell => (Text: RowText (cell), Cell: cell)).ToList ();
				items.Add (new Item { Kind = "list", Element = list, Rows = rows });
				return;
			}
			foreach (var child in ((IElementController) element).LogicalChildren)
				Walk (child, items);
		}

		static string RowText (Cell cell) => cell is ViewCell viewCell
			? string.Join (" ", Items (viewCell.View).Where (i => i.Kind == "label").Select (i => i.Text))
			: (cell as TextCell)?.Text;

		static string SourceOf (ImageSource source) => source switch {
			FileImageSource file => file.File,
			UriImageSource uri => uri.Uri?.ToString (),
			null => "",
			_ => source.GetType ().Name,
		};

		/// <summary>Taps the first visible button, label, image or list row whose text is text, else the
		/// first whose text contains it.</summary>
		public static string Tap (string text)
		{
			var items = Items (TopPage);
			return Tap (text, items, (shown, wanted) => shown == wanted) ?? Tap (text, items, (shown, wanted) => shown.Contains (wanted)) ?? $"no {text} on screen";
		}

		static string Tap (string text, List<Item> items, Func<string, string, bool> matches)
		{
			foreach (var item in items) {
				if (item.Rows != null) {
					var row = item.Rows.FindIndex (r => matches (r.Text, text));
					if (row >= 0) {
						((ListView) item.Element).NotifyRowTapped (row, item.Rows [row].Cell);
						return "";
					}
				} else if (item.Kind is "button" or "label" or "image" && matches (item.Text.Replace (" tappable", ""), text)) {
					if (item.Element is Button button) {
						if (!button.IsEnabled)
							return $"{text} is disabled";
						((IButtonController) button).SendClicked ();
						return "";
					}
					var (tap, view) = FindTap ((View) item.Element);
					if (tap == null)
						return $"{text} does nothing";
					if (!view.IsEnabled)
						return $"{text} is disabled";
					tap.SendTapped (view);
					return "";
				}
			}
			return null;
		}

		/// <summary>The tap gesture that gets a touch on view: its own, an ancestor's, or that of a view
		/// drawn beneath it in the same grid cells, which a touch on a plain label passes through to.</summary>
		static (TapGestureRecognizer, View) FindTap (View view)
		{
			for (var current = view; current != null; current = current.Parent as View) {
				var tap = current.GestureRecognizers.OfType<TapGestureRecognizer> ().FirstOrDefault ();
				if (tap != null)
					return (tap, current);
				if (current.Parent is Grid grid) {
					foreach (var under in grid.Children.TakeWhile (c => c != current).Reverse ()) {
						tap = under.GestureRecognizers.OfType<TapGestureRecognizer> ().FirstOrDefault ();
						if (tap != null && under.IsVisible && Covers (under, current))
							return (tap, under);
					}
				}
			}
			return (null, null);
		}

		static bool Covers (View under, View over) =>
			Grid.GetRow (under) <= Grid.GetRow (over) && Grid.GetRow (over) < Grid.GetRow (under) + Grid.GetRowSpan (under) &&
			Grid.GetColumn (under) <= Grid.GetColumn (over) && Grid.GetColumn (over) < Grid.GetColumn (under) + Grid.GetColumnSpan (under);

		/// <summary>Types text into the first visible entry whose placeholder or x:Name contains field.</summary>
		public static string Type (string field, string text)
		{
			var entry = Items (TopPage).Select (i => i.Element).OfType<Entry> ()
				.FirstOrDefault (e => (e.Placeholder?.Contains (field) ?? false) || (NameOf (e)?.Contains (field) ?? false));
			if (entry == null)
				return $"no {field} on screen";
			entry.Text = text;
			return null;
		}

		static string NameOf (Element element)
		{
			for (var current = element; current != null; current = current.Parent)
				if (NameScope.GetNameScope (current) is NameScope scope && names.GetValue (scope) is Dictionary<string, object> named)
					return named.FirstOrDefault (pair => pair.Value == element).Key;
			return null;
		}

		/// <summary>The first visible element of type T on the top page.</summary>
		public static T Find<T> () where T : Element => Items (TopPage).Select (i => i.Element).OfType<T> ().FirstOrDefault ();
	}
}
