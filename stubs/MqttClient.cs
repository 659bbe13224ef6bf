// Stands in for the MQTTnet 2.x client (MQTTnet.Core.Client.MqttClient): MQTT 3.1.1 over TcpClient with
// keep-alive and QoS 0/1/2 in both directions.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using MQTTnet.Core.Packets;
using MQTTnet.Core.Protocol;

namespace MQTTnet.Core.Client
{
    /// <summary>
    /// MQTT 3.1.1 client. Events are raised on the client's own threads (the reader thread, or the thread
    /// that finishes ConnectAsync / DisconnectAsync).
    /// </summary>
    public class MqttClient : IMqttClient
    {
        // How long connecting and waiting for CONNACK may take.
        private static readonly TimeSpan CommunicationTimeout = TimeSpan.FromSeconds(10);
        private static readonly string[] ConnectReturnCodes =
        {
            "accepted", "unacceptable protocol version", "identifier rejected", "server unavailable",
            "bad user name or password", "not authorized"
        };

        private readonly object sync = new object();
        // Packet id -> waiter for its SUBACK, PUBACK (QoS 1) or PUBCOMP (QoS 2).
        private readonly Dictionary<ushort, TaskCompletionSource<byte[]>> pending = new Dictionary<ushort, TaskCompletionSource<byte[]>>();
        private bool connected;
        private TcpClient tcp;
        private NetworkStream stream;
        private Timer keepAliveTimer;
        private volatile bool pingPending;
        private ushort lastPacketId;

        public event EventHandler<MqttApplicationMessageReceivedEventArgs> ApplicationMessageReceived;
        public event EventHandler Connected;
        public event EventHandler Disconnected;

        public bool IsConnected
        {
            get
            {
                lock (sync)
                {
                    return connected;
                }
            }
        }

        public async Task ConnectAsync(MqttClientTcpOptions options)
        {
            var client = new TcpClient { NoDelay = true };
            NetworkStream s;
            try
            {
                Task connecting = client.ConnectAsync(options.Server, options.Port);
                if (await Task.WhenAny(connecting, Task.Delay(CommunicationTimeout)).ConfigureAwait(false) != connecting)
                {
                    throw new TimeoutException("Connecting to " + options.Server + ":" + options.Port + " timed out.");
                }
                await connecting.ConfigureAwait(false);
                s = client.GetStream();

                // CONNECT only ever sets the clean-session, user-name and password flags. The will
                // flag is never set and the socket is never wrapped in TLS, both of which
                // MQTTnet's client can do.
                byte flags = (byte)(options.CleanSession ? 0x02 : 0);
                var payload = new List<byte[]> { Str(options.ClientId) };
                if (options.UserName != null)
                {
                    flags |= 0x80;
                    payload.Add(Str(options.UserName));
                    if (options.Password != null)
                    {
                        flags |= 0x40;
                        payload.Add(Str(options.Password));
                    }
                }
                int keepAlive = (int)options.KeepAlivePeriod.TotalSeconds;
                payload.Insert(0, Cat(Str("MQTT"), new byte[] { 4, flags, (byte)(keepAlive >> 8), (byte)keepAlive }));
                Write(s, 0x10, payload.ToArray());

                byte header;
                byte[] body;
                s.ReadTimeout = (int)CommunicationTimeout.TotalMilliseconds;
                try
                {
                    ReadPacket(s, out header, out body);
                }
                catch (IOException exception)
                {
                    throw new IOException("The broker did not answer CONNECT with CONNACK.", exception);
                }
                s.ReadTimeout = Timeout.Infinite;
                if (header != 0x20 || body.Length != 2)
                {
                    throw new IOException("The broker did not answer CONNECT with CONNACK.");
                }
                if (body[1] != 0)
                {
                    string reason = body[1] < ConnectReturnCodes.Length ? ConnectReturnCodes[body[1]] : "unknown reason";
                    throw new IOException("The broker refused the connection: " + reason + " (return code " + body[1] + ").");
                }
            }
            catch
            {
                client.Close();
                throw;
            }

            lock (sync)
            {
                tcp = client;
                stream = s;
                connected = true;
                pingPending = false;
                if (keepAliveTimer != null)
                {
                    keepAliveTimer.Dispose();
                    keepAliveTimer = null;
                }
                if (options.KeepAlivePeriod > TimeSpan.Zero)
                {
                    keepAliveTimer = new Timer(_ => KeepAlive(s), null, options.KeepAlivePeriod, options.KeepAlivePeriod);
                }
            }
            new Thread(() => ReadLoop(s)) { IsBackground = true, Name = "MQTT reader" }.Start();
            Connected?.Invoke(this, EventArgs.Empty);
        }

