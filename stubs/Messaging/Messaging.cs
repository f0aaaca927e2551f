// Stand-in for Windows Message Queuing (MSMQ, System.Messaging), a Windows server that these
// machines lack; Mono's own System.Messaging has no broker and lacks members the programs call.
// Each queue is a folder under $MSMQ_ROOT (default ~/.local/share/msmq): the path
// ".\private$\NAME" is the folder "private$/NAME" there. Each message sent is one file
// "<sequence>.msg" in it: the first line is the label, the rest the body as text (a BodyStream as
// it is written; an object body serialized with XmlSerializer, as MSMQ's default formatter does).
// Only sending is served: the queue's reader is not part of this suite.
using System.IO;
using System.Linq;
using System.Text;
using System.Xml.Serialization;

namespace System.Messaging
{
    public class DefaultPropertiesToSend
    {
        public TimeSpan TimeToBeReceived { get; set; } = TimeSpan.MaxValue;
    }

    public class Message
    {
        public string Label { get; set; } = "";
        public object Body { get; set; }
        public Stream BodyStream { get; set; } = new MemoryStream();
        public TimeSpan TimeToBeReceived { get; set; } = TimeSpan.MaxValue;
    }

    public class MessageQueue
    {
        private static readonly object _lock = new object();

        public MessageQueue(string path)
        {
            Path = path;
        }

        public string Path { get; }
        public string MulticastAddress { get; set; } = "";
        public DefaultPropertiesToSend DefaultPropertiesToSend { get; } = new DefaultPropertiesToSend();

        /// <summary>The folder under $MSMQ_ROOT that holds the queue at this path.</summary>
        private static string GetFolder(string path)
        {
            string root = Environment.GetEnvironmentVariable("MSMQ_ROOT");
            if (string.IsNullOrEmpty(root))
                root = System.IO.Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".local", "share", "msmq");
            string[] parts = path.Split('\\').Where(part => part.Length > 0).ToArray();
            if (parts.Length < 2 || parts[0] != ".")
                throw new InvalidOperationException("Only queues on this computer (.\\...) are served: " + path);
            return System.IO.Path.Combine(new[] { root }.Concat(parts.Skip(1)).ToArray());
        }

        public static bool Exists(string path)
        {
            return Directory.Exists(GetFolder(path));
        }

        public static MessageQueue Create(string path)
        {
            if (Exists(path))
                throw new InvalidOperationException("A queue with the same path name already exists: " + path);
            Directory.CreateDirectory(GetFolder(path));
            return new MessageQueue(path);
        }

        public void Send(object obj, string label)
        {
            Message message = obj as Message ?? new Message { Body = obj };
            message.Label = label;
            Send(message);
        }

        public void Send(Message message)
        {
            string folder = GetFolder(Path);
            if (!Directory.Exists(folder))
                throw new InvalidOperationException("The queue does not exist: " + Path);

            byte[] body;
            if (message.Body != null)
            {
                using (var stream = new MemoryStream())
                {
                    new XmlSerializer(message.Body.GetType()).Serialize(stream, message.Body);
                    body = stream.ToArray();
                }
            }
            else
            {
                message.BodyStream.Position = 0;
                using (var stream = new MemoryStream())
                {
                    message.BodyStream.CopyTo(stream);
                    body = stream.ToArray();
                }
            }

            byte[] label = Encoding.UTF8.GetBytes(message.Label + "\n");
            lock (_lock)
            {
                int sequence = Directory.GetFiles(folder, "*.msg").Length + 1;
                string file;
                while (File.Exists(file = System.IO.Path.Combine(folder, sequence.ToString("D8") + ".msg")))
                    sequence++;
                using (var stream = new FileStream(file, FileMode.CreateNew))
                {
                    stream.Write(label, 0, label.Length);
                    stream.Write(body, 0, body.Length);
                }
            }
        }
    }
}
