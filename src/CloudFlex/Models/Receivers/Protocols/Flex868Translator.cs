// Part of the model library DTM.CloudFlex, written in the project from its callers (CorePresenter,
// Form1 parts, Entity/FrameCreator, Entity/FlexObjectCreator, Help/*): only the members they use.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using DTM.CloudFlex.Models.Receivers.Controllers;
using DTM.CloudFlex.Models.Receivers.Events;
using DTM.CloudFlex.Models.Receivers.Schedules;

namespace DTM.CloudFlex.Models.Receivers.Protocols
{
    /// <summary>
    /// Codec of the receiver's text records. A frame is a run of "&amp;GGFF=value" records (GG the
    /// group in hex, FF the field in decimal), optionally after a "mac=...&amp;sn=..." header;
    /// U+0004 ends a group. The records are those of Entity/FrameCreator:
    ///   01 receiver: 01 description, 02 PIN, 03 firmware ("0206"), 04 network mode, 05 flag char
    ///      (0x40 | bit0 deny new remotes, bit1 PIN on, bit2 no offline events, bit3 clock sync,
    ///      bit5 summer time change), 06 galactic code;
    ///   02 input: 01 channel char (0x40 | ch1 bit0 .. ch4 bit3) or "P" for signalling, 02 seconds,
    ///      03 "0" normally open / "1" normally closed, 04 name, 05 violated text, 06 normal text;
    ///   03..06 channels 1..4: 01 description, 02 mode, 03 time in tenths of a second, 04 "B"
    ///      double click / "@";
    ///   07 remote: 01 position, 02 serial, 03-18 button numbers ("0" unused), 19-34 channel char
    ///      per button, 35 type (1 Standard, 2 MotionPlus, 3 Hex, 4 Mix, 5 Default, 6 Standard433),
    ///      36 lock char (bit0 administration, bit1 remote add), 37 description;
    ///   08 event: 01 number, 02 date ddMMyyyy, 03 time HHmmss, 04 kind (numbered as the report's
    ///      event boxes: 1 assigned remote used, 2 unassigned remote used ... 12 input status
    ///      change ...), 05 remote serial, 06 button or the new input state (1 violated),
    ///      07 channels, 08 flags, 09 position, 10 remote type (as field 35 of a remote);
    ///   0D schedule: 01 number, 02 description, 03 active "1"/"0", 04 time HHMM, 05 days
    ///      (Monday bit0 .. Sunday bit6, decimal), 06 action (0 Disable, 1 Enable, 2 Unlock,
    ///      3 Lock), 07 channel, 08 exception numbers separated by ","; a record with the number
    ///      alone clears the slot;
    ///   0E exception: 01 number, 02 description, 03 start ddMMyyyy, 04 end ddMMyyyy, 05 every
    ///      year "1"/"0"; a record with the number alone clears the slot.
    /// Requests: 82 fetch (0x40 | settings bit0, channels bit1, remotes bit2, events bit3,
    /// schedules bit5; "@" stops a transfer), 83 channel activation (channel char), 84 events
    /// clear, 85 remote removal (position, answered "&amp;86=position"; 0 = all, answered "&amp;85=0"), 87 authority,
    /// 88 bootloader start.
    /// </summary>
    public class Flex868Translator
    {
        /// <summary>
        /// ParseInboundData splits a frame on this character before it reads any records, and every
        /// Send method appends it after each group it builds.
        /// </summary>
        private const char GroupEnd = '\u0004';
        /// <summary>
        /// Numbers and dates are written and read with the invariant culture, so the text form,
        /// such as "1.5" seconds, does not change with the user's regional settings.
        /// </summary>
        private static readonly CultureInfo Inv = CultureInfo.InvariantCulture;
        /// <summary>
        /// The index of a class name in this table is the remote type code of field 35: Standard
        /// gives 1 and Standard433 gives 6. The empty entry at 0 matches no class name, so code 0
        /// is never produced.
        /// </summary>
        private static readonly string[] TypeCodes = { "", "Standard", "MotionPlus", "Hex", "Mix", "Default", "Standard433" };
        /// <summary>
        /// The index is the type code of event field 10, numbered like TypeCodes. Index 0 is only
        /// filler, so EncodeEvent searches from 1 and writes a DEFAULT controller type as 5, never
        /// as 0.
        /// </summary>
        private static readonly ReceiverControllerType[] ControllerTypes =
        {
            ReceiverControllerType.DEFAULT, ReceiverControllerType.STANDARD, ReceiverControllerType.MOTION_PLUS, ReceiverControllerType.HEX,
            ReceiverControllerType.MIX, ReceiverControllerType.DEFAULT, ReceiverControllerType.STANDARD_433
        };

