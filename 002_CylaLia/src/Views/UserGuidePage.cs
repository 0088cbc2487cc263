/*
 * Shows the user guide and, when a list item is tapped, pushes a question page whose binding
 * context is the tapped question, with navigation going through the page's view model.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using CytaRel.Xamarin.Forms.Controls;

using CylaLia.Converters;
using CylaLia.Models;
using CylaLia.Statics;
using CylaLia.ViewModels;

namespace CylaLia.Views
{
    public partial class UserGuidePage : UserGuidePageXaml
    {
        public UserGuidePage()
        {
            InitializeComponent();
        }

        async void ItemTapped(object sender, ItemTappedEventArgs e)
        {
            // The cast assumes every tapped item is a QuestionViewModel, so any other item type
            // throws InvalidCastException.
            QuestionViewModel question = (QuestionViewModel)e.Item;
            var page = new QuestionPage
            {
                BindingContext = question
            };
            await ViewModel.PushAsync(page);
        }
    }

    public abstract class UserGuidePageXaml : ModelBoundContentPage<UserGuideViewModel>
    {
    }
}
