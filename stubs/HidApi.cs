// Stands in for the keypad base-station SDK (HidApiClass: USB HID and TCP). USB and TCP reach the
// same single station, played by KeypadFeed; its parameter bytes are kept in memory.
using System;

namespace HidApiClass
{
    /// <summary>
    /// The one base station behind SWHidApi, SWNetApi and SWApi.
    /// </summary>
    internal static class Station
    {
        // Byte 1 is the transfer mode: 0 USB, 1 TCP.
        private static readonly byte[] param = new byte[64];
        private static byte devType = 1;
        private static bool open;
        private static KeypadFeed feed;

        public static bool Open()
        {
            open = KeypadFeed.Connected();
            return open;
        }

        public static bool Close()
        {
            StopRead();
            open = false;
            return true;
        }

        public static bool IsOpen()
        {
            return open;
        }

        public static void StartRead(Action<string> onLine)
        {
            StopRead();
            feed = KeypadFeed.Start(onLine);
        }

        private static void StopRead()
        {
            if (feed != null)
            {
                feed.Stop();
                feed = null;
            }
        }

        public static bool ReadParam(out byte type, byte[] buf, int len)
        {
            type = devType;
            if (!open)
            {
                return false;
            }
            Array.Copy(param, buf, len);
            return true;
        }

        public static bool SetParam(byte type, byte[] buf, int len)
        {
            if (!open)
            {
                return false;
            }
            devType = type;
            Array.Copy(buf, param, len);
            return true;
        }
    }

    public class SWHidApi
    {
        public delegate void CallbackDelegate(byte[] data, int len);

        public static bool SWHid_CloseDevice()
        {
            return Station.Close();
        }

        public static int SWHid_GetUsbCount()
        {
            return KeypadFeed.Connected() ? 1 : 0;
        }

        public static bool SWHid_OpenDevice(int index)
        {
            return Station.Open();
        }

        public static bool SWHid_GetDeviceSystemInfo(byte[] buf)
        {
            return Station.IsOpen();
        }

        public static bool SWHid_StartRead()
        {
            return Station.IsOpen();
        }

        public static bool SWHid_ReadDeviceParam(out byte devType, byte[] buf, int len)
        {
            return Station.ReadParam(out devType, buf, len);
        }

        public static bool SWHid_SetDeviceParam(byte devType, byte[] buf, int len)
        {
            return Station.SetParam(devType, buf, len);
        }
    }

    public class SWNetApi
    {
        public delegate void CallbackDelegate(byte[] data, int len);

        public static bool SWNet_CloseDevice()
        {
            return Station.Close();
        }

        /// <summary>
        /// Opens the local station; no address is contacted.
        /// </summary>
        public static bool SWNet_OpenDevice(string ip, ushort port)
        {
            return Station.Open();
        }

        public static bool SWNet_GetDeviceSystemInfo(byte[] buf)
        {
            return Station.IsOpen();
        }

        public static bool SWNet_StartRead()
        {
            return Station.IsOpen();
        }

        public static bool SWNet_ReadDeviceParam(out byte devType, byte[] buf, int len)
        {
            return Station.ReadParam(out devType, buf, len);
        }

        public static bool SWNet_SetDeviceParam(byte devType, byte[] buf, int len)
        {
            return Station.SetParam(devType, buf, len);
        }
    }

    /// <summary>
    /// Opens the station and passes each key press ("keypad code,key text") to AnswerEvent on a
    /// worker thread. Presses that arrive while AnswerEvent is null are dropped.
    /// </summary>
    public class SWApi
    {
        public enum DeviceType
        {
            USB = 0,
            TCP = 1
        }

        public enum BaseState
        {
            OpenDeviceSuccess,
            NoDevice
        }

        public delegate void AnswerDelegate(string keypadCode, string keyText);

        public AnswerDelegate AnswerEvent;

        /// <summary>
        /// Both device types reach the same station.
        /// </summary>
        public SWApi(DeviceType type)
        {
        }

        public BaseState OpenDevice()
        {
            if (!Station.Open())
            {
                return BaseState.NoDevice;
            }
            Station.StartRead(OnLine);
            return BaseState.OpenDeviceSuccess;
        }

        public void SWHid_ReleaseCloseDevice()
        {
            Station.Close();
        }

        private void OnLine(string line)
        {
            int comma = line.IndexOf(',');
            AnswerDelegate answer = AnswerEvent;
            if (comma > 0 && answer != null)
            {
                answer(line.Substring(0, comma).Trim(), line.Substring(comma + 1).Trim());
            }
        }
    }
}
