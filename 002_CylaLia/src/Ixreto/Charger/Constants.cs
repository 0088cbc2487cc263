namespace Ixreto.Charger
{
    /// <summary>
    /// Holds the client credentials for the online service; both values must be filled in before
    /// use.
    /// </summary>
    public class Constants
    {
        //請填入您的 Client Id
        public const string ClientId = "appId";
        //請填入您的 Client Secret
        public const string ClientSecret = "appSecret";
    }
}
