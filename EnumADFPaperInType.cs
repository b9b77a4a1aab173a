/*
 * Declares a two-state enum recording whether ADF paper is empty or present.
 */
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using OPTION;
using System.Management;
using System.Net.Sockets;
using System.Runtime.Serialization.Json;
using System.ServiceProcess;
using System.Timers;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Interop;
using TWAINWORKING;
using BELMEFEN.Controls;
using System.Windows.Media.Animation;
using WpfAnimatedGif;
using System.Printing;

namespace BELMEFEN
{
    public enum EnumADFPaperInType
    {
        /// <summary>
        /// Implicit value 0, so a field of this enum type that is never assigned reads as
        /// Paper_Empty.
        /// </summary>
        Paper_Empty,
        /// <summary>
        /// Implicit value 1, because it follows Paper_Empty.
        /// </summary>
        Paper_Exist,
    }
}
