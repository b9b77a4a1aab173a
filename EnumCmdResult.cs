namespace BELMEFEN
{
    /// <summary>
    /// What a call into the printer library returns; 0 is success.
    /// </summary>
    public enum EnumCmdResult : int
    {
        Cmd_OK = 0,
        Cmd_No_Response = 1
    }
}
