/*
 * Shows a question page whose compiled XAML layout derives, through an abstract base, from
 * ModelBoundContentPage typed with QuestionViewModel.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CylaLia.ViewModels;

namespace CylaLia.Views
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class QuestionPage : QuestionPageXaml
	{

        public QuestionPage()
		{
			// Builds the compiled XAML layout; named elements exist only after this call.
			InitializeComponent();
		}
	}

    [XamlCompilation(XamlCompilationOptions.Compile)]
    public abstract class QuestionPageXaml : ModelBoundContentPage<QuestionViewModel> { }
}
