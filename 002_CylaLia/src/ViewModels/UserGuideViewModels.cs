/*
 * Holds the view models for the user guide: a short menu to the guide and about pages, a list of
 * common questions, and one wrapper per question. Each wrapper carries its question and whether it
 * is the last one.
 */
using CylaLia.Models;
using System.Collections.ObjectModel;

namespace CylaLia.ViewModels
{
    public class UserProfileViewModel : BaseViewModel
    {
        public UserProfileViewModel()
            : base(null)
        {
            Pages = new ObservableCollection<MasterPageItem>
            {
                new MasterPageItem { Title = "使用指南", TargetPage = PageIds.UserGuide },
                new MasterPageItem { Title = "关于我们", TargetPage = PageIds.About }
            };
        }

        public ObservableCollection<MasterPageItem> Pages { get; }
    }

    public class UserGuideViewModel : BaseViewModel
    {
        public UserGuideViewModel()
            : base(null)
        {
            // Starts empty; the list is filled from outside this class.
            CommonQuestions = new ObservableCollection<QuestionViewModel>();
        }

        public ObservableCollection<QuestionViewModel> CommonQuestions { get; }
    }

    public class QuestionViewModel : BaseViewModel
    {
        /// <summary>
        /// isLast is fixed at construction, so reordering the list needs new QuestionViewModel
        /// objects.
        /// </summary>
        public QuestionViewModel(Question model, bool isLast)
            : base(null)
        {
            Model = model;
            IsLast = isLast;
        }

        public Question Model { get; }

        /// <summary>
        /// The last question draws no separator below it.
        /// </summary>
        public bool IsLast { get; }
    }
}
