/*
 * Shows the elapsed time of a running charge session. The constructor starts a background loop
 * that adds one second after each delay and publishes the total as hh:mm:ss. FinishCommand stops
 * the loop and passes this view model, with its DeviceNumber and MerchantId, to
 * App.FinishCharging.
 */
using CylaLia.Models;
using CylaLia.Views;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;

namespace CylaLia.ViewModels
{
    public class ChargingViewModel : ViewModels.BaseViewModel
    {
        public ChargingViewModel()
            :base(null)
        {
            timeSpan = TimeSpan.FromSeconds(0);
            // The task is neither awaited nor stored. It runs until timerStopped is set, and
            // exceptions from it are not observed here.
            Task.Run(StartChargingTimer);
        }
        public string CurrentStatus { get; }

        public int ChargePercent { get; }

        public int DeviceNumber { get; set; }

        public int MerchantId { get; set; }

        string _ChargingTime = "00:00:00";
        public string ChargingTime
        {
            get { return _ChargingTime; }
            set { SetProperty(ref _ChargingTime, value); }
        }

        TimeSpan timeSpan;
        bool timerStopped;

        public async Task StartChargingTimer()
        {
            // The loop counts passes, not wall-clock time. Each delay lasts at least a second, so
            // ChargingTime can fall behind the real elapsed time.
            while (!timerStopped)
            {
                await Task.Delay(1000);
                // The hh part shows only the hours component, so a session of a day or more wraps.
                // For example, 25 hours reads 01:00:00.
                timeSpan = timeSpan.Add(TimeSpan.FromSeconds(1));
                // The loop runs on the thread pool; the bound property changes on the main thread.
                var time = timeSpan.ToString("hh\\:mm\\:ss");
                Device.BeginInvokeOnMainThread(() => ChargingTime = time);
            }
        }


        ICommand finishCommand;
        public ICommand FinishCommand
        {
            get { return finishCommand ?? (finishCommand = new Command(async ()=>await Finish())); }
        }

        private async Task Finish()
        {
            // The loop sees this flag only at its next check. If it is waiting in the delay, one
            // more tick still updates ChargingTime.
            timerStopped = true;

            await App.FinishCharging(this);
        }
    }
}
