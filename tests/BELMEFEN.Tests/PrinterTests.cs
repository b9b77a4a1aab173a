/*
 * Covers serial number handling and which counters each model path fills. Each test gets its own
 * temp directory: the constructor creates it, and Dispose deletes it with its contents. xUnit
 * builds a new instance for every test, so one test's printer files never reach another test.
 */
using System;
using System.IO;
using BELMEFEN;
using Xunit;

// Through the printer library's stand-in, which plays each printer from "<name>.txt" in PRINTER_FILES.
public class PrinterTests : IDisposable
{
    private readonly string m_dir = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString());

    public PrinterTests()
    {
        Directory.CreateDirectory(m_dir);
        // The variable is process-wide, so each test's constructor repoints it to that test's own
        // directory.
        Environment.SetEnvironmentVariable("PRINTER_FILES", m_dir);
    }

    public void Dispose()
    {
        Directory.Delete(m_dir, true);
    }

    private void WritePrinter(string name, string lines)
    {
        File.WriteAllText(Path.Combine(m_dir, name + ".txt"), lines);
    }

    [Fact]
    public void GetFWSN_SetsTheSerialAndKeepsItWhenTheReplyIsEmpty()
    {
        var report = new CRM_PrintInfoNewApi();
        WritePrinter("P1", "sn=SN0001\n");
        // P2 answers OK with an empty serial, so m_strSN must keep SN0001 from P1.
        WritePrinter("P2", "sn=\n");

        Assert.Equal(EnumCmdResult.Cmd_OK, report.GetFWSN("P1"));
        Assert.Equal("SN0001", report.m_strSN);
        Assert.Equal(EnumCmdResult.Cmd_OK, report.GetFWSN("P2"));
        Assert.Equal("SN0001", report.m_strSN);
    }

    [Fact]
    public void GetFWSN_PrinterWithNoFileDoesNotAnswer()
    {
        var report = new CRM_PrintInfoNewApi();

        // With no file the printer does not answer, and m_strSN keeps its empty default.
        Assert.Equal(EnumCmdResult.Cmd_No_Response, report.GetFWSN("Absent"));
        Assert.Equal("", report.m_strSN);
    }

    /// <summary>
    /// Every key has a distinct value, so each assertion shows which key fed which field; total=100
    /// is what the other path reports.
    /// </summary>
    private const string Counters = "total=100\nprint=40\ncopy=30\nscan=20\nduplex_print=6\nduplex_copy=4\nduplex_scan=2\n";

    [Fact]
    public void GetFWCounters_CPathModelGetsEachCounter()
    {
        var report = new CRM_PrintInfoNewApi();
        // The name contains the model that IsABCPlusModel_CPATH lists, so the split-counter path
        // runs; total and duplex_scan are read but not stored.
        WritePrinter("Evritra M101DW Series", Counters);

        Assert.Equal(EnumCmdResult.Cmd_OK, report.GetFWCounters("Evritra M101DW Series"));
        Assert.Equal(new[] { "40", "30", "20", "6", "4" },
                     new[] { report.m_strTotalPrint, report.m_strTotalCopy, report.m_strTotalScan, report.m_strTotalDuplexPrint, report.m_strTotalDuplexCopy });
    }

    [Fact]
    public void GetFWCounters_OtherModelGetsTheTotalOnly()
    {
        // Copy and scan are preset to 8 and 9 to show that this path leaves them alone while
        // TotalPrint takes total=100.
        var report = new CRM_PrintInfoNewApi { m_strTotalCopy = "8", m_strTotalScan = "9" };
        WritePrinter("Office Laser", Counters);

        Assert.Equal(EnumCmdResult.Cmd_OK, report.GetFWCounters("Office Laser"));
        Assert.Equal(new[] { "100", "8", "9" }, new[] { report.m_strTotalPrint, report.m_strTotalCopy, report.m_strTotalScan });
    }
}
