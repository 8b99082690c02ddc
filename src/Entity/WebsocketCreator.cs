using PELLEBEX.Help;
using System.Text;

namespace PELLEBEX.Entity
{
    //Websocket Interface (Kommunikation über websoc eine Ebene dadrüber)
    //die interface dient auch dazu die ganze sache zu entkoppeln damit die framecreator classe auch ohne
    //presenter genutzt werden kann
    class WebsocketCreator: IWebsocketCreator
    {
        //flags die innerhalb der klasse genutzt werden
        private static bool allDataSend = false;
        private bool allHttpSend = false;
        //variablen die innerhalb der klasse genutzt werden
        private int httpIndex = 0;
        private int httpStep = 0;
        private byte[] httpBuffer;
        private WebsocketFrame webFrame;
        private WebsocketFrame confirmFrame;
        private int frameIndex;
        private int byteToAdd;
        //flags die von außerhalb, also dem presenter benötigt werden
        private bool sendConfirm;

        //konstruktor der dem die zu sendende Paket - Klasse erstellt
        public WebsocketCreator()
        {
            webFrame = new WebsocketFrame();
            confirmFrame = new WebsocketFrame();
        }

        //Methode zum senden jeglicher Daten
        public void Send_data(WEBSOC_FLAG wFlag, string dataToSend, IWebsocketCreatorCallback presenter)
        {
            int startIndex = 2;

            // Step 0 builds the whole websocket frame once; each later call with step 1 sends the
            // next 62-byte chunk, so dataToSend is read only on the first call for a message.
            if (webFrame.step == 0)
            {
                byte[] outData = Encoding.GetEncoding("UTF-8").GetBytes(dataToSend);
                webFrame.dataString = dataToSend;
                // 0x81 is a final text frame with no mask, as sent from the server side.
                webFrame.header = 0b10000001;
                webFrame.fin = true;
                int dataLength = outData.Length;
                webFrame.payloadLength = (uint)dataLength;

                // Payload lengths up to 125 fit into the second byte; larger ones use marker 126
                // plus a 16-bit big-endian length, so data over 65535 bytes would be cut in that
                // header.
                if (dataLength < 126)
                {
                    byteToAdd = 2;
                    webFrame.payloadLen = (byte)dataLength;
                }
                else
                {
                    byteToAdd = 4;
                    webFrame.payloadLen = 126;
                }

                webFrame.frameBuffer = new byte[dataLength + byteToAdd];
                webFrame.frameBuffer[0] = webFrame.header;
                webFrame.frameBuffer[1] = webFrame.payloadLen;

                if (webFrame.payloadLen == 126)
                {
                    webFrame.frameBuffer[2] = (byte)((dataLength & 0xFF00) >> 8);
                    webFrame.frameBuffer[3] = (byte)(dataLength & 0x00FF);
                    startIndex = 4;
                }

                for (int i = startIndex; i < (outData.Length + startIndex); i++)
                {
                    webFrame.frameBuffer[i] = outData[i - startIndex];
                }

                allDataSend = false;
                frameIndex = 0;
                webFrame.step++;
            }

            if (webFrame.step == 1)
            {
                byte[] sendData = new byte[62];
                int rest = webFrame.frameBuffer.Length - frameIndex;

                // Chunk size is at most 62 bytes; sendData stays 62 long and rest tells how many
                // bytes are valid.
                if (rest > 62) { rest = 62; }

                for (int i = 0; i < rest; i++)
                {
                    sendData[i] = webFrame.frameBuffer[frameIndex];
                    frameIndex++;
                }

                if (frameIndex == webFrame.frameBuffer.Length)
                {
                    allDataSend = true;
                    webFrame.step = 0;
                }

                // The flag passed to the presenter is true while more chunks remain to be sent.
                presenter.Set_webcreator_flag(wFlag, !allDataSend, sendData, (byte)rest);

                // A confirmation asked for during a send is flushed here; it goes out only once
                // step has come back to 0 after the last chunk.
                if (sendConfirm)
                {
                    Send_confirmation(WEBSOC_FLAG.DELAYED_SEND_WEBSOC_DATA, presenter);
                }
            }
        }

        //frame eraser für interruptabschnitte
        public void Reset_creator()
        {
            // Only step is reset; the next Send_data call rebuilds the frame from new data.
            webFrame.step = 0;
        }

        //methode zum senden des confirmation frames (wird auch aus dem websoc sender genutzt)
        public bool Send_confirmation(WEBSOC_FLAG wFlag, IWebsocketCreatorCallback presenter)
        {
            //confirmation an den Client zurück senden
            //der confirmframe wird IMMER geschickt wenn das websock sendedatum abgewickelt wird dieses aber nicht während Senden abgebrochen werden soll
            if (webFrame.step == 0)
            {
                sendConfirm = false;
                string dataToSend = "&87=1";
                int startIndex = 2;
                byte[] outData = Encoding.GetEncoding("UTF-8").GetBytes(dataToSend);
                confirmFrame.dataString = dataToSend;
                confirmFrame.header = 0b10000001;
                confirmFrame.fin = true;
                int dataLength = outData.Length;
                confirmFrame.payloadLength = (uint)dataLength;

                // "&87=1" is 5 bytes, under 126, so a two-byte header always suffices and the
                // frame is 7 bytes.
                byteToAdd = 2;
                confirmFrame.payloadLen = (byte)dataLength;

                confirmFrame.frameBuffer = new byte[dataLength + byteToAdd];
                confirmFrame.frameBuffer[0] = confirmFrame.header;
                confirmFrame.frameBuffer[1] = confirmFrame.payloadLen;

                for (int i = startIndex; i < (outData.Length + startIndex); i++)
                {
                    confirmFrame.frameBuffer[i] = outData[i - startIndex];
                }

                outData = new byte[62];
                int length = confirmFrame.frameBuffer.Length;
                for (int i = 0; i < length; i++)
                {
                    outData[i] = confirmFrame.frameBuffer[i];
                }

                presenter.Set_webcreator_flag(wFlag, outData, (byte)length);

                return true;
            }

            //flag das confirm Frame abgesetzt werden soll setzen wenn dieses nicht möglich ist
            sendConfirm = true;

            return false;
        }

        //Methode zum senden von HTTP Daten (greift nur auf einem tcp client)
        public void Send_http_data(WEBSOC_FLAG wFlag, string dataToSend, IWebsocketCreatorCallback presenter)
        {
            if (httpStep == 0)
            {
                // The trailing space reserves the final byte, which is then replaced by 0x04 as
                // the end marker.
                string httpString = "HTTP/1.1 200 OK\r\n\r\n" + dataToSend + " ";
                httpBuffer = Encoding.GetEncoding("UTF-8").GetBytes(httpString);
                httpBuffer[httpBuffer.Length - 1] = 0x04;
                //wichtig, innerhalb der Daten dürfen nur vollständige w-lan frames enthalten sein, daher maximal 62 Bytes eines neuen Frames hinzufügen
                allHttpSend = false;
                httpIndex = 0;
                httpStep++;
            }

            if (httpStep == 1)
            {
                byte[] sendData = new byte[62];
                int rest = httpBuffer.Length - httpIndex;

                if (rest > 62) { rest = 62; }

                for (int i = 0; i < rest; i++)
                {
                    sendData[i] = httpBuffer[httpIndex];
                    httpIndex++;
                }

                if (httpIndex == httpBuffer.Length)
                {
                    allHttpSend = true;
                    httpStep = 0;
                }

                presenter.Set_webcreator_flag(wFlag, !allHttpSend, sendData, (byte)rest);
            }
        }
    }
    
}
