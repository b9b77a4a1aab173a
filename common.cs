namespace BELMEFEN
{
    /// <summary>
    /// 公共方法
    /// </summary>
    public class common
    {
        /// <summary>
        /// Models of EnumABCModels._abc_plus_cpath and _abc_plus_cpath_bill_copy, which keep
        /// separate print, copy, scan and duplex counters.
        /// </summary>
        private static readonly string[] m_ABCPlusCPathModels = { "Evritra M101DW" };

        /// <summary>
        /// Windows names a printer after its driver's model, so a printer whose name holds one of
        /// these models is of it.
        /// </summary>
        public static bool IsABCPlusModel_CPATH(string printerName)
        {
            foreach (string model in m_ABCPlusCPathModels)
            {
                if (printerName.Contains(model)) { return true; }
            }
            return false;
        }
    }
}
