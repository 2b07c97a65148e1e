// Stand-in for the gateway module, a device that is not rebuilt here. It does what the wizard's
// network link needs of it: it listens for UDP on 127.0.0.1, keeps the configuration body of the
// last "<POST>" frame and answers "<GET>" with it.
//
// Start: mono ModuleStandIn.exe [port] [backup file]
// The port is 6000 by default, as the wizard's ModuleLink.Port. A backup file that the wizard
// saved (four address bytes, then the body) gives the body to start with.
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;

namespace ModuleStandIn
{
    public class Module : IDisposable
    {
        public const int DefaultPort = 6000;

        // The body's SlaveID byte follows SN, MAC, address, mask, gateway and the serial code.
        const int SlaveIdOffset = 23;

        static readonly byte[] Post = Encoding.ASCII.GetBytes("<POST>");
        static readonly byte[] Get = Encoding.ASCII.GetBytes("<GET>");

        readonly UdpClient udp;
        byte[] body;

        public Module(int port, byte[] body)
        {
            udp = new UdpClient(new IPEndPoint(IPAddress.Loopback, port));
            this.body = body;
        }

        /// <summary>
        /// Answers datagrams until the module is disposed.
        /// </summary>
        public void Serve()
        {
            while (true)
            {
                IPEndPoint sender = null;
                byte[] frame;
                try
                {
                    frame = udp.Receive(ref sender);
                }
                catch (SocketException)
                {
                    continue;
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
                byte[] reply = Answer(frame);
                if (reply != null)
                    udp.Send(reply, reply.Length, sender);
            }
        }

        byte[] Answer(byte[] frame)
        {
            if (StartsWith(frame, Post))
            {
                body = frame.Skip(Post.Length).ToArray();
                Console.WriteLine("stored {0} bytes, {1}, run flag {2}", body.Length,
                    body.Length > SlaveIdOffset && body[SlaveIdOffset] == 0 ? "master" : "slave", frame[frame.Length - 1]);
                return Encoding.ASCII.GetBytes("<POST>:OK");
            }
            if (StartsWith(frame, Get))
            {
                if (body == null)
                    return Encoding.ASCII.GetBytes("<EMPTY>");
                return Encoding.ASCII.GetBytes("<GET>:").Concat(body).ToArray();
            }
            return null;
        }

        static bool StartsWith(byte[] frame, byte[] lead)
        {
            return frame.Length >= lead.Length && frame.Take(lead.Length).SequenceEqual(lead);
        }

        public void Dispose()
        {
            udp.Close();
        }

        static void Main(string[] args)
        {
            int port = args.Length > 0 ? int.Parse(args[0]) : DefaultPort;
            byte[] body = args.Length > 1 ? File.ReadAllBytes(args[1]).Skip(4).ToArray() : null;
            using (Module module = new Module(port, body))
            {
                Console.WriteLine("module stand-in on 127.0.0.1:{0}", port);
                module.Serve();
            }
        }
    }
}
