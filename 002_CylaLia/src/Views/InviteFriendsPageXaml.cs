/*
 * Fixes ModelBoundContentPage to InviteFriendsViewModel as an abstract page type that adds no
 * members.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using CylaLia.Services;
using Plugin.Connectivity;
using CylaLia.ViewModels;

namespace CylaLia.Views
{
    public abstract class InviteFriendsPageXaml : ModelBoundContentPage<InviteFriendsViewModel> { }

}
