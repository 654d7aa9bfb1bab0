using System;
using System.Linq;

using System.Drawing;
using System.IO;

namespace POS_NG_2.NotificationsService
{
    class ImageManager
    {
        /// <summary>
        /// Builds an image from a slice of the array, starting at index and taking count bytes.
        /// </summary>
        public static Image GetImage(byte[] byteArray, int index, int count)
        {
            // The stream is left open: the image reads from it for as long as it lives.
            MemoryStream ms = new MemoryStream(byteArray, index, count);
            // The stream wraps the array slice, so this write copies the bytes onto themselves
            // and moves the position, which is set back to the start before decoding.
            ms.Write(byteArray, index, count);
            ms.Position = 0;
            return Image.FromStream(ms, true);
        }

        public static Image GetImage(byte[] byteArray)
        {
            // The stream is left open: the image reads from it for as long as it lives.
            MemoryStream ms = new MemoryStream(byteArray, 0, byteArray.Length);
            ms.Write(byteArray, 0, byteArray.Length);
            ms.Position = 0;
            return Image.FromStream(ms, true);
        }

        /// <summary>
        /// Saves as JPEG; a null image or any save failure returns an empty array, never null.
        /// </summary>
        public static byte[] getByteArray(Image img)
        {
            byte[] byteArray = new byte[0];
            try
            {
                if (img != null)
                {
                    using (MemoryStream stream = new MemoryStream())
                    {
                        img.Save(stream, System.Drawing.Imaging.ImageFormat.Jpeg);
                        stream.Close();

                        // ToArray still works after Close, so calling it after closing the stream
                        // is allowed.
                        byteArray = stream.ToArray();
                    }
                }
            }
            catch (Exception)
            {
            }
            return byteArray;
        }
    }
}