        public List<ReceiverCommand> FetchConfiguration()
        {
            // 'A' is 0x41, that is 0x40 with bit0 set, so only the settings are requested.
            return One("&82=A");
        }

        public List<ReceiverCommand> FetchControllers()
        {
            // 'D' is 0x44, 0x40 with bit2 set, so only the remotes are requested.
            return One("&82=D");
        }

        public List<ReceiverCommand> FetchEvents()
        {
            // 'H' is 0x48, 0x40 with bit3 set, so only the events are requested.
            return One("&82=H");
        }

        public List<ReceiverCommand> CancelFetch()
        {
            // '@' is 0x40 with no bit set, which is the stop request.
            return One("&82=@");
        }

        public List<ReceiverCommand> StartBootloadMode()
        {
            return One("&88=1");
        }

        public List<ReceiverCommand> RequestAllEventsRemove()
        {
            return One("&84=1");
        }

        /// <summary>
        /// Stops any transfer, authorizes, then erases the remote memory. The erase is slow and
        /// answered like a schedule clear, so it carries that type (5 s wait).
        /// </summary>
        public List<ReceiverCommand> RequestAllRemoteControllersRemove()
        {
            // The commands are listed in sending order, with the erase last. Only the erase is
            // given a command type.
            return new List<ReceiverCommand>
            {
                new ReceiverCommand("&82=@"),
                new ReceiverCommand("&87=1"),
                new ReceiverCommand("&85=0", ReceiverCommandType.SCHEDULE_CLEAR)
            };
        }

        /// <summary>One removal per controller; only the position is used.</summary>
        public List<ReceiverCommand> RequestControllerRemove(ReceiverController[] controllers)
        {
            // Each command is "&85=" followed by the position, so position 12 gives "&85=12". A
            // position of 0 would form the erase-all request that
            // RequestAllRemoteControllersRemove builds.
            return controllers.Select(c => new ReceiverCommand("&85=" + c.Position, ReceiverCommandType.REMOTE_UPDATE)).ToList();
        }

        public List<ReceiverCommand> RequestChannelActivation(Flex868 receiver, int[] channelNumbers)
        {
            // ChannelChar drops numbers outside 1..4. Channels 2 and 4 give 0x40|0x02|0x08 = 0x4A,
            // the character 'J'.
            return One("&83=" + ChannelChar(channelNumbers));
        }

        /// <summary>Receiver settings; without overwriteName the receiver keeps its own name.</summary>
        public List<ReceiverCommand> SendReceiver(Flex868 receiver, bool overwriteName)
        {
            // Firmware is left out here; only the backup file form asks for it.
            return One(EncodeReceiver(receiver, overwriteName, false) + GroupEnd);
        }

        public List<ReceiverCommand> SendChannel(ReceiverChannel[] channels)
        {
            // Each channel becomes its own command holding a full group 03..06 closed by U+0004,
            // with no command type given.
            return channels.Select(ch => new ReceiverCommand(EncodeChannel(ch) + GroupEnd)).ToList();
        }

