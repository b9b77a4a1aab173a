/*
 * Collects one device and printer report as string fields and renders it as a single biz_content
 * parameter. The constructor fills the MAC address, the assembly version, today's date and the OS
 * caption. SetPhoneNumber, GetFWSN, GetFWCounters and SetPrintDocType fill the remaining fields
 * from the caller, the printer library and the printed file. ConvertToWebParams reads all fields
 * as they stand, so it should run after those setters. Any field left unset keeps its initial
 * value, for example "0" for the counters.
 */
using System;
using System.Text;
using System.IO;
using BELMEFEN;
using System.Linq;
using System.Management;
using System.Net.NetworkInformation;
using System.Drawing.Printing;
using System.Web.Security;
using Newtonsoft.Json;

namespace BELMEFEN
{
    /// <summary>
    /// 数据上报-验证版
    /// </summary>
    [Serializable]
    public class CRM_PrintInfoNewApi
    {
        /// <summary>
        /// Stays empty unless GetFWSN receives a non-empty serial.
        /// </summary>
        public string m_strSN = "";
        public string m_strMobile = "";              // 设备绑定的手机号为11位纯数字
        public string m_strDeviceCode = "";          // MAC
        public string m_strDeviceBrand = "";         // 品牌
        public string m_strDeviceModel = "";		 // 设备型号LJ2500/Win7
        public string m_strPlatform = "";            // 操作系统 Win7
        public string m_strVersion = "";             // 插件当前版本
        public string m_strPrinterModel = "Evritra M101DW";		     // 打印机型号Lenovo M7120D
        public string m_strTonerSN = "";             // 粉盒编号G
        /// <summary>
        /// The numeric fields (InkLevel, the totals, IsJob and DocSize) are inserted unquoted by
        /// ConvertToWebParams, so they must hold digit text.
        /// </summary>
        public string m_strInkLevel = "0";		     // 粉盒墨量
        public string m_strTotalPrint = "0";		 // 总打印
        public string m_strTotalCopy = "0";		     // 总复印
        public string m_strTotalScan = "0";          // 总扫描
        public string m_strTotalDuplexPrint = "0";	 // 总双面打印
        public string m_strTotalDuplexCopy = "0";	 // 总双面复印
        public string m_strIsJob = "0";			     // 是否有打印任务
        /// <summary>
        /// The constructor replaces this with the current local date.
        /// </summary>
        public string m_strJobTime = "2019-06-12";		     // 任务时间
        public string m_strIsColor = "0";		     // 是否彩色任务
        public string m_strIsDuplex = "0";			 // 是否双面任务
        public string m_strDocType = "IMAGE";          // txt/pdf/word/excel/ppt/image
        public string m_strDocSize = "0";          // 文档Byte
      
        public CRM_PrintInfoNewApi()
        {
            m_strDeviceCode = SystemInfo.GetMacAddress();
            // The version string has four parts, such as 1.0.0.0.
            m_strVersion = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
            m_strJobTime = DateTime.Now.ToLocalTime().ToString("yyyy-MM-dd");
            // Called only to set m_strPlatform; its return value is ignored here.
            GetOSFriendlyName();
        }

        /// <summary>
        /// 设置手机号
        /// </summary>
        public void SetPhoneNumber(string pnum)
        {
            m_strMobile = pnum;
        }

        /// <summary>
        /// 获取固件SN
        /// </summary>
        public EnumCmdResult GetFWSN(string printerName)
        {
            // The native call writes into this buffer of capacity 128.
            StringBuilder SN = new StringBuilder(128);
            int ret = dll.GetFWInfo(printerName, SN);
            // An empty result keeps the earlier SN, so a query that returns nothing does not clear
            // it.
            if (SN.ToString() != "") { m_strSN = SN.ToString(); }
            // The native int code is cast directly to EnumCmdResult without a range check.
            return (EnumCmdResult)ret;
        }

