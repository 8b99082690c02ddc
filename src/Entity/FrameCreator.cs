using PELLEBEX.Help;
using System;
using System.Collections.Generic;

namespace PELLEBEX.Entity
{
    class FrameCreator
    {
        //authority frame erstellen (Setzt Empfänger auf authorisiert)
        public static string Create_authority_frame(bool status)
        {
            // Yields "&87=1" for true and "&87=0" for false. The text matches the confirmation
            // that WebsocketCreator.Send_confirmation builds.
            string outString = "&87=";

            if (status) { outString += "1"; }
            else        { outString += "0"; }

            return outString;
        }

        //abfrage frame erstellen um Primär einstellungen zu erhalten
        public static string Create_main_settings_request_frame()
        {
            // The request frames share the &82= key and differ only in the selector character
            // after it.
            return "&82=A";
        }

        //abfrage frame erstellen um Channel einstellungen zu erhalten
        public static string Create_channel_settings_request_frame()
        {
            return "&82=B";
        }

        //abfrage frame erstellen um Remote einstellungen zu erhalten
        public static string Create_remotes_request_frame()
        {
            return "&82=D";
        }

        //abfrage frame erstellen um Event einstellungen zu erhalten
        public static string Create_events_request_frame()
        {
            return "&82=H";
        }

        //abfrage frame erstellen um Schedule einstellungen zu erhalten
        public static string Create_schedulers_request_frame()
        {
            return "&82=`";
        }

        //abfrage ping antwort erstellen
        public static string Create_pong_response()
        {
            return "ping";
        }

        //properties Frame erstellen
        public static string Create_properties_frame(List<string> parameters, bool addId)
        {
            // Bit 6 is preset, so every flag combination stays within 0x40 to 0x6F and maps to a
            // printable character. For example, setting parameters 6 and 4 gives 0x41 | 0x08 =
            // 0x49, which is sent as 'I'.
            byte fByte = 0b01000000;
            string outString;
            //ist der sendungen nicht vom PC sondern vom Zielgerät ist also kein id der web connection mit dabei
            //so darf auch nicht das &0012= in der mitte stehen da nur 0101 des fc gesad wird 
            if (addId)  { outString = "mac=FFFFFFFFFFFF&sn=328&0101="; }
            else        { outString = "&0101="; }

            // parameters must hold at least eight strings. Indices 0 and 1 are plain values, 2 is
            // lowercased, and 3 to 7 are flags that count only when exactly "1".
            outString += parameters[0];
            outString += "&0102=";
            outString += parameters[1];
            // Flag bits do not follow list order: index 6 sets bit 0, 3 sets bit 1, 7 sets bit 2,
            // 4 sets bit 3 and 5 sets bit 5. Bit 4 is never set here.
            if (parameters[6].Equals("1"))  {fByte = (byte)(fByte | 0b00000001);}
            if (parameters[3].Equals("1"))  {fByte = (byte)(fByte | 0b00000010);}
            if (parameters[7].Equals("1"))  {fByte = (byte)(fByte | 0b00000100);}
            if (parameters[4].Equals("1"))  {fByte = (byte)(fByte | 0b00001000);}   
            if (parameters[5].Equals("1"))  {fByte = (byte)(fByte | 0b00100000);}          
            outString += "&0105="+ System.Convert.ToChar(fByte);
            outString += "&0106=" + parameters[2].ToLower();
            if (!addId) { outString += "\u0004"; }
            else { outString += "&0103=0206&0104=2"; }

            return outString;
        }
        
        //channels paket frame erstellen
        public static string Create_channels_frame(List<string> parameters)
        {
            string outString = "&0301=";
            outString += parameters[0];
            outString += "&0302=";
            outString += parameters[1];
            outString += "&0303=";
            outString += parameters[2];
            outString += "&0304=";
            outString += parameters[3];
            outString += "\u0004";
            outString += "&0401=";
            outString += parameters[4];
            outString += "&0402=";
            outString += parameters[5];
            outString += "&0403=";
            outString += parameters[6];
            outString += "&0404=";
            outString += parameters[7];
            outString += "\u0004";
            outString += "&0501=";
            outString += parameters[8];
            outString += "&0502=";
            outString += parameters[9];
            outString += "&0503=";
            outString += parameters[10];
            outString += "&0504=";
            outString += parameters[11];
            outString += "\u0004";
            outString += "&0601=";
            outString += parameters[12];
            outString += "&0602=";
            outString += parameters[13];
            outString += "&0603=";
            outString += parameters[14];
            outString += "&0604=";
            outString += parameters[15];
            outString += "\u0004";

            return outString;
        }

        //input paket frame erstellen
        public static string Create_input_frame(List<string> parameters)
        {
            string outString = "&0201=";
            outString += parameters[0];
            outString += "&0202=";
            outString += parameters[1];
            outString += "&0203=";
            outString += parameters[2];
            outString += "&0204=";
            outString += parameters[3];
            outString += "&0205=";
            outString += parameters[4];
            outString += "&0206=";
            outString += parameters[5];
            outString += "\u0004";

            return outString;
        }
        
