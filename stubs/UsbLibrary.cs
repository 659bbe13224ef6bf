// Stands in for the customised UsbLibrary.dll (USB HID devices and the USB score screen).
// Devices are looked up among this machine's HID devices; the score screen is reported on
// standard output instead of being driven.
using System;
using System.ComponentModel;
using System.Globalization;
using System.IO;
using System.Windows.Forms;

namespace UsbLibrary
{
    public class UsbHidPort : Component
    {
        private const int WM_DEVICECHANGE = 0x0219;
        private const int DBT_DEVICEREMOVECOMPLETE = 0x8004;

        /// <summary>Screen slot for each keypad, by keypad index (keypad id - 1).</summary>
        public string[] parm = new string[64];

        public event EventHandler OnDeviceRemoved;

        public UsbHidPort()
        {
            for (int i = 0; i < parm.Length; i++)
            {
                parm[i] = (i + 1).ToString();
            }
        }

        public UsbHidPort(IContainer container) : this()
        {
            container.Add(this);
        }

        public int ProductId { get; set; }

        public int VendorId { get; set; }

        internal HIDDevice Device { get; private set; }

        public void CheckDevicePresent()
        {
            Device = HIDDevice.FindDevice(VendorId, ProductId, typeof(SpecifiedDevice), false);
        }

        /// <summary>
        /// Device notifications need no registration here: the window passes every message to
        /// ParseMessages.
        /// </summary>
        public void RegisterHandle(IntPtr handle)
        {
        }

        public void ParseMessages(ref Message m)
        {
            if (m.Msg == WM_DEVICECHANGE && (int)m.WParam == DBT_DEVICEREMOVECOMPLETE)
            {
                OnDeviceRemoved?.Invoke(this, EventArgs.Empty);
            }
        }

        /// <summary>
        /// Shows a keypad's score in a slot of the score screen; here the line goes to standard
        /// output.
        /// </summary>
        public void ShowScore(int keyId, string slot, string score, bool flag)
        {
            Console.WriteLine("score screen {0:X4}:{1:X4} keypad {2} slot {3}: {4}", VendorId, ProductId, keyId, slot, score);
        }
    }

    public abstract class HIDDevice
    {
        private const string HidDevices = "/sys/bus/hid/devices";

        /// <summary>
        /// Returns an instance of type when a USB HID device with these ids is attached, else null.
        /// Linux names the devices bus:vendor:product.instance in hex, e.g. 0003:1D57:5941.0001.
        /// </summary>
        public static HIDDevice FindDevice(int vendorId, int productId, Type type, bool flag)
        {
            if (!Directory.Exists(HidDevices))
            {
                return null;
            }
            foreach (string dir in Directory.GetFileSystemEntries(HidDevices))
            {
                string[] parts = Path.GetFileName(dir).Split(':', '.');
                int bus, vendor, product;
                if (parts.Length == 4
                    && int.TryParse(parts[0], NumberStyles.HexNumber, null, out bus) && bus == 3
                    && int.TryParse(parts[1], NumberStyles.HexNumber, null, out vendor) && vendor == vendorId
                    && int.TryParse(parts[2], NumberStyles.HexNumber, null, out product) && product == productId)
                {
                    return (HIDDevice)Activator.CreateInstance(type);
                }
            }
            return null;
        }
    }

    public class SpecifiedDevice : HIDDevice
    {
    }
}
