using System;

namespace CylaLia.Models
{
    /// <summary>
    /// The backend's answer to a token request; ValidTo is worked out on the phone when it arrives.
    /// </summary>
    public class AuthToken
    {
        public string access_token { get; set; }

        public string refresh_token { get; set; }

        public int expires_in { get; set; }

        public DateTime ValidTo { get; set; }
    }
}
