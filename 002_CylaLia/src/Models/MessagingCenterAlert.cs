namespace CylaLia.Models
{
    /// <summary>
    /// An alert sent through MessagingCenter as "message"; the app shows it.
    /// </summary>
    public class MessagingCenterAlert
    {
        public string Title { get; set; }

        public string Message { get; set; }

        public string Cancel { get; set; }
    }
}
