/*
 * Holds the state of one WebSocket frame while WebSocketParser reads it or WebsocketCreator builds
 * it. Each of those classes owns its own instances, and step records how far parsing or sending
 * has reached between calls.
 */
using System;

namespace PELLEBEX.Entity
{
    class WebsocketFrame
    {
        //daten welche für eine websoccket verbindugn benötigt werden
        public byte header;
        public bool fin = false;
        public byte opcode = 0;
        public bool masked = false;
        public byte[] mask;
        public byte payloadLen = 0;
        public UInt32 payloadLength = 0;
        public byte[] payloadData;
        public UInt32 payloadIndex = 0;
        public bool frameComplete = false;
        public bool pongReceived = false;
        public bool disconnectReceived = false;
        public int step = 0; //0 = header, 1 = payloadlen, 2 payloadlen high byte also nur 126, 3 payloadlen low byte, 4-7 mask, 8 buffer
        public byte[] frameBuffer;
        public string dataString = null;
        /// <summary>
        /// Offset in the current 62-byte input chunk where a following frame begins. A value of 0
        /// means the chunk was used up.
        /// </summary>
        public int tempIndex = 0;

        public WebsocketFrame()
        {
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
            // Allocated up front, so Get_websoc_value and the mask writes find buffers before any
            // frame arrives.
            frameBuffer = new byte[1];
            mask = new byte[4];
            tempIndex = 0;
            disconnectReceived = false;
        }
    }
}
