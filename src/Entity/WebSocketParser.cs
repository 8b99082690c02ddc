using PELLEBEX.Help;
using System;
using System.Text;

namespace PELLEBEX.Entity
{
    //Websocket Interface (Kommunikation über websoc eine Ebene dadrüber)
    //die interface dient auch dazu die ganze sache zu entkoppeln damit die websocparser classe auch ohne presenter genutzt werden kann
    class WebSocketParser: IWebsocketParser
    {
        //flags die innerhalb der klasse genutzt werden
        private static bool allDataReaded = true;
        /// <summary>
        /// allDataReaded is static and shared by all instances; the HTTP parser sets it too.
        /// </summary>
        private bool allHttpReaded = true;
        //variablen die innerhalb der klasse genutzt werden
        private int frameIndex = 0;
        private string httpMessage = "";
        private string httpData = "";
        private bool httpComplete = false;
        private WebsocketFrame webFrame;
        private bool setBreak;

        //konstruktor der dem die empfangsklasse erstellt
        public WebSocketParser()
        {
            webFrame = new WebsocketFrame();
        }

        //methode der übergabe der zu parsenden Daten von der Websoc Klasse - beim ersten Aufruf wird das Frame gestartet
        public void Parse_data(byte[] dataIn, IWebsocParserCallback presenter)
        {
            // Each incoming chunk holds the valid byte count at index 2 and up to 62 data bytes
            // from index 3 on; dataIn shorter than 65 bytes throws and the catch silently drops
            // the chunk.
            byte[] data = new byte[62];
            int dataLength;

            try
            {
                dataLength = dataIn[2];
                // tempIndex carries over the position of a next frame that started in the same
                // chunk as the end of the previous one.
                int index = webFrame.tempIndex;

                for (int i = 0; i < 62; i++)
                {
                    data[i] = dataIn[i + 3];
                }

                if (webFrame.step == 0)
                {
                    //Paket neu erstellen da entweder erster Frame oder letzter Frame fertig bearbeitet
                    frameIndex = 0;

                    allDataReaded = false;

                    webFrame.tempIndex = 0;

                    //1. Byte Header, gucken ob fin / letzter Datenabschnitt
                    webFrame.header = data[index];

                    if ((webFrame.header & 0b10000000) != 0)
                    {
                        webFrame.fin = true;
                    }
                    else
                    {
                        webFrame.fin = false;
                    }

                    webFrame.opcode = (byte)(webFrame.header & 0b00001111);
                    if (webFrame.opcode == 0x0A)
                    {
                        webFrame.pongReceived = true;
                    }
                    else
                    {
                        webFrame.pongReceived = false;
                    }

                    if (webFrame.opcode == 0x08)
                    {
                        webFrame.disconnectReceived = true;
                    }
                    else
                    {
                        webFrame.disconnectReceived = false;
                    }

                    // Only final text (0x81), pong (0x8A) and close (0x88) headers are accepted;
                    // anything else ends processing of the chunk.
                    if ((webFrame.header == 0x81) || (webFrame.header == 0x8A) || (webFrame.header == 0x88))
                    {
                        index++;
                        webFrame.step = 1;
                    }
                    else
                    {
                        allDataReaded = true;
                    }
                }

                // Each step checks index against dataLength so a header split across chunks
                // resumes at the same step on the next call.
                if (webFrame.step == 1)
                {
                    if(index < dataLength)
                    {
                        //2. Byte: masked bit und length
                        //wenn 126, dann kommen 2 Byte Länge nach
                        if ((data[index] & 0b10000000) != 0)
                        {
                            webFrame.masked = true;
                        }
                        else
                        {
                            webFrame.masked = false;
                        }

                        webFrame.payloadLen = (byte)(data[index] & 0b01111111);
                        if (webFrame.payloadLen < 126)
                        {
                            webFrame.payloadLength = webFrame.payloadLen;
                            webFrame.step = 4;
                        }
                        else
                        {
                            webFrame.step = 2;
                        }

                        index++;
                    }
                    else
                    {
                        allDataReaded = true;
                    }
                }

                if (webFrame.step == 2)
                {
                    //Länge ist größer 125, die 2 Längenbytes werden zusammengesetzt
                    if (index < dataLength)
                    {
                        if (webFrame.payloadLen == 126)
                        {
                            webFrame.payloadLength = (uint)(data[index] << 8);
                            index++;
                            webFrame.step = 3;
                        }
                        else
                        {
                            //64 Bit Länge wird nicht unterstützt, Frame verwerfen
                            webFrame.step = 0;
                            allDataReaded = true;
                        }
                    }
                    else
                    {
                        allDataReaded = true;
                    }
                }

                if (webFrame.step == 3)
                {
                    if (index < dataLength)
                    {
                        webFrame.payloadLength += data[index];
                        index++;
                        webFrame.step = 4;
                    }
                    else
                    {
                        allDataReaded = true;
                    }
                }

                if (webFrame.step == 4)
                {
                    //hier kommt die Maske (4 Byte)
                    //wenn länger als 125 dann kommt die Maske später
                    webFrame.frameBuffer = new byte[webFrame.payloadLength];

                    if (index < dataLength)
                    {
                        webFrame.mask[0] = data[index];
                        index++;
                        webFrame.step = 5;
                    }
                    else
                    {
                        allDataReaded = true;
                    }
                }

                if (webFrame.step == 5)
                {
                    if (index < dataLength)
                    {
                        webFrame.mask[1] = data[index];
                        index++;
                        webFrame.step = 6;
                    }
                    else
                    {
                        allDataReaded = true;
                    }
                }

                if (webFrame.step == 6)
                {
                    if (index < dataLength)
                    {
                        webFrame.mask[2] = data[index];
                        index++;
                        webFrame.step = 7;
                    }
                    else
                    {
                        allDataReaded = true;
                    }
                }

                if (webFrame.step == 7)
                {
                    if (index < dataLength)
                    {
                        webFrame.mask[3] = data[index];
                        index++;
                        webFrame.step = 8;
                    }
                    else
                    {
                        allDataReaded = true;
                    }
                }

                if (webFrame.step == 8)
                {
                    try
                    {
                        while (index < dataLength)
                        {
                            webFrame.frameBuffer[frameIndex] = data[index];
                            index++;
                            frameIndex++;

                            // When the payload is complete and bytes remain in the chunk, the
                            // position is kept in tempIndex so the next call starts the following
                            // frame from there.
                            if (frameIndex == webFrame.frameBuffer.Length)
                            {
                                if (index < dataLength)
                                {
                                    webFrame.tempIndex = index;
                                    break;
                                }
                            }

                            webFrame.tempIndex = 0;
                        }

                        index = webFrame.tempIndex;
                    }
                    catch 
                    {
                    }

                    // tempIndex 0 means the chunk was used up; otherwise the presenter is told
                    // more data is waiting in this chunk.
                    if (webFrame.tempIndex == 0)
                    {
                        allDataReaded = true;
                    }
                    else
                    {
                        allDataReaded = false;
                    }

                    if (frameIndex == webFrame.payloadLength)
                    {
                        if (setBreak)
                        {
                            setBreak = false;
                        }

                        webFrame.frameComplete = true;
                        //daten für die Ausgabe fertig machen
                        webFrame.step = 0;

                        //Unmaskieren & ausgeben
                        //maske auf payload anwenden, die Maske sind die 4 Byte vor den Daten
                        try
                        {
                            for (int i = 0; i < webFrame.payloadLength; i++)
                            {
                                // The mask is applied by XOR with mask byte i mod 4, e.g. payload
                                // byte 5 uses mask[1].
                                webFrame.frameBuffer[i] = (byte)(webFrame.frameBuffer[i] ^ webFrame.mask[i % 4]);
                            }
                            webFrame.dataString = Encoding.GetEncoding("UTF-8").GetString(webFrame.frameBuffer);
                        }
                        catch 
                        {
                        }
                    }
                    else
                    {
                        webFrame.frameComplete = false;
                    }
                }
            }
            catch
            {
            }

            // frameComplete is reported and then cleared, so the ready flag is true for one call
            // only.
            presenter.Set_websoc_flag(WEBSOC_FLAG.DATA_READY_TO_USE, webFrame.frameComplete);
            presenter.Set_websoc_flag(WEBSOC_FLAG.DATA_PROCESSING_DONE, allDataReaded);
            webFrame.frameComplete = false;
        }
        
