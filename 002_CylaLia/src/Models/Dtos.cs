/*
 * Plain classes for the backend's answers. The wrappers nest a payload as result and, for lists,
 * as result.items, while the two records hold a merchant's location and a past charging session.
 */
using System;

namespace CylaLia.Models
{
    /// <summary>
    /// The backend wraps every answer in result.
    /// </summary>
    public class RootObject<T>
    {
        public T result { get; set; }
    }

    /// <summary>
    /// A list answer: result.items.
    /// </summary>
    public class Result<T>
    {
        public T items { get; set; }
    }

    public class MerchantDto
    {
        public long id { get; set; }

        public string name { get; set; }

        public double latitude { get; set; }

        public double longitude { get; set; }
    }

    public class TransactionHistoryDto
    {
        public long id { get; set; }

        /// <summary>
        /// deviceNumber and merchantId have the same int types as the parameters of StartCharge and
        /// FinishCharge.
        /// </summary>
        public int deviceNumber { get; set; }

        public int merchantId { get; set; }

        public DateTime startTime { get; set; }

        public DateTime endTime { get; set; }

        public double price { get; set; }
    }
}