        /// <summary>The input goes as a settings record, each remote as an update awaiting a reply.</summary>
        public List<ReceiverCommand> SendController(ReceiverController[] controllers)
        {
            var result = new List<ReceiverCommand>();
            // The result keeps the order of the array, so an input and remotes can be mixed in one
            // call.
            foreach (var c in controllers)
            {
                // The wired input is written as group 02 with no reply type. Every other
                // controller goes out as a group 07 remote update, including a type not listed in
                // TypeCodes.
                if (c is Flex868ManualController)
                {
                    result.Add(new ReceiverCommand(EncodeInput(c) + GroupEnd));
                }
                else
                {
                    result.Add(new ReceiverCommand(EncodeRemote(c) + GroupEnd, ReceiverCommandType.REMOTE_UPDATE));
                }
            }

            return result;
        }

        public List<ReceiverCommand> SendSchedule(ReceiverSchedule[] schedules)
        {
            // Each schedule becomes one command. A schedule with a null Description is sent as a
            // bare "&0D01=n", which clears that slot.
            return schedules.Select(s => new ReceiverCommand(EncodeSchedule(s) + GroupEnd, ReceiverCommandType.SCHEDULE_UPDATE)).ToList();
        }

        public List<ReceiverCommand> SendScheduleException(ReceiverScheduleException[] exceptions)
        {
            // The same rule as for schedules applies: an exception with a null Description sends
            // only "&0E01=n".
            return exceptions.Select(e => new ReceiverCommand(EncodeException(e) + GroupEnd, ReceiverCommandType.SCHEDULE_EXCEPTION_UPDATE)).ToList();
        }

        public List<ReceiverCommand> SendScheduleClear(int[] scheduleNumbers)
        {
            // The clear is the number-only record, so schedule 3 gives "&0D01=3" followed by
            // U+0004.
            return scheduleNumbers.Select(n => new ReceiverCommand("&0D01=" + n + GroupEnd, ReceiverCommandType.SCHEDULE_CLEAR)).ToList();
        }

        public List<ReceiverCommand> SendScheduleExceptionClear(int[] exceptionNumbers)
        {
            return exceptionNumbers.Select(n => new ReceiverCommand("&0E01=" + n + GroupEnd, ReceiverCommandType.SCHEDULE_CLEAR)).ToList();
        }

        /// <summary>
        /// Turns a frame into model objects in the order of their records. A new object starts when
        /// the group changes, when field 01 or a field already read comes again, or after U+0004.
        /// Requests, replies and unknown groups give no object.
        /// </summary>
        public List<object> ParseInboundData(string frame)
        {
            var result = new List<object>();
            // mac and sn are declared outside the segment loop, so a header read in one segment
            // still applies to a receiver group in a later segment of the same frame.
            string mac = null;
            string sn = null;
            foreach (var segment in frame.Split(GroupEnd))
            {
                // A group of -1 with null fields means no object is open. Add ignores null fields,
                // so an empty segment adds nothing.
                int group = -1;
                Dictionary<int, string> fields = null;
                foreach (var record in SplitRecords(segment))
                {
                    // SplitRecords only yields text that starts at a key, and IsKey requires an
                    // '=' after the key, so eq is never -1 here.
                    int eq = record.IndexOf('=');
                    string key = record.Substring(0, eq);
                    string value = record.Substring(eq + 1);
                    // The header keys only store their values; they never open or close an object.
                    if (key == "mac") { mac = value; continue; }
                    if (key == "sn") { sn = value; continue; }
                    // Two-character keys such as "82" or "85" are requests or replies and are
                    // skipped. Only four-character "GGFF" keys build objects.
                    if (key.Length != 4) continue;

                    // IsKey has already checked that these are hex digits, so the conversion
                    // succeeds; "0D" gives 13.
                    int g = Convert.ToInt32(key.Substring(0, 2), 16);
                    int f;
                    // The field half is decimal, so "0D10" is group 13, field 10. A field half
                    // with hex letters is skipped.
                    if (!int.TryParse(key.Substring(2, 2), NumberStyles.None, Inv, out f)) continue;
                    // Example: "&0701=1&0702=A&0701=2" closes the first remote when field 01 comes
                    // again, which gives two remotes.
                    if (fields == null || g != group || (f == 1 && fields.Count > 0) || fields.ContainsKey(f))
                    {
                        // The object that was open, if any, is handed to Add before the new one
                        // starts.
                        Add(result, group, fields, mac, sn);
                        fields = new Dictionary<int, string>();
                        group = g;
                    }

                    fields[f] = value;
                }

                // The object still open at the end of a segment is closed here, so U+0004 always
                // ends an object.
                Add(result, group, fields, mac, sn);
            }

            return result;
        }

