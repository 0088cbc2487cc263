/*
 * Holds the selection state for a charge page: which pay method is chosen and which of six preset
 * amount buttons is selected. The pay methods sit in a read-only collection of items, and
 * SelectPayMethod keeps IsSelected true only on the item that matches. The six amount flags are
 * driven by one string-keyed command. The view passes a name such as "SecondAmount", and
 * ProcessSelecteAmount clears all six flags before setting the one that matches. The first amount
 * and WeChat are selected when the object is created.
 */
using System;
using System.Collections.ObjectModel;
using System.Windows.Input;
using Xamarin.Forms;

namespace CylaLia.ViewModels
{
    public class ChargeViewModel : BaseViewModel
    {
        public ChargeViewModel()
            :base(null)
        {
            // WeChat starts selected and Alipay does not, so exactly one item is selected from the
            // start.
            var list = new ObservableCollection<PayMethodItem>
            {
                new PayMethodItem()
                {
                    Title = "微信",
                    Icon = "wechat.png",
                    IsSelected = true,
                    PayMethod = CylaLia.ViewModels.PayMethods.WeChat
                },
                new PayMethodItem()
                {
                    Title = "支付宝",
                    Icon = "alipay.png",
                    IsSelected = false,
                    PayMethod = CylaLia.ViewModels.PayMethods.AliPay
                }
            };

            // Wrapping the list stops callers from adding or removing methods. A change to an
            // item's IsSelected still reaches the view through that item's own notifications.
            PayMethods = new ReadOnlyObservableCollection<PayMethodItem>(list);

            // Selects the first amount up front. selectedAmount is still null at this point, so
            // the early return in ProcessSelecteAmount does not fire.
            ProcessSelecteAmount("FirstAmount");
        }

        /// <summary>
        /// Six flags, one per preset amount. ProcessSelecteAmount is the only code here that sets
        /// them, and it leaves at most one of them true.
        /// </summary>
        bool _FirstAmountSelected;
        public bool FirstAmountSelected
        {
            get { return _FirstAmountSelected; }
            set
            {
                SetProperty(ref _FirstAmountSelected, value);
            }
        }

        bool _SecondAmountSelected;
        public bool SecondAmountSelected
        {
            get { return _SecondAmountSelected; }
            set
            {
                SetProperty(ref _SecondAmountSelected, value);
            }
        }
        bool _ThirdAmountSelected;
        public bool ThirdAmountSelected
        {
            get { return _ThirdAmountSelected; }
            set
            {
                SetProperty(ref _ThirdAmountSelected, value);
            }
        }
        bool _FourthAmountSelected;
        public bool FourthAmountSelected
        {
            get { return _FourthAmountSelected; }
            set
            {
                SetProperty(ref _FourthAmountSelected, value);
            }
        }
        bool _FifthAmountSelected;
        public bool FifthAmountSelected
        {
            get { return _FifthAmountSelected; }
            set
            {
                SetProperty(ref _FifthAmountSelected, value);
            }
        }
        bool _SixthAmountSelected;
        public bool SixthAmountSelected
        {
            get { return _SixthAmountSelected; }
            set
            {
                SetProperty(ref _SixthAmountSelected, value);
            }
        }

        public ReadOnlyObservableCollection<PayMethodItem> PayMethods { get; }

        /// <summary>
        /// Sets IsSelected on every item whose PayMethod equals the given item's and clears it on
        /// the rest. Matching is by enum value, not by reference. A null item throws when its
        /// PayMethod is read.
        /// </summary>
        public void SelectPayMethod(PayMethodItem item)
        {
            foreach (var payMethod in PayMethods)
            {
                payMethod.IsSelected = payMethod.PayMethod == item.PayMethod;
            }
        }

        ICommand _SelecteAmount;
        public ICommand SelecteAmount
        {
            // The command parameter is the amount name. A binding with no parameter passes null,
            // which clears all six flags and stores null as the current selection.
            get { return _SelecteAmount ?? (_SelecteAmount = new Command<string>(ProcessSelecteAmount)); }
        }

        /// <summary>
        /// Name of the last amount passed in, kept so that a repeated selection can be skipped.
        /// </summary>
        string selectedAmount;
        private void ProcessSelecteAmount(string amountName)
        {
            // Passing the current name again returns early, so tapping the already selected amount
            // changes nothing.
            if (string.Equals(selectedAmount, amountName))
            {
                return;
            }
            FirstAmountSelected = false;
            SecondAmountSelected = false;
            ThirdAmountSelected = false;
            FourthAmountSelected = false;
            FifthAmountSelected = false;
            SixthAmountSelected = false;

            // An unknown name leaves all six flags false but is still stored. For example, passing
            // "Other" twice in a row does nothing the second time.
            switch (amountName)
            {
                case "FirstAmount":
                    FirstAmountSelected = true;
                    break;
                case "SecondAmount":
                    SecondAmountSelected = true;
                    break;
                case "ThirdAmount":
                    ThirdAmountSelected = true;
                    break;
                case "FourthAmount":
                    FourthAmountSelected = true;
                    break;
                case "FifthAmount":
                    FifthAmountSelected = true;
                    break;
                case "SixthAmount":
                    SixthAmountSelected = true;
                    break;
            }
            selectedAmount = amountName;
        }
    }

    /// <summary>
    /// One selectable pay method. IsSelected raises change notifications, so a bound view updates
    /// when SelectPayMethod changes it.
    /// </summary>
    public class PayMethodItem:BaseViewModel
    {
        public PayMethodItem()
            : base(null)
        {
        }

        bool _IsSelected;
        public bool IsSelected
        {
            get { return _IsSelected; }
            set
            {
                SetProperty(ref _IsSelected, value);
            }
        }
        public PayMethods PayMethod { get; set; }
    }
}
