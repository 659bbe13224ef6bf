/*
 * Reads this machine's identifiers from the Linux sysfs files and the network interface list. Each
 * value is trimmed and is "" when it cannot be read.
 */
namespace MyProject
{
    using System.IO;
    using System.Linq;
    using System.Net.NetworkInformation;

    /// <summary>
    /// This machine's identifiers as the system exposes them ("" where one is not available).
    /// </summary>
    public static class HardwareInfo
    {
        /// <summary>
        /// Any exception, such as a missing file or denied access, yields "".
        /// </summary>
        private static string Read(string path)
        {
            try
            {
                return File.ReadAllText(path).Trim();
            }
            catch (System.Exception)
            {
                return "";
            }
        }

        public static string GetBoardID()
        {
            return Read("/sys/class/dmi/id/board_serial");
        }

        public static string GetDiskSerialNumber()
        {
            string[] disks = Directory.Exists("/sys/block") ? Directory.GetDirectories("/sys/block") : new string[0];
            // Select is lazy, so disks are read only until one gives a non-empty serial. If none
            // does, FirstOrDefault yields null, which becomes "".
            return disks.Select(d => Read(d + "/device/serial") + Read(d + "/serial")).FirstOrDefault(s => s != "") ?? "";
        }

        public static string GetHardWareInof()
        {
            return Read("/sys/class/dmi/id/product_uuid");
        }

        public static string GetMoAddress()
        {
            // The first non-loopback interface in the order the system lists them is taken,
            // whatever its state.
            NetworkInterface nic = NetworkInterface.GetAllNetworkInterfaces().FirstOrDefault(n => n.NetworkInterfaceType != NetworkInterfaceType.Loopback);
            // PhysicalAddress.ToString gives the hex digits without separators, e.g. 001122AABBCC.
            return nic == null ? "" : nic.GetPhysicalAddress().ToString();
        }

        public static string GetBIOSSerialNumber()
        {
            return Read("/sys/class/dmi/id/product_serial");
        }
    }
}