        /// <summary>Records of one group segment; "&amp;" splits only before a record key.</summary>
        private static IEnumerable<string> SplitRecords(string segment)
        {
            // Backup files put "\r\n" after each U+0004, so every segment after the first starts
            // with it. Trimming keeps those characters out of the first record and the last value.
            segment = segment.Trim('\r', '\n');
            int start = -1;
            // The loop runs up to Length inclusive, so the end of the text counts as a final
            // boundary and the last record is yielded.
            for (int i = 0; i <= segment.Length; i++)
            {
                // An '&' counts as a boundary only when a key follows it, so a value such as "A &
                // B" stays whole. start stays -1 until the first key, so any text before that key
                // is dropped.
                bool boundary = i == segment.Length || (segment[i] == '&' && IsKey(segment, i + 1));
                // A segment may begin with a bare key, as the backup's "mac=" header does. That
                // record then starts at 0 instead of after an '&'.
                if (i == 0 && IsKey(segment, 0))
                {
                    start = 0;
                    continue;
                }

                if (!boundary) continue;
                // The record runs from just after the previous '&' up to this boundary, so the '&'
                // itself is never part of a record.
                if (start >= 0) yield return segment.Substring(start, i - start);
                start = i + 1;
            }
        }

        private static bool IsKey(string s, int i)
        {
            // The header keys are recognised only by their exact lowercase text.
            if (string.Compare(s, i, "mac=", 0, 4, StringComparison.Ordinal) == 0 ||
                string.Compare(s, i, "sn=", 0, 3, StringComparison.Ordinal) == 0)
            {
                return true;
            }

            int n = 0;
            while (i + n < s.Length && Uri.IsHexDigit(s[i + n])) n++;
            // "0D05=" is a key because four hex digits are followed by '=', and "82=" is a key
            // with two. "123=" has three digits, so it is not a key.
            return (n == 2 || n == 4) && i + n < s.Length && s[i + n] == '=';
        }

        private static void Add(List<object> result, int group, Dictionary<int, string> f, string mac, string sn)
        {
            if (f == null) return;
            // Groups 03..06 are channels 1..4, so the channel number is the group minus 2. Any
            // group not listed here, such as a reply, adds nothing.
            if (group == 0x01) result.Add(DecodeReceiver(f, mac, sn));
            else if (group == 0x02) result.Add(DecodeInput(f));
            else if (group >= 0x03 && group <= 0x06) result.Add(DecodeChannel(f, group - 2));
            else if (group == 0x07) result.Add(DecodeRemote(f));
            else if (group == 0x08) result.Add(DecodeEvent(f));
            else if (group == 0x0D) result.Add(DecodeSchedule(f));
            else if (group == 0x0E) result.Add(DecodeException(f));
        }

        #region encoders

        /// <summary>Group 01; the file form also carries the firmware version.</summary>
        internal static string EncodeReceiver(Flex868 r, bool withDescription, bool withFirmware)
        {
            var sb = new StringBuilder();
            // Without field 01, DecodeReceiver on the same text gives a null Description.
            if (withDescription) sb.Append("&0101=").Append(r.Description);
            sb.Append("&0102=").Append(r.Pin);
            // D4 pads the version to four digits, so 206 becomes "0206".
            if (withFirmware) sb.Append("&0103=").Append(r.FirmwareVersion.ToString("D4", Inv));
            // The 0x40 base keeps the flag a printable character. For example, PIN on plus clock
            // sync gives 0x40|0x02|0x08 = 0x4A, which is 'J'.
            int flags = 0x40;
            if (r.DenyNewRemotes) flags |= 0x01;
            if (r.IsPinActive) flags |= 0x02;
            if (r.DoNotSendOfflineEvents) flags |= 0x04;
            if (r.AutoClockSync) flags |= 0x08;
            if (r.AutoSummerTimeChange) flags |= 0x20;
            // The int is cast to a single character instead of being written as digits;
            // DecodeReceiver reads the flags back from the first character.
            sb.Append("&0105=").Append((char)flags);
            // A null code writes no field 06. Otherwise the code is lowercased on write and read
            // back unchanged.
            if (r.GalacticCode != null) sb.Append("&0106=").Append(r.GalacticCode.ToLower());
            return sb.ToString();
        }

