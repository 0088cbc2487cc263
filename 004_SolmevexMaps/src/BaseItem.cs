using System;

using Xamarin.Forms;

namespace Solmevex.Maps
{
    /// <summary>
    /// An object that emits clicked events on a map.
    /// </summary>
    public class BaseItem : BindableObject
    {
        /// <summary>
        /// Gets or sets the native object tied to the annotation
        /// used when sent from the specific renderers.
        /// </summary>
        /// <value>The native object.</value>
        public object NativeObject { get; set; }

        /// <summary>
        /// Gets or sets the tag of the annotation.
        /// </summary>
        /// <value>The tag.</value>
        public object Tag { get; set; }

        /// <summary>
        /// Occurs when the annotation is clicked.
        /// </summary>
        public event EventHandler<EventArgs> Clicked;

        /// <summary>
        /// Sends the clicked event.
        /// </summary>
        public void SendClicked ()
        {
            // With no handlers attached this does nothing. Handlers always receive
            // EventArgs.Empty, so no click details travel with the event.
            Clicked?.Invoke (this, EventArgs.Empty);
        }
    }
}
