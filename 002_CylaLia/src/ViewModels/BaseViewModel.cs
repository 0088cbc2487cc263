/*
 * Base class for the app's view models. It raises PropertyChanged for bindings, holds the title,
 * icon and busy flag every page shows, and gives each view model the navigation stack and the
 * signed-in account. Properties write through SetProperty, which notifies only when the value
 * really changes. Subclasses override RefreshAsync to reload their data.
 */
using CylaLia.Models;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace CylaLia.ViewModels
{
    public class BaseViewModel : INotifyPropertyChanged
    {
        public BaseViewModel(INavigation navigation)
        {
            Navigation = navigation;
        }

        /// <summary>
        /// The navigation stack the view model's pages are pushed on.
        /// </summary>
        public INavigation Navigation { get; set; }

        string title;
        public string Title
        {
            get { return title; }
            set { SetProperty(ref title, value); }
        }

        string icon;
        public string Icon
        {
            get { return icon; }
            set { SetProperty(ref icon, value); }
        }

        bool isBusy;
        public bool IsBusy
        {
            get { return isBusy; }
            set { SetProperty(ref isBusy, value); }
        }

        /// <summary>
        /// The signed-in account, or null.
        /// </summary>
        public Account Account
        {
            // Read live from App.CurrentAccount on every access, so bindings see a new account
            // only when RefreshAsync announces it.
            get { return App.CurrentAccount; }
        }

        public async Task PushAsync(Page page)
        {
            // Needs Navigation to be set. View models built with a null navigation get it assigned
            // by whoever creates them, as MyWalletViewModel does for ChargeViewModel.
            await Navigation.PushAsync(page);
        }

        /// <summary>
        /// Runs each time the page is opened; the account may have changed since it was built.
        /// </summary>
        public virtual Task RefreshAsync()
        {
            OnPropertyChanged(nameof(Account));
            return Task.CompletedTask;
        }

        protected bool SetProperty<T>(ref T backingStore, T value, [CallerMemberName] string propertyName = "")
        {
            // Values the default comparer for T finds equal leave the field alone and raise
            // nothing. For example, setting IsBusy to true twice notifies only once.
            if (EqualityComparer<T>.Default.Equals(backingStore, value))
                return false;

            backingStore = value;
            OnPropertyChanged(propertyName);
            return true;
        }

        public event PropertyChangedEventHandler PropertyChanged;

        protected void OnPropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
