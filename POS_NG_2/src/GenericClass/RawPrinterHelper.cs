using System;
using System.Runtime.InteropServices;
using System.IO;
using System.Text;

namespace POS_NG_2.GenericClass
{
    /// <summary>
    /// Sends raw bytes to a Windows printer through the winspool spooler with data type "RAW", so
    /// the printer gets the bytes without driver rendering.
    /// </summary>
    internal class RawPrinterHelper
    {
        // Structure and API declarions:
        [StructLayout(LayoutKind.Sequential, CharSet=CharSet.Ansi)]public class DOCINFOA
        {
            [MarshalAs(UnmanagedType.LPStr)] public string pDocName;
            [MarshalAs(UnmanagedType.LPStr)] public string pOutputFile;
            [MarshalAs(UnmanagedType.LPStr)] public string pDataType;
        }
        #region Wrapper functions

        [DllImport("winspool.Drv", EntryPoint="OpenPrinterA", SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
        public static extern bool OpenPrinter([MarshalAs(UnmanagedType.LPStr)] string szPrinter, out IntPtr hPrinter, IntPtr pd);

        [DllImport("winspool.Drv", EntryPoint="ClosePrinter", SetLastError=true, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
        public static extern bool ClosePrinter(IntPtr hPrinter);

        /// <summary>
        /// Level 1 means di is read as a DOC_INFO_1 structure, which DOCINFOA mirrors field by
        /// field.
        /// </summary>
        [DllImport("winspool.Drv", EntryPoint="StartDocPrinterA", SetLastError=true, CharSet=CharSet.Ansi, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
        public static extern bool StartDocPrinter(IntPtr hPrinter, Int32 level, [In, MarshalAs(UnmanagedType.LPStruct)] DOCINFOA di);

        [DllImport("winspool.Drv", EntryPoint="EndDocPrinter", SetLastError=true, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
        public static extern bool EndDocPrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint="StartPagePrinter", SetLastError=true, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
        public static extern bool StartPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint="EndPagePrinter", SetLastError=true, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
        public static extern bool EndPagePrinter(IntPtr hPrinter);

        [DllImport("winspool.Drv", EntryPoint="WritePrinter", SetLastError=true, ExactSpelling=true, CallingConvention=CallingConvention.StdCall)]
        public static extern bool WritePrinter(IntPtr hPrinter, IntPtr pBytes, Int32 dwCount, out Int32 dwWritten);
        #endregion

        /// <summary>
        /// The text goes out as UTF-32, four bytes per character. The allocated block has one spare
        /// byte that is never sent.
        /// </summary>
        public static void SendStringToPrinter2(string szPrinterName, string szString, string sFileName)
        {
            IntPtr pBytes;
            byte[] bytes = System.Text.Encoding.UTF32.GetBytes(szString);
            pBytes = Marshal.AllocCoTaskMem(bytes.Length + 1);
            Marshal.Copy(bytes, 0, pBytes, bytes.Length);
            SendBytesToPrinter(szPrinterName, pBytes, bytes.Length, sFileName);
            Marshal.FreeCoTaskMem(pBytes);
        }
        #region MyRegion
        /// <summary>
        /// Returns true only when WritePrinter succeeds. Each opened stage is closed in reverse
        /// order even when a later stage fails.
        /// </summary>
        public static bool SendBytesToPrinter(string szPrinterName, IntPtr pBytes, Int32 dwCount)
        {
            Int32 dwError = 0, dwWritten;
            IntPtr hPrinter;
            var di = new DOCINFOA();
            bool bSuccess = false;

            di.pDocName = "My C#.NET RAW Document";
            di.pDataType = "RAW";

            // Open the printer.
            if (OpenPrinter(szPrinterName.Normalize(), out hPrinter, IntPtr.Zero))
            {
                // Start a document.
                if (StartDocPrinter(hPrinter, 1, di))
                {
                    // Start a page.
                    if (StartPagePrinter(hPrinter))
                    {
                        // Write your bytes.
                        bSuccess = WritePrinter(hPrinter, pBytes, dwCount, out dwWritten);
                        EndPagePrinter(hPrinter);
                    }
                    EndDocPrinter(hPrinter);
                }

                ClosePrinter(hPrinter);
                
            }

            // If you did not succeed, GetLastError may give more information
            // about why not.
            if (bSuccess == false)
            {
                dwError = Marshal.GetLastWin32Error();
            }
            return bSuccess;
        }
        #endregion
        #region MyRegion
        /// <summary>
        /// Same as the three-argument overload, but the spooler document is named sFileName and a
        /// second, empty write follows the data. Only the first write decides the return value.
        /// </summary>
        public static bool SendBytesToPrinter(string szPrinterName, IntPtr pBytes, Int32 dwCount, string sFileName)
        {
            Int32 dwError = 0, dwWritten;
            IntPtr hPrinter;
            var di = new DOCINFOA();
            bool bSuccess = false, blinfo = false;

            di.pDocName = sFileName;
            di.pDataType = "RAW";

            string sOut = "";
            Int32 sOutL;
            IntPtr pOut;
            sOutL = sOut.Length;
            pOut = Marshal.StringToCoTaskMemAnsi(sOut);

            // Open the printer.
            if (OpenPrinter(szPrinterName.Normalize(), out hPrinter, IntPtr.Zero))
            {
                // Start a document.
                if (StartDocPrinter(hPrinter, 1, di))
                {
                    // Start a page.
                    if (StartPagePrinter(hPrinter))
                    {
                        // Write your bytes.
                        bSuccess = WritePrinter(hPrinter, pBytes, dwCount, out dwWritten);
                        blinfo = WritePrinter(hPrinter, pOut, sOutL, out dwWritten);
                        EndPagePrinter(hPrinter);
                    }
                    EndDocPrinter(hPrinter);
                }

                ClosePrinter(hPrinter);
            }

            // If you did not succeed, GetLastError may give more information
            // about why not.
            if (bSuccess == false || blinfo == false)
            {
                dwError = Marshal.GetLastWin32Error();
            }
            Marshal.FreeCoTaskMem(pOut);
            return bSuccess;
        }
        #endregion
        #region MyRegion
        public static bool SendBytesToPrinter2(string szPrinterName, byte[] data)
        {
            int length = data.Length;
            // Unmanaged memory is needed because WritePrinter takes a raw pointer. It is freed
            // after the send whatever the result.
            IntPtr unmanagedBytes = Marshal.AllocCoTaskMem(length);

            // Copy the managed byte array into the unmanaged array.
            Marshal.Copy(data, 0, unmanagedBytes, length);

            // Send the unmanaged bytes to the printer.
            bool success = SendBytesToPrinter(szPrinterName, unmanagedBytes, length);

            // Free the unmanaged memory that you allocated earlier.
            Marshal.FreeCoTaskMem(unmanagedBytes);
            return success;
        }
        #endregion
        #region MyRegion
        /// <summary>
        /// Sends a fixed five-byte command through the receipt printer to open the cash drawer.
        /// </summary>
        public static void OpenCashDrawer(string printerName)
        {
            byte[] bytes = { 27, 112, 0, 25, 255 };
            SendBytesToPrinter2(printerName, bytes);
        }
        #endregion
        #region MyRegion
        /// <summary>
        /// Reads the whole file into memory and sends it as one RAW job named after the file. The
        /// file must fit in an int length.
        /// </summary>
        public static bool SendFileToPrinter(string szPrinterName, string szFileName)
        {
            // Open the file; it is only read.
            var fs = new FileStream(szFileName, FileMode.Open, FileAccess.Read);

            // Create a BinaryReader on the file.
            var br = new BinaryReader(fs);
            var bytes = new Byte[fs.Length];
            bool success;
            IntPtr unmanagedBytes = new IntPtr(0);

            int nLength = Convert.ToInt32(fs.Length);

            // Read contents of the file into the array.
            byte[] fileBytes = br.ReadBytes(nLength);
            br.Close();

            // Allocate some unmanaged memory for those bytes.
            unmanagedBytes = Marshal.AllocCoTaskMem(nLength);

            // Copy the managed byte array into the unmanaged array.
            Marshal.Copy(fileBytes, 0, unmanagedBytes, nLength);

            // Send the unmanaged bytes to the printer.
            success = SendBytesToPrinter(szPrinterName, unmanagedBytes, nLength, szFileName);

            // Free the unmanaged memory that you allocated earlier.
            Marshal.FreeCoTaskMem(unmanagedBytes);
            return success;
        }
        #endregion
        #region MyRegion
        /// <summary>
        /// Six line feeds are appended so the printed text runs past the printer's tear-off point.
        /// It returns whether the spooler took the text.
        /// </summary>
        public static bool SendStringToPrinter(string szPrinterName, string szString, string sFileName)
        {
            szString = szString + "\r\n ";
            szString = szString + "\r\n ";
            szString = szString + "\r\n ";
            szString = szString + "\r\n ";
            szString = szString + "\r\n ";
            szString = szString + "\r\n ";
            IntPtr pBytes;
            Int32 dwCount;

            // How many bytes does the string take as ANSI text? A multibyte code page gives
            // more bytes than characters.
            dwCount = Encoding.Default.GetByteCount(szString);
            // Assume that the printer is expecting ANSI text, and then convert
            // the string to ANSI text.
            pBytes = Marshal.StringToCoTaskMemAnsi(szString);

            // Send the converted ANSI string to the printer.
            bool success = SendBytesToPrinter(szPrinterName, pBytes, dwCount, sFileName);

            Marshal.FreeCoTaskMem(pBytes);
            return success;
        }
        #endregion
    }
}
