/*
 * Builds one usage report for a printer and a printed document, prints its web parameters, then
 * prints the parameters of a TokenInfo and a TokenInfoV2. It needs exactly three arguments:
 * printer name, document path and phone number.
 */
using System;
using BELMEFEN;

// A caller's part: the usage report of one printer and one printed document, then the token
// request parameters for it.
class Program
{
    static int Main(string[] args)
    {
        if (args.Length != 3)
        {
            Console.WriteLine("usage: Example <printer name> <document path> <phone number>");
            return 1;
        }
        var report = new CRM_PrintInfoNewApi();
        report.SetPhoneNumber(args[2]);
        SayFailure("GetFWSN", report.GetFWSN(args[0]));
        SayFailure("GetFWCounters", report.GetFWCounters(args[0]));
        // A missing document is reported but not fatal, so the payload still prints with DocType
        // IMAGE and DocSize 0 from the new instance.
        try
        {
            report.SetPrintDocType(args[1]);
        }
        catch (Exception ex)
        {
            Console.WriteLine("SetPrintDocType failed: " + ex.Message);
        }
        Console.WriteLine(report.ConvertToWebParams());
        Console.WriteLine(new TokenInfo().ConvertToWebParams());
        // This runs after GetFWSN, so the SN read from the printer goes into the token.
        Console.WriteLine(new TokenInfoV2(report.m_strDeviceCode, report.m_strSN).ConvertToWebParams());
        return 0;
    }

    static void SayFailure(string call, EnumCmdResult result)
    {
        if (result != EnumCmdResult.Cmd_OK)
        {
            Console.WriteLine(call + " failed: the printer did not answer (" + result + ")");
        }
    }
}
