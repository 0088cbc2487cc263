using System.IO;

namespace Solmevex.Maps
{
    /// <summary>
    /// An image for a map item, read by the renderer that draws it.
    /// </summary>
    public class XImage
    {
        XImage (Stream stream)
        {
            Stream = stream;
        }

        public Stream Stream { get; }

        public static XImage FromStream (Stream stream)
        {
            return new XImage (stream);
        }
    }
}
