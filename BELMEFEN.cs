/*
 * Declares named numeric codes for device and application settings: network and Wi-Fi setup, copy,
 * scan and print options, device status and results. The enums hold no logic and share no state.
 * Most are backed by byte, so each value fits in 0 to 255; the rest are backed by int. Where no
 * value is written, members count up from 0 in the order listed.
 */
namespace BELMEFEN
{

    /// <summary>
    /// Values run without gaps from 0 to 21, one per listed operation.
    /// </summary>
    public enum DllMethodType : byte
    {
        SetPowerSaveTime = 0,
        GetPowerSaveTime = 1,
        GetSoftAp = 2,
        SetSoftAp = 3,
        GetApList = 4,
        GetIpInfo = 5,
        SetIpInfo = 6,
        GetWiFiInfo = 7,
        SetWiFiInfo = 8,
        GetUserConfig = 9,
        SetUserConfig = 10,
        Scan = 11,
        SendCopyCmd = 12,
        SetFusingResetCmd = 13,
        SetPassword = 14,
        ConfirmPassword = 15,
        GetIpv6Info = 16,
        SetIpv6Info = 17,
        GetIpInfoPlus = 18,
        SetIpInfoPlus = 19,
        SetTonerResetCmd = 20,
        SetDrumResetCmd = 21
    }
    /// <summary>
    /// No values are written, so _abc is 0 and _abc_plus_cpath_bill_copy is 3.
    /// </summary>
    public enum EnumABCModels : int
    {
        _abc,
        _abc_plus,
        _abc_plus_cpath,
        _abc_plus_cpath_bill_copy
    }
    public enum EnumColorType : byte
    {
        black_white = 0,
        grayscale_8bit = 1,
        color_24bit = 2,
        preview = 3,
        color_48bit = 4
    }
    /// <summary>
    /// No values are written, so these are 0, 1 and 2. Casting one to a number gives its position
    /// in the list, not a resolution; 600x600 gives 1.
    /// </summary>
    public enum EnumCopyResln : byte
    {
        _300x300,
        _600x600,
        _1200x1200
    }
    public enum EnumCopyScanMode : int
    {
        Photo = 0,
        Text = 1
    }
    /// <summary>
    /// Same names and values as EnumMediaType, so a cast between the two keeps the same meaning.
    /// </summary>
    public enum EnumDocType : byte
    {
        _Plain = 0,
        _Recycled = 1,
        _Thick = 2,
        _Thin = 3,
        _Label = 4
    }
    public enum EnumDuplexCopyType : byte
    {
        Off = 0,
        LongEdge = 1,
        ShortEdge = 2
    }
    /// <summary>
    /// No member has the value 2, so a cast from 2 gives an unnamed value.
    /// </summary>
    public enum EnumEncryptType : byte
    {
        NoSecurity = 0,
        WEP = 1,
        WPA2_PSK_AES = 3,
        MixedModePSK = 4
    }
    public enum EnumIDCardModeType : byte
    {
        A4_Center = 0,
        A4_Top = 1,
        A4_Buttom = 2,
        A5_Center = 3
    }

    public enum EnumIPType : byte
    {
        AutoIP = 0,
        BOOTP = 1,
        RARP = 2,
        DHCP = 3,
        Manual = 4
    }

    public enum EnumMachineJob : byte
    {
        UnknowJob = 0,
        PrintJob = 1,
        NormalCopyJob = 2,
        ScanJob = 3,
        FaxJob = 4,
        FaxJob2 = 5,
        ReportJob = 6,
        Nin1CopyJob = 7,
        IDCardCopyJob = 8,
        PreIDCardCopyJob = 9,
    }

    /// <summary>
    /// An unset field of this type reads as Plain, which is 0.
    /// </summary>
    public enum EnumMediaType : byte
    {
        Plain = 0,
        Recycled = 1,
        Thick = 2,
        Thin = 3,
        Label = 4
    }

    public enum EnumNin1 : byte
    {
        _1up = 0,
        _2up = 1,
        _4up = 2,
        _9up = 3
    }
    /// <summary>
    /// A4 is 0 here but 1 in EnumPaperSizeOutput, so casting between the two enums changes the
    /// paper size; for example, _A4 input cast to output gives _A5.
    /// </summary>
    public enum EnumPaperSizeInput : byte
    {
        _A4 = 0,
        _A5 = 1,
        _B5 = 2,
        _Letter = 3,
        _Executive = 4
    }
    public enum EnumPaperSizeOutput : byte
    {
        _Letter = 0,
        _A4 = 1,
        _A5 = 2,
        _A6 = 3,
        _B5 = 4,
        _B6 = 5,
        _Executive = 6,
        _16K = 7
    }
    /// <summary>
    /// Backed by int. The first four values match EnumPaperSizeInput, and 4 means 4x6 inch instead
    /// of Executive.
    /// </summary>
    public enum EnumPaperSizeScan : int
    {
        _A4 = 0,
        _A5 = 1,
        _B5 = 2,
        _Letter = 3,
        _4x6Inch = 4
    }

