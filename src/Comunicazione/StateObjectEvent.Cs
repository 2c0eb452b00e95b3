using System.Collections.Generic;
using System.Net.Sockets;
using System.Text;

namespace NEXUS_NEW.Comunicazione
{
    public class StateObjectEvent
    {
        public const int BufferSize = 512;
        public long LEN_DATA_FILE = 0;
        // Client socket.
        public Socket workSocket = null;
        // Receive buffer.
        public byte[] buffer = new byte[BufferSize];

        public List<byte> sb = new List<byte>();

        public StringBuilder sbuilder = new StringBuilder();
    }
}
