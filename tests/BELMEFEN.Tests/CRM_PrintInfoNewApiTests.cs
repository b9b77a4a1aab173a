/*
 * Checks the full payload of a fresh report and the extension-to-DocType mapping of
 * SetPrintDocType. The payload test rebuilds the expected string from this machine's MAC, OS name,
 * assembly version and today's date. The MAC check reads /sys/class/net, so it needs a Linux host.
 */
using System;
using System.IO;
using System.Linq;
using BELMEFEN;
using Xunit;

public class CRM_PrintInfoNewApiTests
{
    [Fact]
    public void NewReport_ConvertsToTheFullPayload()
    {
        var report = new CRM_PrintInfoNewApi();
        report.SetPhoneNumber("13800138000");

        // The MAC of an interface that is up and not loopback, as Linux lists them.
        var macs = new DirectoryInfo("/sys/class/net").GetDirectories()
            .Where(d => d.Name != "lo" && File.ReadAllText(Path.Combine(d.FullName, "operstate")).Trim() == "up")
            .Select(d => File.ReadAllText(Path.Combine(d.FullName, "address")).Trim().Replace(":", "").ToUpperInvariant());
        // DefaultIfEmpty("") lets a host with no up, non-loopback interface pass, since
        // GetMacAddress then returns "".
        Assert.Contains(report.m_strDeviceCode, macs.DefaultIfEmpty(""));
        string os = report.GetOSFriendlyName();
        // Unknown would mean the query found no Win32_OperatingSystem row.
        Assert.NotEqual("Unknown", os);

        // Counters, flags and DocType are the field defaults, because neither printer call nor
        // SetPrintDocType runs here.
        Assert.Equal("biz_content={SN:\"\",Mobile:\"13800138000\",DeviceCode:\"" + report.m_strDeviceCode +
                     "\",DeviceBrand:\"\",DeviceModel:\"\",Platform:\"" + os +
                     "\",Version:\"" + typeof(CRM_PrintInfoNewApi).Assembly.GetName().Version +
                     "\",PrinterModel:\"Evritra M101DW\",TonerSN:\"\",InkLevel:0,TotalPrint:0,TotalCopy:0,TotalScan:0," +
                     "TotalDuplexPrint:0,TotalDuplexCopy:0,IsJob:0,JobTime:\"" + DateTime.Now.ToString("yyyy-MM-dd") +
                     "\",IsColor:\"0\",IsDuplex:\"0\",DocType:\"IMAGE\",DocSize:0}",
                     report.ConvertToWebParams());
    }

    [Theory]
    [InlineData(".JPG", "IMAGE")]
    [InlineData(".tiff", "IMAGE")]
    [InlineData(".txt", "TXT")]
    [InlineData(".PDF", "PDF")]
    [InlineData(".pptx", "PPT")]
    [InlineData(".xls", "EXCEL")]
    [InlineData(".Docx", "WORD")]
    [InlineData(".xyz", "NONE")] // unlisted: the last type stays
    public void SetPrintDocType_SetsTypeAndSize(string extension, string docType)
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
        // Five ASCII characters give a 5-byte file, so DocSize is "5" in every case.
        File.WriteAllText(path, "12345");
        // Starting from NONE tells an unlisted extension apart from one mapped to IMAGE, which is
        // also the class default.
        var report = new CRM_PrintInfoNewApi { m_strDocType = "NONE" };
        try
        {
            report.SetPrintDocType(path);
        }
        finally
        {
            // SetPrintDocType has already read the length, so the file can go before the asserts.
            File.Delete(path);
        }

        Assert.Equal(docType, report.m_strDocType);
        Assert.Equal("5", report.m_strDocSize);
    }

    [Fact]
    public void SetPrintDocType_MissingFileThrowsBeforeAnyFieldChanges()
    {
        var report = new CRM_PrintInfoNewApi { m_strDocType = "PDF", m_strDocSize = "7" };

        // A fresh random name does not exist, so FileInfo.Length throws.
        Assert.Throws<FileNotFoundException>(() => report.SetPrintDocType(Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".txt")));
        // Unchanged fields show the throw comes before either assignment.
        Assert.Equal("PDF", report.m_strDocType);
        Assert.Equal("7", report.m_strDocSize);
    }
}
