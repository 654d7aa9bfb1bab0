/*
 * Static helpers read a whole file into a byte array and append bytes to a file, reporting a write
 * failure as false instead of throwing.
 */
using System;
using System.Linq;
using System.Text;
using System.IO;

namespace POS_NG_2.Tools
{
    class SafeFile
    {
        #region Methods
        /// <summary>
        /// Opens the file read-only and makes a single Read call into a buffer sized to the file's
        /// length; open errors reach the caller.
        /// </summary>
        public static byte[] ReadAllBytes(string fileName)
        {

            byte[] buffer = null;

            using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.Read))
            {
                buffer = new byte[fs.Length];

                fs.Read(buffer, 0, (int)fs.Length);
            }
            return buffer;
        }

        /// <summary>
        /// FileMode.Append creates the file if it is missing and adds to its end rather than
        /// overwriting, while other readers may still open it.
        /// </summary>
        public static bool WriteAllBytes(string filepath, byte[] content)
        {
            try
            {
                using (FileStream file = new FileStream(filepath, FileMode.Append, FileAccess.Write, FileShare.Read))
                {
                    // The bytes are copied as they are.
                    file.Write(content, 0, content.Length);
                }

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Builds a string of the given length from character codes 97 to 122, the lowercase
        /// letters a to z.
        /// </summary>
        private string GetRandomFileName(int length)
        {
            // Sacado de: http://stackoverflow.com/questions/1344221/how-can-i-generate-random-alphanumeric-strings
            string sTemp = string.Empty;
            Random random = new Random();
            for (int i = 0; i < length; i++)
                sTemp += Convert.ToChar(random.Next(97, 123)).ToString();
            return sTemp;
        }
        #endregion
    }
}