        /// <summary>
        /// 获取FWCounters
        /// </summary>
        public EnumCmdResult GetFWCounters(string printerName)
        {
            // Models that pass common.IsABCPlusModel_CPATH report separate print, copy, scan and
            // duplex counters; other models report only a page total.
            if (common.IsABCPlusModel_CPATH(printerName))
            {
                uint ltotal_pages = 0;
                uint ltotal_print_pages = 0;
                uint ltotal_copy_pages = 0;
                uint ltotal_scan_pages = 0;
                uint ltotal_duplex_print_pages = 0;
                uint ltotal_duplex_copy_pages = 0;
                uint ltotal_duplex_scan_pages = 0;
                // Total pages and duplex scan pages are read but not stored.
                int nret = dll.GetPrintScanCounter(printerName, ref ltotal_pages, ref ltotal_print_pages,
                                                             ref ltotal_copy_pages, ref ltotal_scan_pages,
                                                             ref ltotal_duplex_print_pages, ref ltotal_duplex_copy_pages,
                                                             ref ltotal_duplex_scan_pages);
                // The counters are written even when nret signals failure, so a failed call can
                // leave them at 0.
                m_strTotalPrint = ltotal_print_pages.ToString();
                m_strTotalCopy = ltotal_copy_pages.ToString();
                m_strTotalScan = ltotal_scan_pages.ToString();
                m_strTotalDuplexPrint = ltotal_duplex_print_pages.ToString();
                m_strTotalDuplexCopy = ltotal_duplex_copy_pages.ToString();
                return (EnumCmdResult)nret;
            }
            else
            {
                StringBuilder millageLog = new StringBuilder(128);
                StringBuilder millageHistograph = new StringBuilder(128);
                uint totalPages = 0;
                // Only totalPages is used; the two 128-capacity text buffers are filled and then
                // discarded.
                int ret = dll.GetUserCenterInfo(printerName, millageLog, ref totalPages, millageHistograph);
                // On this path only TotalPrint changes; the copy, scan and duplex fields keep
                // their earlier values.
                m_strTotalPrint = totalPages.ToString();
                return (EnumCmdResult)ret;
            }
        }

        /// <summary>
        /// 获取系统名
        /// </summary>
        public string GetOSFriendlyName()
        {
            // Queries WMI for the OS caption and takes the first returned row, if there is one.
            using (var searcher = new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem"))
            using (var results = searcher.Get())
            {
                var name = (from x in results.OfType<ManagementObject>()
                            select x.GetPropertyValue("Caption")).FirstOrDefault();
                // If WMI returns no rows, the platform becomes "Unknown".
                m_strPlatform = (name != null ? name.ToString() : "Unknown");
            }
            return m_strPlatform;
        }

        public string ConvertToWebParams()
        {
            // Concatenates the fields into brace-delimited text. String fields are quoted and
            // numeric fields are not; IsColor and IsDuplex are quoted even though they hold "0" or
            // "1". For example, SN A1 and InkLevel 50 yield
            // biz_content={SN:"A1",...,InkLevel:50,...}.
            return "biz_content={SN:\"" + m_strSN + "\",Mobile:\"" + m_strMobile + "\",DeviceCode:\"" + m_strDeviceCode +
                "\",DeviceBrand:\"" + m_strDeviceBrand + "\",DeviceModel:\"" + m_strDeviceModel + "\",Platform:\"" + m_strPlatform +
                "\",Version:\"" + m_strVersion + "\",PrinterModel:\"" + m_strPrinterModel + "\",TonerSN:\"" + m_strTonerSN +
                "\",InkLevel:" + m_strInkLevel + ",TotalPrint:" + m_strTotalPrint + ",TotalCopy:" + m_strTotalCopy + ",TotalScan:" + m_strTotalScan
                + ",TotalDuplexPrint:" + m_strTotalDuplexPrint + ",TotalDuplexCopy:" + m_strTotalDuplexCopy + ",IsJob:" + m_strIsJob +
                ",JobTime:\"" + m_strJobTime + "\",IsColor:\"" + m_strIsColor + "\",IsDuplex:\"" + m_strIsDuplex + "\",DocType:\"" + m_strDocType +
                "\",DocSize:" + m_strDocSize + "}";
        }

        public void SetPrintDocType(string filepath)
        {
            // The file must exist, because FileInfo.Length throws FileNotFoundException otherwise.
            FileInfo fileInfo = new FileInfo(filepath);
            // The size is in bytes and is set before the type check, so it is updated even for an
            // unrecognised extension.
            m_strDocSize = fileInfo.Length.ToString();
            // The extension is lowercased so that "REPORT.PDF" matches ".pdf".
            string strExt = System.IO.Path.GetExtension(filepath).ToLower();
            // Any of these image extensions maps to IMAGE; for example, ".JPG" is lowercased to
            // ".jpg" and lands here.
            if (strExt == ".bmp" || strExt == ".ico" || strExt == ".gif" || strExt == ".jpg" ||
                     strExt == ".exif" || strExt == ".png" || strExt == ".tif" || strExt == ".tiff" ||
                     strExt == ".wmf" || strExt == ".emf")
            {
                m_strDocType = "IMAGE";
            }
            else if (strExt == ".txt")
            {
                m_strDocType = "TXT";
            }
            else if (strExt == ".pdf")
            {
                m_strDocType = "PDF";
            }
            else if (strExt == ".ppt" || strExt == ".pptx")
            {
                m_strDocType = "PPT";
            }
            else if (strExt == ".xls" || strExt == ".xlsx")
            {
                m_strDocType = "EXCEL";
            }
            else if (strExt == ".doc" || strExt == ".docx")
            {
                // Unlisted extensions such as ".csv" fall through, and m_strDocType keeps its
                // current value (IMAGE by default).
                m_strDocType = "WORD";
            }
        }
    }
}
