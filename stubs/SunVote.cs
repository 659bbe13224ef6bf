// Stands in for the SunVote DB52 base-station SDK wrapper (SunVoteDll / SunVoteDll64). The station
// is played by KeypadFeed: each line "key id,text" appended to the feed while voting is one key
// press. Every callback comes on a worker thread, as from the real SDK.
using System;
using System.Diagnostics;
using System.Threading;

namespace HidApiClass
{
    public class SunVoteDll
    {
        public delegate void ConnectEventCallbackDelegate(int iBaseID, int iMode, string sInfo);

        public delegate void VoteEventCallbackDelegate(int iBaseID, int iMode, string sInfo);

        public delegate void KeyEventCallbackDelegate(int iBaseID, int KeyID, string keySN, int iMode, float Time, string sInfo);

        private ConnectEventCallbackDelegate connectCallback;
        private VoteEventCallbackDelegate voteCallback;
        private KeyEventCallbackDelegate keyCallback;
        private KeypadFeed feed;

        public static bool Is64Exe()
        {
            return Environment.Is64BitProcess;
        }

        public virtual int LicenseA(int license)
        {
            return 0;
        }

        public virtual int SetLogOnA(int logOn)
        {
            return 0;
        }

        public virtual int SetConnectEventCallBackA(ConnectEventCallbackDelegate callback)
        {
            connectCallback = callback;
            return 0;
        }

        public virtual int SetVoteEventCallBackA(VoteEventCallbackDelegate callback)
        {
            voteCallback = callback;
            return 0;
        }

        public virtual int SetKeyEventCallBackA(KeyEventCallbackDelegate callback)
        {
            keyCallback = callback;
            return 0;
        }

        /// <summary>
        /// Reports sInfo "1" (connected) when the feed is there, "2" (disconnected) otherwise.
        /// </summary>
        public virtual int ConnectA(int mode, string info)
        {
            string state = KeypadFeed.Connected() ? "1" : "2";
            Report(() => connectCallback?.Invoke(1, mode, state));
            return 0;
        }

        public virtual int DisconnectA(int baseId)
        {
            StopFeed();
            Report(() => connectCallback?.Invoke(baseId, 0, "2"));
            return 0;
        }

        /// <summary>
        /// Opens voting: reports "1" and then each key press, or "2" when no station is there.
        /// </summary>
        public virtual int VoteStart2A(int baseId, int mode, string setting)
        {
            if (!KeypadFeed.Connected())
            {
                Report(() => voteCallback?.Invoke(baseId, mode, "2"));
                return 0;
            }
            Report(() => voteCallback?.Invoke(baseId, mode, "1"));
            StopFeed();
            Stopwatch watch = Stopwatch.StartNew();
            feed = KeypadFeed.Start(line =>
            {
                int comma = line.IndexOf(',');
                int keyId;
                KeyEventCallbackDelegate key = keyCallback;
                if (comma > 0 && int.TryParse(line.Substring(0, comma).Trim(), out keyId) && key != null)
                {
                    key(baseId, keyId, keyId.ToString(), mode, (float)watch.Elapsed.TotalSeconds, line.Substring(comma + 1).Trim());
                }
            });
            return 0;
        }

        public virtual int VoteStop2A(int baseId)
        {
            StopFeed();
            Report(() => voteCallback?.Invoke(baseId, 0, "1"));
            return 0;
        }

        private void StopFeed()
        {
            if (feed != null)
            {
                feed.Stop();
                feed = null;
            }
        }

        private static void Report(Action report)
        {
            ThreadPool.QueueUserWorkItem(delegate
            {
                KeypadFeed.Deliver(report);
            });
        }
    }

    public class SunVoteDll64 : SunVoteDll
    {
    }
}