        internal static string EncodeChannel(ReceiverChannel ch)
        {
            // The group is the channel number plus 2 in hex, so channel 1 is "03" and channel 4 is
            // "06", matching DecodeChannel's group minus 2.
            string g = "&" + (ch.Number + 2).ToString("X2");
            // The time is sent in tenths of a second, so 2.5 s gives 2500 ms / 100 = 25.
            // Math.Round rounds halves to even by default, so 150 ms and 250 ms both become 2.
            return g + "01=" + ch.Description +
                   g + "02=" + ((int)ch.Mode).ToString(Inv) +
                   g + "03=" + ((long)Math.Round(ch.ActivationTime.TotalMilliseconds / 100)).ToString(Inv) +
                   g + "04=" + (ch.IsDoubleClick ? "B" : "@");
        }

        internal static string EncodeInput(ReceiverController input)
        {
            // An input with no buttons is written from a blank button: channel char "@", time "0",
            // field 03 "1" (normally closed) and empty texts.
            var b = input.Buttons.FirstOrDefault() ?? new ReceiverControllerButton();
            // "P" replaces the channel char in signalling mode, and DecodeInput turns "P" back
            // into an empty channel list.
            return "&0201=" + (b.IsSignalizationMode ? "P" : ChannelChar(b.Channels.Select(c => c.Number))) +
                   "&0202=" + b.ActivationTime.TotalSeconds.ToString(Inv) +
                   "&0203=" + (b.UseAscendingSlope ? "0" : "1") +
                   "&0204=" + b.InputStatusDescription +
                   "&0205=" + b.InputStatusActiveDescription +
                   "&0206=" + b.InputStatusInactiveDescription;
        }

        internal static string EncodeRemote(ReceiverController rc)
        {
            // Only the first 16 buttons, in the collection's order, get fields.
            var buttons = rc.Buttons.Take(16).ToList();
            var sb = new StringBuilder();
            sb.Append("&0701=").Append(rc.Position.ToString(Inv));
            sb.Append("&0702=").Append(rc.SerialNumber);
            // Fields 03..18 hold the button numbers, with slot i going to field i+3. Unused slots
            // get "0", which DecodeRemote skips.
            for (int i = 0; i < 16; i++)
            {
                sb.Append("&07").Append((i + 3).ToString("D2")).Append('=')
                  .Append(i < buttons.Count ? buttons[i].Number.ToString(Inv) : "0");
            }

            // Fields 19..34 hold each button's channel char, with slot i going to field i+19, so
            // slot 0 pairs fields 03 and 19.
            for (int i = 0; i < 16; i++)
            {
                sb.Append("&07").Append((i + 19).ToString("D2")).Append('=')
                  .Append(i < buttons.Count ? ChannelChar(buttons[i].Channels.Select(c => c.Number)) : "@");
            }

            // A class name missing from TypeCodes gives -1, and index 0 never matches a name. Both
            // cases fall back to 5, the Default code.
            int code = Array.IndexOf(TypeCodes, rc.GetType().Name);
            sb.Append("&0735=").Append(code > 0 ? code : 5);
            // The locks use the same flag style: 0x40 plus bit0 for administration and bit1 for
            // remote add, so both locks give 0x43, which is 'C'.
            int locks = 0x40 | (rc.HasAdministrationLock ? 0x01 : 0) | (rc.HasRemoteAddLock ? 0x02 : 0);
            sb.Append("&0736=").Append((char)locks);
            sb.Append("&0737=").Append(rc.Description);
            return sb.ToString();
        }

