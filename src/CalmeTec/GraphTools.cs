/*
 * Turns an image into a byte array by saving it, in the given format, into a memory stream and
 * returning the stream's contents.
 */
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;

namespace talleto.CalmeTec
{
    class GraphTools
    {
        public byte[] imgToByteArray(Image img, ImageFormat Format)
        {
            using (MemoryStream ms = new MemoryStream())
            {
                img.Save(ms, Format);
                return ms.ToArray();
            }
        }
    }
}
