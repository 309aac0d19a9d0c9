using System.Net.Sockets;

namespace InfoPacket
{
    /// <summary>
    /// Holds one client socket and its 1024-byte receive buffer.
    /// </summary>
    public class NetworkPacket
    {
        // stocam aici datele primite de la client
        public byte[] dataBuffer = new byte[1024];
        // "socket-ul / path-ul" la care suntem conectati
        public TcpClient thisClient;
    }
}
