/*
 * Holds a coupon's expiry time and amount, as the authentication service returns them.
 */
using System;

namespace CylaLia.Models
{
    public class Coupon
    {
        public DateTime ValidTo { get; set; }

        public double Amount { get; set; }
    }
}
