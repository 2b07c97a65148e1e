using System.Net;
using System.Net.Sockets;

namespace ConfigWizard
{
    /// <summary>
    /// The network link to the module: one UDP datagram out, one reply back.
    /// </summary>
    public static class ModuleLink
    {
        /// <summary>
        /// The module's UDP port.
        /// </summary>
        public const int Port = 6000;

        /// <summary>
        /// How long to wait for the module's reply, in milliseconds.
        /// </summary>
        public const int ReplyTimeOut = 3000;

        /// <summary>
        /// Sends frame to the module at ip and returns its reply, or null when none comes in time.
        /// </summary>
        public static byte[] Exchange(byte[] ip, byte[] frame)
        {
            using (UdpClient udp = new UdpClient())
            {
                udp.Client.ReceiveTimeout = ReplyTimeOut;
                IPEndPoint module = new IPEndPoint(new IPAddress(ip), Port);
                try
                {
                    udp.Send(frame, frame.Length, module);
                    return udp.Receive(ref module);
                }
                catch (SocketException)
                {
                    return null;
                }
            }
        }
    }
}
