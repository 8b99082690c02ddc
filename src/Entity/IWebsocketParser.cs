/*
 * Describes the receiving side of the websocket layer. Raw bytes go into Parse_data or
 * HtmlParse_data, and progress is reported through the callback as WEBSOC_FLAG values. The decoded
 * frame, serial, HTTP frame and value are read afterwards.
 */
using PELLEBEX.Entity;

namespace PELLEBEX.Entity
{
    interface IWebsocketParser
    {
        void Parse_data(byte[] data, IWebsocParserCallback presenter);

        /// <summary>
        /// These getters take no arguments, so they can only return what the implementation holds
        /// from earlier calls.
        /// </summary>
        string Get_decoded_websocket_frame();

        string Get_serial_from_websocket_frame();

        void HtmlParse_data(byte[] data, IWebsocParserCallback presenter);

        string Get_http_frame();

        void Reset_parser();

        string Get_websoc_value();

        void SetBreak(bool isBreak);
    }

    interface IWebsocParserCallback
    {
        void Set_websoc_flag(WEBSOC_FLAG flag,bool value);
    }

    /// <summary>
    /// Both IWebsocParserCallback and IWebsocketCreatorCallback use this enum, so one flag set
    /// covers receiving and sending.
    /// </summary>
    public enum WEBSOC_FLAG
    {
        DATA_PROCESSING_DONE,
        DATA_READY_TO_USE,
        DATA_PROCESSING_NEEDED,
        SEND_WEBSOC_DATA,
        DELAYED_SEND_WEBSOC_DATA,
        HTTP_READY_TO_USE,
    }
}
