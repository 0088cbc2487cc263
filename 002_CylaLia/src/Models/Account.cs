using Newtonsoft.Json;

namespace CylaLia.Models
{
    /// <summary>
    /// The signed-in user, saved on the phone together with its token.
    /// </summary>
    public class Account
    {
        [JsonProperty]
        private AuthToken token;

        public int Credit { get; set; }

        public double Balance { get; set; }

        public string UserName { get; set; }

        public string Phone { get; set; }

        public string Avatar { get; set; }

        public string InviteCode { get; set; }

        /// <summary>
        /// The id of the open charging record; -1 or 0 when no charge is in progress.
        /// </summary>
        public long InProcessCharging { get; set; }

        public AuthToken GetToken()
        {
            return token;
        }

        public void SetToken(AuthToken authToken)
        {
            token = authToken;
        }
    }
}
