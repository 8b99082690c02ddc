/*
 * Holds one device's settings as strings, with six boolean flags packed into the one-character
 * status string. makeFlag packs the booleans into status and readFlag unpacks them, so after
 * editing one side, convert it before the other side is read. The copy constructor copies the
 * strings and then calls readFlag, so a copy's booleans come from its status text, not from the
 * original's booleans.
 */
namespace PELLEBEX
{
    public class FlexSettings
    {
        public string description;
        public string pin;
        public string gCode;
        public string firmware;
        public string wifi;
        public string status;
        public bool blokadaZdalnego;
        public bool pinIsSet;
        public bool warrantyTime;
        public bool autoTime;
        public bool summerTime;
        public bool autoSummerTime;

        public string handSterChannels;
        public string handSterStimTime;
        public string handSterEdge;
        public string handSterName;
        public bool statInput;

        /// <summary>
        /// Each channel array holds four entries, indexed 0 to 3. The parameterless constructor
        /// fills them with empty strings.
        /// </summary>
        public string[] channelsDescription;
        public string[] channelsMode;
        public string[] channelsTime;
        public string[] channelsFlag;

        public FlexSettings()
        {
            description = "";
            pin = "";
            gCode = "";
            firmware = "";
            wifi = "";
            status = "";
            handSterChannels = "";
            handSterStimTime = "";
            handSterEdge = "";
            handSterName = "";
            channelsDescription = new string[] { "", "", "", "" };
            channelsMode = new string[] { "", "", "", "" };
            channelsTime = new string[] { "", "", "", "" };
            channelsFlag = new string[] { "", "", "", "" };
        }

        public FlexSettings(FlexSettings orginal)
        {
            description = orginal.description;
            pin = orginal.pin;
            gCode = orginal.gCode;
            firmware = orginal.firmware;
            wifi = orginal.wifi;
            status = orginal.status;
            handSterChannels = orginal.handSterChannels;
            handSterStimTime = orginal.handSterStimTime;
            handSterEdge = orginal.handSterEdge;
            handSterName = orginal.handSterName;
            // Arrays are reference types, so these four assignments make the copy share the
            // original's channel arrays: writing an element through either object changes both.
            channelsDescription = orginal.channelsDescription;
            channelsMode = orginal.channelsMode;
            channelsTime = orginal.channelsTime;
            channelsFlag = orginal.channelsFlag;
            // Recomputes the six flag booleans from the copied status. statInput is neither copied
            // nor derived here, so it stays false.
            readFlag();
        }

        public void readFlag()
        {
            // Status is turned into UTF-8 bytes and only the first byte is examined, with bits 0
            // to 5 mapping to the six flags. An empty status gives an empty array and the index
            // below throws, so status must hold at least one character first.
            byte[] flagByte = System.Text.Encoding.GetEncoding(65001).GetBytes(status);

            if((flagByte[0] & 0b00000001) != 0)
            {
                blokadaZdalnego = true;
            }
            else
            {
                blokadaZdalnego = false;
            }
            if ((flagByte[0] & 0b00000010) != 0)
            {
                pinIsSet = true;
            }
            else
            {
                pinIsSet = false;
            }
            if ((flagByte[0] & 0b00000100) != 0)
            {
                warrantyTime = true;
            }
            else
            {
                warrantyTime = false;
            }
            if ((flagByte[0] & 0b00001000) != 0)
            {
                autoTime = true;
            }
            else
            {
                autoTime = false;
            }
            if ((flagByte[0] & 0b00010000) != 0)
            {
                summerTime = true;
            }
            else
            {
                summerTime = false;
            }
            if ((flagByte[0] & 0b00100000) != 0)
            {
                autoSummerTime = true;
            }
            else
            {
                autoSummerTime = false;
            }
        }

        public void makeFlag()
        {
            // Starting from 0x40 keeps the byte between 0x40 and 0x7F, which is ASCII, so it
            // decodes to one character. For example, with blokadaZdalnego and autoTime set, 0x40 |
            // 0x01 | 0x08 = 0x49, the character I, and readFlag on that status restores exactly
            // those two flags.
            byte[] flagByte = { 0x40 };
            if (blokadaZdalnego)
            {
                flagByte[0] |= 0b00000001;
            }
            if (pinIsSet)
            {
                flagByte[0] |= 0b00000010;
            }
            if (warrantyTime)
            {
                flagByte[0] |= 0b00000100;
            }
            if (autoTime)
            {
                flagByte[0] |= 0b00001000;
            }
            if (summerTime)
            {
                flagByte[0] |= 0b00010000;
            }
            if (autoSummerTime)
            {
                flagByte[0] |= 0b00100000;
            }
            status = System.Text.Encoding.GetEncoding(65001).GetString(flagByte);
        }
    }
}