        internal static string EncodeEvent(ReceiverEvent ev)
        {
            // The timestamp is split into date field 02 and time field 03, and DecodeEvent joins
            // them again as "ddMMyyyyHHmmss".
            return "&0801=" + ev.InnerId.ToString(Inv) +
                   "&0802=" + ev.Timestamp.ToString("ddMMyyyy", Inv) +
                   "&0803=" + ev.Timestamp.ToString("HHmmss", Inv) +
                   "&0804=" + ev.Type.ToString(Inv) +
                   "&0805=" + ev.SerialNumber +
                   "&0806=" + ev.Button.ToString(Inv) +
                   "&0809=" + ev.Position.ToString(Inv) +
                   "&0810=" + Array.IndexOf(ControllerTypes, ev.ControllerType, 1);
        }

        /// <summary>A free slot (null description) is sent as its number alone, which clears it.</summary>
        internal static string EncodeSchedule(ReceiverSchedule s)
        {
            string result = "&0D01=" + s.Number.ToString(Inv);
            if (s.Description == null) return result;
            // Relations with no linked exception are left out; the remaining numbers are joined
            // as, for example, "2,5".
            var exceptions = s.ExceptionRelations.Where(r => r.ScheduleException != null)
                .Select(r => r.ScheduleException.Number.ToString(Inv));
            // The time is HHMM with two digits each, so 7:05 gives "0705". A null channel is
            // written as 0, which DecodeSchedule turns back into no channel.
            return result +
                   "&0D02=" + s.Description +
                   "&0D03=" + (s.IsActive ? "1" : "0") +
                   "&0D04=" + s.Time.Hours.ToString("D2") + s.Time.Minutes.ToString("D2") +
                   "&0D05=" + ((int)s.DaysOfWeek).ToString(Inv) +
                   "&0D06=" + ((int)s.Action).ToString(Inv) +
                   "&0D07=" + (s.Channel != null ? s.Channel.Number : 0).ToString(Inv) +
                   "&0D08=" + string.Join(",", exceptions);
        }

        internal static string EncodeException(ReceiverScheduleException e)
        {
            string result = "&0E01=" + e.Number.ToString(Inv);
            if (e.Description == null) return result;
            // The dates are written without separators in the same ddMMyyyy pattern that Date
            // parses.
            return result +
                   "&0E02=" + e.Description +
                   "&0E03=" + e.StartDate.ToString("ddMMyyyy", Inv) +
                   "&0E04=" + e.EndDate.ToString("ddMMyyyy", Inv) +
                   "&0E05=" + (e.EveryYear ? "1" : "0");
        }

        /// <summary>0x40 with bit n-1 set for each channel n of 1..4.</summary>
        private static string ChannelChar(IEnumerable<int> channels)
        {
            // Channels 1 and 3 give 0x40|0x01|0x04 = 0x45, which is 'E'. No channels give '@'.
            int mask = 0x40;
            foreach (int n in channels)
            {
                if (n >= 1 && n <= 4) mask |= 1 << (n - 1);
            }

            return ((char)mask).ToString();
        }

        private static List<ReceiverChannel> ChannelsOf(string flagChar)
        {
            var result = new List<ReceiverChannel>();
            // Only the first character's code is read; a null or empty text gives no channels.
            int mask = string.IsNullOrEmpty(flagChar) ? 0 : flagChar[0];
            for (int n = 1; n <= 4; n++)
            {
                // Only bits 0..3 count, so the 0x40 base and any higher bits are ignored.
                if ((mask & (1 << (n - 1))) != 0) result.Add(new ReceiverChannel { Number = n });
            }

            return result;
        }

        private static List<ReceiverCommand> One(string data)
        {
            // A single command string is wrapped with no command type.
            return new List<ReceiverCommand> { new ReceiverCommand(data) };
        }

        #endregion

        #region decoders

        private static string Get(Dictionary<int, string> f, int field)
        {
            string value;
            // A missing field gives null, which the decoders treat as absent text or a free slot.
            return f.TryGetValue(field, out value) ? value : null;
        }