        public Task DisconnectAsync()
        {
            return Task.Run(() =>
            {
                NetworkStream s = CurrentStream();
                Write(s, 0xE0);
                Drop(s);
            });
        }

        public async Task SubscribeAsync(IList<TopicFilter> topicFilters)
        {
            var parts = new List<byte[]>();
            foreach (TopicFilter filter in topicFilters)
            {
                parts.Add(Str(filter.Topic));
                parts.Add(new[] { (byte)filter.QualityOfServiceLevel });
            }
            ushort id;
            var suback = NewWaiter();
            NetworkStream s = Begin(suback, out id);
            parts.Insert(0, Id(id));
            Write(s, 0x82, parts.ToArray());
            byte[] body = await suback.Task.ConfigureAwait(false);
            for (int i = 2; i < body.Length; i++)
            {
                if (body[i] == 0x80)
                {
                    throw new IOException("The broker refused the subscription to " + topicFilters[i - 2].Topic + ".");
                }
            }
        }

        public async Task PublishAsync(MqttApplicationMessage applicationMessage)
        {
            int qos = (int)applicationMessage.QualityOfServiceLevel;
            byte header = (byte)(0x30 | qos << 1 | (applicationMessage.Retain ? 1 : 0));
            byte[] topic = Str(applicationMessage.Topic);
            if (qos == 0)
            {
                Write(CurrentStream(), header, topic, applicationMessage.Payload);
                return;
            }
            // QoS 1 ends with PUBACK; QoS 2 goes PUBLISH -> PUBREC -> PUBREL (sent by the reader) -> PUBCOMP.
            ushort id;
            var done = NewWaiter();
            NetworkStream s = Begin(done, out id);
            Write(s, header, topic, Id(id), applicationMessage.Payload);
            await done.Task.ConfigureAwait(false);
        }

        private void ReadLoop(NetworkStream s)
        {
            // Ids of incoming QoS 2 messages already delivered, until their PUBREL arrives.
            var received = new HashSet<ushort>();
            try
            {
                while (true)
                {
                    byte header;
                    byte[] body;
                    ReadPacket(s, out header, out body);
                    switch (header >> 4)
                    {
                        case 3:
                            OnPublish(s, header, body, received);
                            break;
                        case 4: // PUBACK
                        case 7: // PUBCOMP
                        case 9: // SUBACK
                            TaskCompletionSource<byte[]> waiter;
                            lock (sync)
                            {
                                ushort id = (ushort)(body[0] << 8 | body[1]);
                                if (pending.TryGetValue(id, out waiter))
                                {
                                    pending.Remove(id);
                                }
                            }
                            waiter?.TrySetResult(body);
                            break;
                        case 5: // PUBREC
                            Write(s, 0x62, new[] { body[0], body[1] });
                            break;
                        case 6: // PUBREL
                            received.Remove((ushort)(body[0] << 8 | body[1]));
                            Write(s, 0x70, new[] { body[0], body[1] });
                            break;
                        case 13: // PINGRESP
                            pingPending = false;
                            break;
                    }
                }
            }
            catch (Exception exception)
            {
                Trace.WriteLine("MQTT connection ended: " + exception.Message);
            }
            Drop(s);
        }

        private void OnPublish(NetworkStream s, byte header, byte[] body, HashSet<ushort> received)
        {
            int qos = (header >> 1) & 3;
            int topicLength = body[0] << 8 | body[1];
            string topic = Encoding.UTF8.GetString(body, 2, topicLength);
            int offset = 2 + topicLength + (qos > 0 ? 2 : 0);
            var payload = new byte[body.Length - offset];
            Buffer.BlockCopy(body, offset, payload, 0, payload.Length);
            if (qos > 0)
            {
                byte[] id = { body[2 + topicLength], body[3 + topicLength] };
                Write(s, (byte)(qos == 1 ? 0x40 : 0x50), id);
                if (qos == 2 && !received.Add((ushort)(id[0] << 8 | id[1])))
                {
                    return;
                }
            }
            var message = new MqttApplicationMessage(topic, payload, (MqttQualityOfServiceLevel)qos, (header & 1) != 0);
            try
            {
                ApplicationMessageReceived?.Invoke(this, new MqttApplicationMessageReceivedEventArgs(message));
            }
            catch (Exception exception)
            {
                // A failing handler loses that message only; the connection stays up.
                Trace.WriteLine("MQTT message handler failed: " + exception);
            }
        }

