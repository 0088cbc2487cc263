/*
 * Loads charge history from the authentication service and maps each entry into a ChargingRecord
 * for a list. RefreshAsync replaces Records in one range operation and sets HasRecords to show
 * whether anything came back.
 */
using CylaLia.Helpers;
using CylaLia.Models;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace CylaLia.ViewModels
{
    public class ChargingRecordViewModel : BaseViewModel
    {
        public ChargingRecordViewModel() :base(null)
        {
            Records = new ObservableRangeCollection<ChargingRecord>();
        }

        ObservableRangeCollection<ChargingRecord> _Records;
        public ObservableRangeCollection<ChargingRecord> Records
        {
            get { return _Records; }
            set
            {
                SetProperty(ref _Records, value);
            }
        }
        bool _HasRecords;
        public bool HasRecords
        {
            get { return _HasRecords; }
            set
            {
                SetProperty(ref _HasRecords, value);
            }
        }


        public override async Task RefreshAsync()
        {
            var result = await App.CurrentApp.AuthenticationService.GetChargeHistory();
            // A null or empty result sets HasRecords to false but leaves Records untouched, so
            // rows from an earlier refresh stay in the collection.
            if (result != null && result.Count() > 0)
            {
                List<ChargingRecord> records = new List<ChargingRecord>();
                foreach (var r in result)
                {
                    // Charging time is the whole minutes between end and start, truncated toward
                    // zero. For example, 9:00:00 to 9:47:50 gives 47.83 minutes, stored as 47.
                    records.Add(new ChargingRecord() { DeviceId = r.deviceNumber, StartTime = r.startTime, ChargingTime = (int)(r.endTime - r.startTime).TotalMinutes, Amount = r.price });
                }
                // The count check above guarantees at least one item here. Only the final record
                // is flagged as last.
                records.Last().IsLast = true;
                Records.ReplaceRange(records);
                HasRecords = true;
            }
            else
            {
                HasRecords = false;
            }
        }
    }
}
