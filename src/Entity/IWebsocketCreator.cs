/*
 * Describes the sending side of the websocket layer. Each send method takes a WEBSOC_FLAG and a
 * callback, and the implementation reports back through that callback with flags and an optional
 * byte payload.
 */
using PELLEBEX.Entity;

namespace PELLEBEX.Entity
{
    interface IWebsocketCreator
    {
        void Send_data(WEBSOC_FLAG wFlag, string dataToSend, IWebsocketCreatorCallback presenter);

        bool Send_confirmation(WEBSOC_FLAG wFlag, IWebsocketCreatorCallback presenter);

        void Send_http_data(WEBSOC_FLAG wFlag, string dataToSend, IWebsocketCreatorCallback presenter);

        void Reset_creator();
    }

    interface IWebsocketCreatorCallback
    {
        /// <summary>
        /// dataLength is a byte, so a reported payload length can only be 0 to 255.
        /// </summary>
        void Set_webcreator_flag(WEBSOC_FLAG flag, bool value,byte[] data,byte dataLength);

        void Set_webcreator_flag(WEBSOC_FLAG flag, byte[] data, byte dataLength);
    }
}
