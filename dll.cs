/*
 * Declares the entry points into one native printer library, which CRM_PrintInfoNewApi calls by
 * printer name. GetFWInfo fills a caller-sized buffer with the serial number, and the two counter
 * calls write page counts through ref parameters. CRM_PrintInfoNewApi casts each int result to
 * EnumCmdResult.
 */
using System.Runtime.InteropServices;
using System.Text;

namespace BELMEFEN
{
    /// <summary>
    /// The printer vendor's native library; each call returns an EnumCmdResult value.
    /// </summary>
    public class dll
    {
        private const string PrinterLib = "PrinterApi.dll";

        /// <summary>
        /// The sn buffer's capacity is set by the caller; GetFWSN passes a StringBuilder of 128.
        /// </summary>
        [DllImport(PrinterLib)]
        public static extern int GetFWInfo(string printerName, StringBuilder sn);

        [DllImport(PrinterLib)]
        public static extern int GetPrintScanCounter(string printerName, ref uint totalPages, ref uint totalPrintPages,
                                                     ref uint totalCopyPages, ref uint totalScanPages,
                                                     ref uint totalDuplexPrintPages, ref uint totalDuplexCopyPages,
                                                     ref uint totalDuplexScanPages);

        [DllImport(PrinterLib)]
        public static extern int GetUserCenterInfo(string printerName, StringBuilder millageLog, ref uint totalPages,
                                                   StringBuilder millageHistograph);
    }
}
