// Plays the keypad base station for the HidApiClass and SunVote stand-ins. The station is
// connected while the environment variable JUDGES_KEYPAD_FEED names a local text file; every line
// appended to that file after reading starts is one key press, delivered on a worker thread.
using System;
using System.IO;
using System.Text;
using System.Threading;

namespace HidApiClass
{
    internal class KeypadFeed
    {
        private const string FeedVariable = "JUDGES_KEYPAD_FEED";

        private readonly Action<string> onLine;
        private volatile bool running;

        private KeypadFeed(Action<string> onLine)
        {
            this.onLine = onLine;
        }

        /// <summary>
        /// True when the variable names a file that exists or could be created.
        /// </summary>
        public static bool Connected()
        {
            string path = Environment.GetEnvironmentVariable(FeedVariable);
            if (string.IsNullOrEmpty(path) || Directory.Exists(path))
            {
                return false;
            }
            try
            {
                File.AppendAllText(path, "");
                return true;
            }
            catch (Exception e) when (e is IOException || e is UnauthorizedAccessException)
            {
                return false;
            }
        }

        /// <summary>
        /// Follows the file from its present end, polling every 50 ms, and calls onLine with each
        /// complete line that is not empty.
        /// </summary>
        public static KeypadFeed Start(Action<string> onLine)
        {
            KeypadFeed feed = new KeypadFeed(onLine);
            string path = Environment.GetEnvironmentVariable(FeedVariable);
            long position = new FileInfo(path).Length;
            feed.running = true;
            Thread thread = new Thread(() => feed.Follow(path, position));
            thread.IsBackground = true;
            thread.Start();
            return feed;
        }

        /// <summary>
        /// Does not wait for the worker: it may be blocked handing a key press to the thread that
        /// calls Stop.
        /// </summary>
        public void Stop()
        {
            running = false;
        }

        private void Follow(string path, long position)
        {
            while (running)
            {
                byte[] data;
                using (FileStream stream = new FileStream(path, FileMode.OpenOrCreate, FileAccess.Read, FileShare.ReadWrite | FileShare.Delete))
                {
                    if (stream.Length < position)
                    {
                        position = 0;
                    }
                    stream.Seek(position, SeekOrigin.Begin);
                    data = new byte[stream.Length - position];
                    Array.Resize(ref data, stream.Read(data, 0, data.Length));
                }
                int end = Array.LastIndexOf(data, (byte)'\n') + 1;
                position += end;
                foreach (string line in Encoding.UTF8.GetString(data, 0, end).Split('\n'))
                {
                    string text = line.TrimEnd('\r');
                    if (running && text.Length > 0)
                    {
                        Deliver(() => onLine(text));
                    }
                }
                Thread.Sleep(50);
            }
        }

        /// <summary>
        /// Runs a station report on the calling worker thread. An exception thrown by the program's
        /// handler is written to standard error so that it does not end the process.
        /// </summary>
        public static void Deliver(Action report)
        {
            try
            {
                report();
            }
            catch (Exception e)
            {
                Console.Error.WriteLine(e);
            }
        }
    }
}