        private static int Int(Dictionary<int, string> f, int field)
        {
            int value;
            // TryParse leaves 0 on failure, so a missing or non-numeric field reads as 0.
            int.TryParse(Get(f, field), NumberStyles.Integer, Inv, out value);
            return value;
        }

        private static DateTime Date(string text)
        {
            DateTime value;
            // A missing or unreadable date becomes today's date instead of raising an error.
            return DateTime.TryParseExact(text, "ddMMyyyy", Inv, DateTimeStyles.None, out value) ? value : DateTime.Today;
        }

        private static Flex868 DecodeReceiver(Dictionary<int, string> f, string mac, string sn)
        {
            var r = new Flex868
            {
                Description = Get(f, 1),
                Pin = Get(f, 2),
                FirmwareVersion = Int(f, 3),
                GalacticCode = Get(f, 6),
                Mac = mac
            };
            // Id and SerialNumber both come from the header's sn, and only when it parses as a
            // whole number. Without a header both stay 0 and Mac is null.
            long serial;
            if (long.TryParse(sn, NumberStyles.Integer, Inv, out serial))
            {
                r.SerialNumber = serial;
                r.Id = serial;
            }

            string flagText = Get(f, 5);
            // The first character's code holds the flags; a missing field means every flag is off.
            int flags = string.IsNullOrEmpty(flagText) ? 0 : flagText[0];
            r.DenyNewRemotes = (flags & 0x01) != 0;
            r.IsPinActive = (flags & 0x02) != 0;
            r.DoNotSendOfflineEvents = (flags & 0x04) != 0;
            r.AutoClockSync = (flags & 0x08) != 0;
            r.AutoSummerTimeChange = (flags & 0x20) != 0;
            return r;
        }

        private static Flex868ManualController DecodeInput(Dictionary<int, string> f)
        {
            string assoc = Get(f, 1);
            double seconds;
            string time = Get(f, 2);
            // The invariant culture is tried first, then the current one, so "1,5" written under a
            // comma-decimal culture still reads as 1.5 there. If both fail, seconds is 0.
            if (!double.TryParse(time, NumberStyles.Float, Inv, out seconds))
            {
                double.TryParse(time, NumberStyles.Float, CultureInfo.CurrentCulture, out seconds);
            }

            var button = new ReceiverControllerButton
            {
                IsSignalizationMode = assoc == "P",
                Channels = assoc == "P" ? new List<ReceiverChannel>() : ChannelsOf(assoc),
                ActivationTime = TimeSpan.FromSeconds(seconds),
                UseAscendingSlope = Get(f, 3) == "0",
                InputStatusDescription = Get(f, 4),
                InputStatusActiveDescription = Get(f, 5),
                InputStatusInactiveDescription = Get(f, 6)
            };
            // The result is one controller whose single button holds these settings, the form that
            // EncodeInput reads.
            var input = new Flex868ManualController();
            input.Buttons.Add(button);
            return input;
        }

        private static ReceiverChannel DecodeChannel(Dictionary<int, string> f, int number)
        {
            return new ReceiverChannel
            {
                Number = number,
                Description = Get(f, 1),
                Mode = (ReceiverChannelMode)Int(f, 2),
                ActivationTime = TimeSpan.FromMilliseconds(Int(f, 3) * 100.0),
                IsDoubleClick = Get(f, 4) == "B"
            };
        }

        private static RemoteController DecodeRemote(Dictionary<int, string> f)
        {
            RemoteController rc;
            // Code "5" and any unknown or missing code give Default.
            switch (Get(f, 35))
            {
                case "1": rc = new Standard(); break;
                case "2": rc = new MotionPlus(); break;
                case "3": rc = new Hex(); break;
                case "4": rc = new Mix(); break;
                case "6": rc = new Standard433(); break;
                default: rc = new Default(); break;
            }

            rc.Position = Int(f, 1);
            rc.SerialNumber = Get(f, 2);
            rc.Description = Get(f, 37);
            string locks = Get(f, 36);
            int lockFlags = string.IsNullOrEmpty(locks) ? 0 : locks[0];
            rc.HasAdministrationLock = (lockFlags & 0x01) != 0;
            rc.HasRemoteAddLock = (lockFlags & 0x02) != 0;
            // A zero or unreadable button number marks an unused slot. Each kept button takes its
            // channels from field 19+i of the same slot.
            for (int i = 0; i < 16; i++)
            {
                int number = Int(f, 3 + i);
                if (number == 0) continue;
                rc.Buttons.Add(new ReceiverControllerButton { Number = number, Channels = ChannelsOf(Get(f, 19 + i)) });
            }

            return rc;
        }