    /// <summary>
    /// No values are written, so PT_UNKNOWN is 0 and is what an unset field reads as.
    /// </summary>
    public enum EnumPortType : int
    {
        PT_UNKNOWN,
        PT_TCPIP,
        PT_USB,
        PT_WSD
    }

    public enum EnumScanDocType : byte
    {
        Photo = 2,
        Graphic = 3,
        Text = 4
    };
    /// <summary>
    /// Unlike EnumCopyResln, each value equals its dots per inch, so (int)_300x300 gives 300.
    /// </summary>
    public enum EnumScanResln : int
    {
        _100x100 = 100,
        _200x200 = 200,
        _300x300 = 300,
        _600x600 = 600,
        _1200x1200 = 1200
    }

    /// <summary>
    /// Only 0 and 16 are named, so any other byte cast to this type has no name.
    /// </summary>
    public enum EnumScanSrcType : byte
    {
        Quality = 0,
        Speed = 16
    };
    /// <summary>
    /// Values are not listed in numeric order; for example, PDLMemoryOver (194) follows
    /// WasteTonerFull (198). The hex values 0x60 to 0x63 are 96 to 99. The highest value, 242,
    /// still fits the byte base type.
    /// </summary>
    public enum EnumStatus : byte
    {
        Ready = 0,
        Printing = 1,
        PowerSaving = 2,
        WarmingUp = 3,
        PrintCanceling = 4,
        Processing = 7,
        CopyScanning = 0x60,
        CopyScanNextPage = 0x61,
        CopyPrinting = 0x62,
        CopyCanceling = 0x63,
        IDCardMode = 100,
        DuplexCopyMode = 101,
        ScanScanning = 106,
        ScanSending = 107,
        ScanCanceling = 108,
        ScannerBusy = 109,
        TonerEnd1 = 127,
        TonerEnd2 = 128,
        TonerNearEnd = 129,
        OPCNearEnd = 134,
        OPCEnd = 204,
        ManualFeedRequired = 133,
        PaperNotReachDuplexEntrySensor = 186, 
        DuplexTrayNoFeedJam = 187,
        InitializeJam = 188,
        NofeedJam = 189,
        JamAtRegistStayOn = 190,
        JamAtExitNotReach = 191,
        JamAtExitStayOn = 192,
        CoverOpen = 193,
        NoTonerCartridge = 197,
        WasteTonerFull = 198,
        PDLMemoryOver = 194,
        FWUpdate = 199,
        OverHeat = 200,
        PolygomotorOnTimeoutError = 205,
        PolygomotorOffTimeoutError = 206,
        PolygomotorLockSignalError = 207,
        BeamSynchronizeError = 209,
        BiasLeak = 210,
        PlateActionError = 211,
        MainmotorError = 212,
        MainFanMotorEorror = 213,
        JoinerThermistorError = 214,
        JoinerReloadError = 215,
        HighTemperatureErrorSoft = 216,
        HighTemperatureErrorHard = 217,
        JoinerFullHeaterError = 218,
        Joiner3timesJamError = 219,
        LowVoltageJoinerReloadError = 220,
        MotorThermistorError = 221,
        EEPROMCommunicationError = 222,
        CTL_PRREQ_NSignalNoCome = 223,
        SCAN_USB_Disconnect = 225,
        SCAN_NET_Disconnect = 228,
        ScanMotorError = 229,
        /// <summary>
        /// This member shares the value 233 with ScanDriverCalibrationFail, so a status of 233
        /// compares equal to both names.
        /// </summary>
        SCAN_DRV_CALIB_FAIL = 233,
        NetWirelessDongleCfgFail = 232,
        ScanDriverCalibrationFail = 233,
        OCPIICCommError = 234,
        DMAError = 239,
        Unknown = 240,
        Offline = 241,
        PowerOff = 242
    }

    public enum JSONReturnFormatNewApi : int
    {
        JSONResultFormatNewApi = 1,
        UserInfomation = 2,
        TokenReturn = 3,
        UserInfoReturn = 4,
        SupportReturn = 5,
        SupplyReturn = 6,
        TermsAndPrivacyReturn = 7,
    }

    /// <summary>
    /// Success is 5, not 0, so an unset PrintError reads as Print_Memory_Fail.
    /// </summary>
    public enum PrintError : int
    {
        Print_Memory_Fail = 0,
        Print_Insufficient_Memory_Or_Disk_Space = 1,
        Print_File_Not_Support = 2,
        Print_Get_Default_Printer_Fail = 3,
        Print_Operation_Fail = 4,
        Print_OK = 5
    }

    /// <summary>
    /// Here success is 0, the reverse of PrintError.
    /// </summary>
    public enum ScanFileSaveError : int
    {
        FileSave_OK = 0,
        FileSave_OutOfMemory = 1,
        FileSave_FileOccupied = 2
    }

    /// <summary>
    /// Ready is 0, so an unset field of this type reads as Ready.
    /// </summary>
    public enum StatusDisplayType : int
    {
        Ready = 0,
        Sleep = 1,
        Offline = 2,
        Warning = 3,
        Busy = 4,
        Error = 5
    }
}