        private void KeepAlive(NetworkStream s)
        {
            // A PINGREQ still unanswered one period later means the link is dead.
            if (pingPending)
            {
                Drop(s);
                return;
            }
            pingPending = true;
            try
            {
                Write(s, 0xC0);
            }
            catch (Exception)
            {
                Drop(s);
            }
        }

        // Closes connection s once: fails the waiting calls and raises Disconnected.
        private void Drop(NetworkStream s)
        {
            List<TaskCompletionSource<byte[]>> waiters;
            lock (sync)
            {
                if (!connected || stream != s)
                {
                    return;
                }
                connected = false;
                tcp.Close();
                keepAliveTimer?.Dispose();
                keepAliveTimer = null;
                waiters = new List<TaskCompletionSource<byte[]>>(pending.Values);
                pending.Clear();
            }
            foreach (var waiter in waiters)
            {
                waiter.TrySetException(new IOException("The MQTT connection was closed."));
            }
            try
            {
                Disconnected?.Invoke(this, EventArgs.Empty);
            }
            catch (Exception exception)
            {
                Trace.WriteLine("MQTT Disconnected handler failed: " + exception);
            }
        }

        private NetworkStream CurrentStream()
        {
            lock (sync)
            {
                if (!connected)
                {
                    throw new InvalidOperationException("The MQTT client is not connected.");
                }
                return stream;
            }
        }

        // Takes a free packet id and registers the waiter for its acknowledgement.
        private NetworkStream Begin(TaskCompletionSource<byte[]> waiter, out ushort id)
        {
            lock (sync)
            {
                if (!connected)
                {
                    throw new InvalidOperationException("The MQTT client is not connected.");
                }
                do
                {
                    id = ++lastPacketId;
                }
                while (id == 0 || pending.ContainsKey(id));
                pending[id] = waiter;
                return stream;
            }
        }

        private static TaskCompletionSource<byte[]> NewWaiter()
        {
            return new TaskCompletionSource<byte[]>(TaskCreationOptions.RunContinuationsAsynchronously);
        }

        private static void Write(NetworkStream s, byte header, params byte[][] parts)
        {
            byte[] body = Cat(parts);
            var packet = new MemoryStream();
            packet.WriteByte(header);
            int length = body.Length;
            do
            {
                byte digit = (byte)(length % 128);
                length /= 128;
                packet.WriteByte(length > 0 ? (byte)(digit | 0x80) : digit);
            }
            while (length > 0);
            packet.Write(body, 0, body.Length);
            lock (s)
            {
                s.Write(packet.GetBuffer(), 0, (int)packet.Length);
            }
        }

        private static void ReadPacket(NetworkStream s, out byte header, out byte[] body)
        {
            header = ReadBytes(s, 1)[0];
            int length = 0;
            int multiplier = 1;
            byte digit;
            do
            {
                digit = ReadBytes(s, 1)[0];
                length += (digit & 127) * multiplier;
                multiplier *= 128;
            }
            while ((digit & 128) != 0);
            body = ReadBytes(s, length);
        }

        private static byte[] ReadBytes(NetworkStream s, int count)
        {
            var buffer = new byte[count];
            int offset = 0;
            while (offset < count)
            {
                int read = s.Read(buffer, offset, count - offset);
                if (read <= 0)
                {
                    throw new IOException("The broker closed the connection.");
                }
                offset += read;
            }
            return buffer;
        }

        private static byte[] Str(string text)
        {
            byte[] bytes = Encoding.UTF8.GetBytes(text);
            return Cat(new[] { (byte)(bytes.Length >> 8), (byte)bytes.Length }, bytes);
        }

        private static byte[] Id(ushort id)
        {
            return new[] { (byte)(id >> 8), (byte)id };
        }

        private static byte[] Cat(params byte[][] parts)
        {
            var all = new MemoryStream();
            foreach (byte[] part in parts)
            {
                all.Write(part, 0, part.Length);
            }
            return all.ToArray();
        }
    }
}
