// Stands in for the MQTTnet 2.x client library (MQTTnet.Core + MQTTnet.NetFramework packages), which is no
// longer served for .NET Framework: the same names over a small MQTT 3.1.1 client (MqttClient.cs).
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using MQTTnet.Core;
using MQTTnet.Core.Client;
using MQTTnet.Core.Packets;
using MQTTnet.Core.Protocol;

namespace MQTTnet
{
    public class MqttClientFactory
    {
        public IMqttClient CreateMqttClient()
        {
            return new MqttClient();
        }
    }
}

namespace MQTTnet.Core.Protocol
{
    public enum MqttQualityOfServiceLevel
    {
        AtMostOnce = 0,
        AtLeastOnce = 1,
        ExactlyOnce = 2
    }
}

namespace MQTTnet.Core.Packets
{
    public class TopicFilter
    {
        public TopicFilter(string topic, MqttQualityOfServiceLevel qualityOfServiceLevel)
        {
            Topic = topic;
            QualityOfServiceLevel = qualityOfServiceLevel;
        }

        public string Topic { get; }

        public MqttQualityOfServiceLevel QualityOfServiceLevel { get; }
    }
}

namespace MQTTnet.Core
{
    public class MqttApplicationMessage
    {
        public MqttApplicationMessage(string topic, byte[] payload, MqttQualityOfServiceLevel qualityOfServiceLevel, bool retain)
        {
            Topic = topic;
            Payload = payload;
            QualityOfServiceLevel = qualityOfServiceLevel;
            Retain = retain;
        }

        public string Topic { get; }

        public byte[] Payload { get; }

        public MqttQualityOfServiceLevel QualityOfServiceLevel { get; }

        public bool Retain { get; }
    }

    public class MqttApplicationMessageReceivedEventArgs : EventArgs
    {
        public MqttApplicationMessageReceivedEventArgs(MqttApplicationMessage applicationMessage)
        {
            ApplicationMessage = applicationMessage;
        }

        public MqttApplicationMessage ApplicationMessage { get; }
    }
}

namespace MQTTnet.Core.Client
{
    /// <summary>
    /// Connections are always plain TCP with no last-will message. Unlike MQTTnet's client options,
    /// this class has no TLS or will settings.
    /// </summary>
    public class MqttClientTcpOptions
    {
        public string Server { get; set; }

        public int Port { get; set; } = 1883;

        public string ClientId { get; set; } = Guid.NewGuid().ToString("N");

        public string UserName { get; set; }

        public string Password { get; set; }

        public bool CleanSession { get; set; } = true;

        public TimeSpan KeepAlivePeriod { get; set; } = TimeSpan.FromSeconds(15);
    }

    public interface IMqttClient
    {
        event EventHandler<MqttApplicationMessageReceivedEventArgs> ApplicationMessageReceived;
        event EventHandler Connected;
        event EventHandler Disconnected;

        bool IsConnected { get; }

        Task ConnectAsync(MqttClientTcpOptions options);

        Task DisconnectAsync();

        Task SubscribeAsync(IList<TopicFilter> topicFilters);

        Task PublishAsync(MqttApplicationMessage applicationMessage);
    }
}
