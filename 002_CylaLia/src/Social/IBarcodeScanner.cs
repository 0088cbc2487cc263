using System;

namespace CylaLia.Social
{
    public interface IBarcodeScanner
    {
        /// <summary>
        /// Opens the camera; onResult gets the text of the first code it reads.
        /// </summary>
        void Scan(Action<string> onResult);
    }
}
