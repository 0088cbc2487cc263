using System;

namespace CylaLia.Models
{
    /// <summary>
    /// No valid token could be had; the user has to sign in again.
    /// </summary>
    public class AuthException : Exception
    {
        public AuthException(string message)
            : base(message)
        {
        }
    }
}