        //getter funktion die die mit dem interpretierten String an den Presenter zurückgibt
        public string Get_decoded_websocket_frame()
        {
            if (webFrame.dataString != null)
            {
                return webFrame.dataString;
            }

            return "";
        }

        //frame refresh wird nach jedem abgeschlossenen Frame eingesetzt / gerufen
        public void Reset_parser()
        {
            webFrame.step = 0;
        }

        //getter funktion für die Serial welche vom Client gesendet wird (kann auch 0000 sein dann ist kein Paket bekannt)
        public string Get_serial_from_websocket_frame()
        {
            string returnValue = "";

            if (webFrame.dataString != null)
            {
                // Returns the text after the first "&"-separated part that contains "sn=", or
                // empty when none is found.
                var outArray = webFrame.dataString.Split('&');

                foreach (string keyValue in outArray)
                {
                    if (keyValue.Contains("sn="))
                    {
                        returnValue = keyValue.Substring(3);
                        break;
                    }
                }
            }

            return returnValue;
        }

        //auch von der structklasse unabhängig
        public void HtmlParse_data(byte[] dataIn, IWebsocParserCallback presenter)
        {
            try
            {
                allHttpReaded = false;
                httpComplete = false;
                // Chunks are appended to httpMessage until the chunked terminator "0\r\n\r\n"
                // arrives.
                int dataLength = dataIn[2];
                byte[] data = new byte[dataLength];

                for (int i = 0; i < dataLength; i++)
                {
                    data[i] = dataIn[i + 3];
                }
                //IMMER den htttp Header mit Angabe der Payloadlänge / Chunkgröße am Anfang der 
                //zu sendenden / empfangenden Daten schicken!!! Das macht das deutlich einfacher
                string httpRead = Encoding.GetEncoding("UTF-8").GetString(data);

                httpMessage = httpMessage + httpRead;
                //die Abschlussbotschaft für Daten / Dateilesen ist immer die selbe
                if (httpMessage.Contains("0\r\n\r\n"))
                {
                    // A complete message has a fixed 154-character header removed from the front
                    // and the last 6 characters cut from the end; messages of 160 characters or
                    // fewer stay buffered.
                    if (httpMessage.Length > 160)
                    {
                        //154 Zeichen als Header am Anfang entfernen
                        httpMessage = httpMessage.Remove(0, 154);
                        //für Datei lesen der empfang von messagedaten - das 0 am Ende raus schneiden
                        httpMessage = httpMessage.Remove(httpMessage.Length - 6);
                        httpData = httpMessage;
                        httpMessage = "";
                        allDataReaded = true;
                        httpComplete = true; 
                    }
                }

                presenter.Set_websoc_flag(WEBSOC_FLAG.HTTP_READY_TO_USE, httpComplete);
                presenter.Set_websoc_flag(WEBSOC_FLAG.DATA_PROCESSING_DONE, allDataReaded);
            }
            catch 
            {
            }
        }
        
        //getter funktion für Methode für die globale Darstellung eines Paketes (Debug Box)
        public string Get_http_frame()
        {
            return httpData;
        }

        
        //getter funktion für Methode für die globale Darstellung eines Paketes (Debug Box)
        public string Get_websoc_value()
        {
            string value;

            value = "\r\n----------\r\n\r\n";
            value += "Payload length = " + webFrame.payloadLength.ToString() + "\r\n";
            value += "Data bytes:\r\n";

            // Hex dump with eight bytes per line for the debug view.
            for (int i = 0; i < webFrame.frameBuffer.Length; i++)
            {
                if ((i % 8) == 0)
                {
                    value += "\r\n";
                }
                value += " " + webFrame.frameBuffer[i].ToString("X2");
            }
            if (webFrame.frameComplete)
            {
                value += "\r\nString data = " + webFrame.dataString + "\r\n";
            }
            else
            {
                value += "\r\nData not completed";
            }
            value += "\r\n----------\r\n\r\n";

            return value;
        }

        //Break wird innerhalb von Dateiübertragung gesetzt
        public void SetBreak(bool isBreak)
        {
            setBreak = isBreak;
        }
    }
}