        private static ReceiverEvent DecodeEvent(Dictionary<int, string> f)
        {
            DateTime time;
            // When the date or time is missing or malformed, TryParseExact leaves time as
            // DateTime.MinValue.
            DateTime.TryParseExact(Get(f, 2) + Get(f, 3), "ddMMyyyyHHmmss", Inv, DateTimeStyles.None, out time);
            long id;
            // An unreadable event number leaves InnerId at 0.
            long.TryParse(Get(f, 1), NumberStyles.Integer, Inv, out id);
            // Codes outside 1..6, including 0, fall back to DEFAULT.
            int code = Int(f, 10);
            return new ReceiverEvent
            {
                InnerId = id,
                Timestamp = time,
                Type = Int(f, 4),
                SerialNumber = Get(f, 5),
                Button = Int(f, 6),
                Position = Int(f, 9),
                ControllerType = code > 0 && code < ControllerTypes.Length ? ControllerTypes[code] : ReceiverControllerType.DEFAULT
            };
        }

        private static ReceiverSchedule DecodeSchedule(Dictionary<int, string> f)
        {
            var s = new ReceiverSchedule { Number = Int(f, 1), Description = Get(f, 2) };
            // A record without a description is a free slot, so it is returned holding only its
            // number, mirroring EncodeSchedule.
            if (s.Description == null) return s;

            // "0705" gives hour 7 and minute 5. Missing parts stay 0; for example, "7" gives 0:00,
            // because the hour needs two characters.
            string hhmm = Get(f, 4) ?? "";
            int hour, minute;
            int.TryParse(hhmm.Length >= 2 ? hhmm.Substring(0, 2) : "", out hour);
            int.TryParse(hhmm.Length > 2 ? hhmm.Substring(2) : "", out minute);
            s.Time = new TimeSpan(hour, minute, 0);
            s.IsActive = Get(f, 3) == "1";
            s.DaysOfWeek = (DaysOfWeek)Int(f, 5);
            s.Action = (ReceiverScheduleAction)Int(f, 6);
            int channel = Int(f, 7);
            // Channel 0 or a missing field means no channel, matching the 0 that EncodeSchedule
            // writes for none.
            s.Channel = channel > 0 ? new ReceiverChannel { Number = channel } : null;
            foreach (var part in (Get(f, 8) ?? "").Split(new[] { ',' }, StringSplitOptions.RemoveEmptyEntries))
            {
                int number;
                if (!int.TryParse(part, NumberStyles.Integer, Inv, out number)) continue;
                // Each linked exception is a stub holding only its number. ExceptionNumbers gets
                // the same numbers in the same order, and non-numeric parts are skipped.
                s.ExceptionRelations.Add(new ReceiverScheduleToExceptionRelation
                {
                    ScheduleException = new ReceiverScheduleException { Number = number }
                });
                s.ExceptionNumbers.Add(number);
            }

            // IncludeExceptions is true only when at least one exception number was read.
            s.IncludeExceptions = s.ExceptionRelations.Count > 0;
            return s;
        }

        private static ReceiverScheduleException DecodeException(Dictionary<int, string> f)
        {
            var e = new ReceiverScheduleException { Number = Int(f, 1), Description = Get(f, 2) };
            // A record without a description is a free slot and keeps only its number.
            if (e.Description == null) return e;
            // Unreadable start or end dates fall back to today through Date.
            e.StartDate = Date(Get(f, 3));
            e.EndDate = Date(Get(f, 4));
            e.EveryYear = Get(f, 5) == "1";
            return e;
        }

        #endregion
    }
}
