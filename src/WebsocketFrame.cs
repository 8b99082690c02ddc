/*
 * Holds the state of one WebSocket frame as it is read: header bits, opcode, mask key, payload
 * length and data, progress counters, and pong and disconnect flags.
 */
namespace PELLEBEX {
    class WebsocketFrame {
        public byte header;
        public bool fin;
        public byte opcode;
        public bool masked;
        public byte[] mask;
        /// <summary>
        /// Byte-sized length field, kept apart from the wider payloadLength.
        /// </summary>
        public byte payloadLen;
        public uint payloadLength;
        public byte[] payloadData;
        public uint payloadIndex;
        public bool frameComplete;
        public bool pongReceived;
        public bool disconnectReceived;
        public int step;
        public byte[] frameBuffer;
        public string dataString;
        public int tempIndex;

        /// <summary>
        /// payloadData and dataString are not assigned here, so they start as null.
        /// </summary>
        public WebsocketFrame() {
            header = 0;
            fin = false;
            opcode = 0;
            masked = false;
            payloadLen = 0;
            payloadLength = 0;
            payloadIndex = 0;
            frameComplete = false;
            pongReceived = false;
            step = 0;
            frameBuffer = new byte[1];
            mask = new byte[4];
            tempIndex = 0;
            disconnectReceived = false;
        }
    }
}