        //schedule paket frame erstellen
        public static string Create_schedule_frame(List<string> scheduleData, int scheduleCnt)
        {
            string outString = "";

            // scheduleCnt counts list entries, not schedules. Each pass emits eight fields from
            // eight consecutive entries, so 16 gives two runs of 0D01 to 0D08 from entries 0 to
            // 15. A count of zero returns an empty string.
            for (int i = 0; i < scheduleCnt; i += 8)
            {
                outString += "&0D01=";
                outString += scheduleData[i + 0];
                outString += "&0D02=";
                outString += scheduleData[i + 1];
                outString += "&0D03=";
                outString += scheduleData[i + 2];
                outString += "&0D04=";
                outString += scheduleData[i + 3];
                outString += "&0D05=";
                outString += scheduleData[i + 4];
                outString += "&0D06=";
                outString += scheduleData[i + 5];
                outString += "&0D07=";
                outString += scheduleData[i + 6];
                outString += "&0D08=";
                outString += scheduleData[i + 7];
            }

            return outString;
        }

        //exception paket frame erstellen
        public static string Create_exception_frame(List<string> exceptionData, int exceptionCnt)
        {
            string outString = "";

            //da immer ein Paket übertragen werden sollen dieses in 5er Gruppen erstellen
            for (int i = 0; i < exceptionCnt; i += 5)
            {
                // Same stepping as the schedule frame, in groups of five: an exceptionCnt of 10
                // reads entries 0 to 9 into two runs of 0E01 to 0E05.
                outString += "&0E01=";
                outString += exceptionData[i + 0];
                outString += "&0E02=";
                outString += exceptionData[i + 1];
                outString += "&0E03=";
                outString += exceptionData[i + 2];
                outString += "&0E04=";
                outString += exceptionData[i + 3];
                outString += "&0E05=";
                outString += exceptionData[i + 4];
            }

            return outString;
        }

        //wird genutzt zum erstellen eines den Paketen für einen einzelnen Remote Controller
        public static string Create_remote_control_frame(List<string> rcData, List<UiDataRecord> btnConfig)
        {
            byte settingByte = 0b01000000;
            string outString = "";

            // With fewer than six rcData entries nothing is built and an empty string is returned.
            // Entries 0 and 1 fill 0701 and 0702, 2 is the type name, 3 goes to 0737, and 4 and 5
            // are flags.
            if (rcData.Count >= 6)
            {
                outString += "&0701=";
                outString += rcData[0];
                outString += "&0702=";
                outString += rcData[1];
                // Always writes sixteen button slots, keys 0703 to 0718. Slots past
                // btnConfig.Count get "0", and records beyond sixteen are ignored. Element 0 of
                // each record's data is the slot value.
                for (int i = 0; i < 16; i++)
                {
                    if (i < btnConfig.Count)
                    {
                        outString += ("&07" + (i + 3).ToString("D2")) + "=";
                        outString += btnConfig[i].Get_single_object_data()[0].ToString();
                    }
                    else
                    {
                        outString += ("&07" + (i + 3).ToString("D2")) + "=";
                        outString += "0";
                    }
                }
                //jedes Byte des RC an / aus Paketes erstellen
                for (int i = 0; i < 16; i++)
                {
                    // Elements 1 to 4 of each record's data must be boxed bools and set bits 0 to
                    // 3, under keys 0719 to 0734 for the same sixteen slots. For example, elements
                    // 1 and 3 true give 0x45, which is sent as 'E'.
                    settingByte = 0b01000000;
                    if (i < btnConfig.Count)
                    {
                        if ((bool)btnConfig[i].Get_single_object_data()[1])
                            settingByte = (byte)(settingByte | 0b00000001);

                        if ((bool)btnConfig[i].Get_single_object_data()[2])
                            settingByte = (byte)(settingByte | 0b00000010);

                        if ((bool)btnConfig[i].Get_single_object_data()[3])
                            settingByte = (byte)(settingByte | 0b00000100);

                        if ((bool)btnConfig[i].Get_single_object_data()[4])
                            settingByte = (byte)(settingByte | 0b00001000);

                        outString += ("&07" + (i + 19).ToString("D2")) + "=";
                        outString += Convert.ToChar(settingByte);
                    }
                    else
                    {
                        outString += ("&07" + (i + 19).ToString("D2")) + "=";
                        // '@' is 0x40, the character of a setting byte with no flag bits, so empty
                        // slots read as all flags off.
                        outString += "@";
                    }
                }

                outString += "&0735=";
                outString += Get_type_code(rcData[2]);

                // Reset before the final byte, which holds only rcData 4 as bit 0 and rcData 5 as
                // bit 1.
                settingByte = 0b01000000;
                if (rcData[4].Equals("1"))  { settingByte = (byte)(settingByte | 0b00000001); }
                if (rcData[5].Equals("1"))  { settingByte = (byte)(settingByte | 0b00000010); }
                outString += "&0736=";
                outString += Convert.ToChar(settingByte);
                outString += "&0737=";
                outString += rcData[3];
            }

            return outString;
        }

        //extra funktion damit nicht alles im array komisch strukturiert werden muss
        private static string Get_type_code(string type)
        {
            string returnValue = "";

            // The match is exact and case-sensitive, so any name not listed, including a
            // differently cased one, yields "5".
            switch (type)
            {
                case "Standard":
                    returnValue = "1";
                    break;
                case "MotionPlus":
                    returnValue = "2";
                    break;
                case "Hex":
                    returnValue = "3";
                    break;
                case "Mix":
                    returnValue = "4";
                    break;
                case "Standard433":
                    returnValue = "6";
                    break;
                default:
                    returnValue = "5";
                    break;
            }

            return returnValue;
        }
    }
}
