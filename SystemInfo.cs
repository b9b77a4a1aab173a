using System.Linq;
using System.Net.NetworkInformation;

namespace BELMEFEN
{
    /// <summary>
    /// 系统信息
    /// </summary>
    public class SystemInfo
    {
        /// <summary>
        /// The physical address of the first network interface that is up and not loopback, or ""
        /// where there is none.
        /// </summary>
        public static string GetMacAddress()
        {
            NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n =>
                n.OperationalStatus == OperationalStatus.Up && n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
            return nic != null ? nic.GetPhysicalAddress().ToString() : "";
        }
    }
}
