/*
 * Checks that inbound receiver frames and outbound commands agree by building a frame, parsing it
 * with Flex868Translator.ParseInboundData, sending the parsed objects back through the matching
 * Send or Request method, and parsing the command data again. Each model type is flattened into
 * one pipe-separated string, so a single equality assertion compares every field at once and shows
 * the whole record when it fails. The last tests cover backup files: BackupPackagesStorage maps a
 * BackupContents mask to a file extension and back, and FlexFileManager writes and reads a
 * receiver file whose sections follow that mask.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using DTM.CloudFlex.Models;
using DTM.CloudFlex.Models.Receivers;
using DTM.CloudFlex.Models.Receivers.Controllers;
using DTM.CloudFlex.Models.Receivers.Events;
using DTM.CloudFlex.Models.Receivers.Protocols;
using DTM.CloudFlex.Models.Receivers.Schedules;
using PELLEBEX.Entity;
using PELLEBEX.Help;
using Xunit;

namespace PELLEBEX.Tests
{
    /// <summary>
    /// The model library: the record codec against the project's own frame builders and record
    /// creators, and the receiver files through Help/FlexFileManager.
    /// </summary>
    public class ModelTests
    {
        /// <summary>
        /// One translator serves every test; each test only calls its parse and build methods on
        /// it.
        /// </summary>
        private readonly Flex868Translator translator = new Flex868Translator();

        /// <summary>
        /// Asserts that the parse gave exactly one object and that it is of type T, then returns it
        /// typed, so callers can chain on a single expected record.
        /// </summary>
        private static T Single<T>(List<object> parsed)
        {
            Assert.Single(parsed);
            return Assert.IsType<T>(parsed[0]);
        }

        private static string ReceiverText(Flex868 r)
        {
            // Joins the receiver's editable settings in one fixed order; round-trip tests compare
            // two of these strings instead of field by field.
            return $"{r.Description}|{r.Pin}|{r.GalacticCode}|{r.IsPinActive}|{r.AutoClockSync}|{r.AutoSummerTimeChange}|{r.DenyNewRemotes}|{r.DoNotSendOfflineEvents}";
        }

        private static string ChannelText(ReceiverChannel c)
        {
            // Includes ActivationTime as a TimeSpan string, so a change in the time unit shows up
            // as a different text such as 00:01:30.5000000.
            return $"{c.Number}|{c.Description}|{c.Mode}|{c.ActivationTime}|{c.IsDoubleClick}";
        }

        private static string ControllerText(ReceiverController c)
        {
            // Starts with the runtime type name, so a remote that comes back as another kind fails
            // even when every field matches; each button then adds its number, its channel numbers
            // joined by commas, and its input texts, with buttons separated by semicolons.
            return $"{c.GetType().Name}|{c.Position}|{c.SerialNumber}|{c.Description}|{c.HasAdministrationLock}|{c.HasRemoteAddLock}|" +
                   string.Join(";", c.Buttons.Select(b => b.Number + ":" + string.Join(",", b.Channels.Select(ch => ch.Number)) +
                                                          $"|{b.IsSignalizationMode}|{b.UseAscendingSlope}|{b.ActivationTime}|{b.InputStatusDescription}|{b.InputStatusActiveDescription}|{b.InputStatusInactiveDescription}"));
        }

        private static string ScheduleText(ReceiverSchedule s)
        {
            // Channel is null-conditional because a cleared or empty schedule has no channel; the
            // exception numbers come from ExceptionRelations, not from ExceptionNumbers.
            return $"{s.Number}|{s.Description}|{s.IsActive}|{s.Time}|{s.DaysOfWeek}|{s.Action}|{s.Channel?.Number}|" +
                   string.Join(",", s.ExceptionRelations.Select(r => r.ScheduleException.Number));
        }

        private static string ExceptionText(ReceiverScheduleException e)
        {
            // Dates use the short date format, so only the day is compared and the time of day is
            // ignored.
            return $"{e.Number}|{e.Description}|{e.StartDate:d}|{e.EndDate:d}|{e.EveryYear}";
        }

        [Fact]
        public void Settings_frame_of_the_properties_page_is_read_and_sent_back()
        {
            // Description, PIN, code, PIN on, clock sync, summer time change, deny remotes, no offline events.
            var frame = FrameCreator.Create_properties_frame(new List<string> { "Hall A", "4321", "1A2B", "1", "0", "1", "1", "0" }, true);
            // FirmwareVersion and SerialNumber are not in the value list, so the values checked
            // below come from the frame builder itself.
            var r = Single<Flex868>(translator.ParseInboundData(frame));
            // Shows the code "1A2B" coming back in lower case, and the "1"/"0" flags turning into
            // True/False in the order of the list.
            Assert.Equal("Hall A|4321|1a2b|True|False|True|True|False", ReceiverText(r));
            Assert.Equal(206, r.FirmwareVersion);
            Assert.Equal(328, r.SerialNumber);

            // Two flags are changed before sending, so the round trip shows the command carries
            // new values and does not echo the parsed frame.
            r.AutoClockSync = true;
            r.DoNotSendOfflineEvents = true;
            // Only the first command's Data is parsed; the settings go out as that one command.
            var back = Single<Flex868>(translator.ParseInboundData(translator.SendReceiver(r, true)[0].Data));
            Assert.Equal(ReceiverText(r), ReceiverText(back));

            // Without overwriting the name the receiver keeps its own description.
            Assert.Null(Single<Flex868>(translator.ParseInboundData(translator.SendReceiver(r, false)[0].Data)).Description);
        }

        [Fact]
        public void Channels_frame_gives_four_channels_and_they_go_back_one_command_each()
        {
            // Each channel has four values: description, mode, activation time and a double-click
            // marker, where "B" gives IsDoubleClick true and "@" false.
            var frame = FrameCreator.Create_channels_frame(new List<string>
            {
                "Gate", "0", "0", "@", "Door", "1", "905", "B", "Light", "2", "5", "@", "Pump", "1", "12000", "B"
            });
            var channels = translator.ParseInboundData(frame).Cast<ReceiverChannel>().ToList();
            // The times read as tenths of a second: 905 gives 90.5 s = 00:01:30.5, 5 gives 0.5 s
            // and 12000 gives 1200 s = 20 min; mode "1" prints as SERIES while "0" and "2" print
            // as bare numbers. Channel numbers 1 to 4 follow the order in the frame.
            Assert.Equal(new[]
            {
                "1|Gate|0|00:00:00|False", "2|Door|SERIES|00:01:30.5000000|True",
                "3|Light|2|00:00:00.5000000|False", "4|Pump|SERIES|00:20:00|True"
            }, channels.Select(ChannelText));

            // One command per channel, so a single channel can be rewritten without resending the
            // others.
            var commands = translator.SendChannel(channels.ToArray());
            Assert.Equal(4, commands.Count);
            Assert.Equal(channels.Select(ChannelText),
                commands.SelectMany(c => translator.ParseInboundData(c.Data)).Cast<ReceiverChannel>().Select(ChannelText));
        }

        [Fact]
        public void Input_frame_gives_the_manual_controller_and_it_goes_back_as_a_plain_command()
        {
            // 'E' = 0x45: channels 1 and 3; "0": normally open.
            var input = Single<Flex868ManualController>(translator.ParseInboundData(
                FrameCreator.Create_input_frame(new List<string> { "E", "2.5", "0", "Door", "Open", "Closed" })));
            // The manual controller has position 0 and empty serial and description; its one
            // button is number 0, and the 2.5 value becomes 00:00:02.5.
            Assert.Equal("Flex868ManualController|0|||False|False|0:1,3|False|True|00:00:02.5000000|Door|Open|Closed", ControllerText(input));

            // A second input frame with a different first value and "1" as the third turns
            // signalization mode on and ascending slope off.
            var signal = Single<Flex868ManualController>(translator.ParseInboundData(
                FrameCreator.Create_input_frame(new List<string> { "P", "1", "1", "In", "", "" })));
            Assert.True(signal.Buttons.First().IsSignalizationMode);
            Assert.False(signal.Buttons.First().UseAscendingSlope);

            // The input controller goes back as a single OTHER command, unlike remotes, which go
            // back as REMOTE_UPDATE.
            var commands = translator.SendController(new ReceiverController[] { input });
            Assert.Equal(ReceiverCommandType.OTHER, commands.Single().Type);
            Assert.Equal(ControllerText(input), ControllerText(Single<Flex868ManualController>(translator.ParseInboundData(commands[0].Data))));
        }

        [Fact]
        public void Remote_frame_gives_its_kind_and_buttons_and_goes_back_as_a_remote_update()
        {
            // Each record is a button number followed by four channel flags: {1, true, false,
            // false, true} becomes button 1 on channels 1 and 4, and {3, false, true, false,
            // false} becomes button 3 on channel 2, as the expected text shows.
            var buttons = new List<UiDataRecord>
            {
                new UiDataRecord(new List<object> { 1, true, false, false, true }),
                new UiDataRecord(new List<object> { 3, false, true, false, false })
            };
            // The values are position 17, serial, kind, description, administration lock "1" and
            // remote-add lock "0"; the kind text decides the type that parsing creates.
            var frame = FrameCreator.Create_remote_control_frame(new List<string> { "17", "00A1B2", "MotionPlus", "Kitchen", "1", "0" }, buttons);
            // The frame is parsed after a mac and sn header, the way it appears in a full reply.
            var remote = Single<MotionPlus>(translator.ParseInboundData("mac=0011223344AA&sn=1234" + frame));
            Assert.Equal("MotionPlus|17|00A1B2|Kitchen|True|False|1:1,4|False|False|00:00:00|||;3:2|False|False|00:00:00|||", ControllerText(remote));

            // Every remote type is sent, including the parsed MotionPlus, so each kind must
            // survive its own encoding and come back as the same type.
            var kinds = new RemoteController[] { new Standard(), new Standard433(), new Hex(), new Mix(), new Default(), remote };
            for (int i = 0; i < kinds.Length; i++)
            {
                // Positions 1 to 6 and serials S0 to S5 keep the plain instances apart in the
                // compared text.
                kinds[i].Position = i + 1;
                kinds[i].SerialNumber = "S" + i;
            }

            var commands = translator.SendController(kinds);
            Assert.All(commands, c => Assert.Equal(ReceiverCommandType.REMOTE_UPDATE, c.Type));
            // The cast to RemoteController throws if any command parses to another type, and the
            // order of the sequence shows one object per remote in sending order.
            Assert.Equal(kinds.Select(ControllerText),
                commands.SelectMany(c => translator.ParseInboundData(c.Data)).Cast<RemoteController>().Select(ControllerText));
        }

        [Fact]
        public void Schedules_from_the_editor_go_out_and_back_and_a_clear_frees_the_slot()
        {
            // The list holds number, description, active flag, time as "0730", days, action,
            // channel number and exception numbers; the slot with the list {9} gets only a number.
            var full = FlexObjectCreator.Create_receiver_schedule(new List<object>
            {
                4, "Morning", true, "0730", DaysOfWeek.Monday | DaysOfWeek.Friday, ReceiverScheduleAction.Unlock, 2, new List<int> { 3, 12 }
            });
            var empty = FlexObjectCreator.Create_receiver_schedule(new List<object> { 9 });

            var commands = translator.SendSchedule(new[] { full, empty });
            Assert.All(commands, c => Assert.Equal(ReceiverCommandType.SCHEDULE_UPDATE, c.Type));
            // Both commands are parsed back; the empty slot comes out inactive, at midnight, with
            // no days, Disable as action and no channel or exceptions.
            var back = commands.SelectMany(c => translator.ParseInboundData(c.Data)).Cast<ReceiverSchedule>().ToList();
            Assert.Equal(new[] { "4|Morning|True|07:30:00|Monday, Friday|Unlock|2|3,12", "9||False|00:00:00|0|Disable||" }, back.Select(ScheduleText));
            // IncludeExceptions is set because the schedule lists exceptions 3 and 12.
            Assert.True(back[0].IncludeExceptions);
            Assert.Equal(new[] { 3, 12 }, back[0].ExceptionNumbers);

            var clear = translator.SendScheduleClear(new[] { 4, 5 });
            Assert.All(clear, c => Assert.Equal(ReceiverCommandType.SCHEDULE_CLEAR, c.Type));
            // A clear command parses as a schedule with no description, which is how a freed slot
            // reads.
            Assert.All(clear.SelectMany(c => translator.ParseInboundData(c.Data)), o => Assert.Null(((ReceiverSchedule)o).Description));

            // Several schedules in one frame, as FrameCreator packs them, give one object each.
            var packed = FrameCreator.Create_schedule_frame(new List<string>
            {
                "1", "A", "1", "0800", "31", "1", "1", "", "2", "B", "0", "2215", "96", "0", "4", "5"
            }, 16);
            // The days field is a bit mask: 31 = 1+2+4+8+16 gives Monday to Friday and 96 = 32+64
            // gives Saturday and Sunday; action "1" is Enable and "0" Disable, and the empty
            // exception field gives no exceptions.
            Assert.Equal(new[] { "1|A|True|08:00:00|Monday, Tuesday, Wednesday, Thursday, Friday|Enable|1|", "2|B|False|22:15:00|Saturday, Sunday|Disable|4|5" },
                translator.ParseInboundData(packed).Cast<ReceiverSchedule>().Select(ScheduleText));
        }

        [Fact]
        public void Exceptions_from_the_editor_go_out_and_back_and_a_clear_frees_the_slot()
        {
            var start = new DateTime(2024, 12, 24);
            // The values are number 2, description, first day, last day two days later, and the
            // every-year flag.
            var exception = FlexObjectCreator.Create_receiver_exception(new List<object> { 2, "Christmas", start, start.AddDays(2), true });

            var commands = translator.SendScheduleException(new[] { exception });
            Assert.Equal(ReceiverCommandType.SCHEDULE_EXCEPTION_UPDATE, commands.Single().Type);
            // ExceptionText compares dates by day only, so the parsed exception has to keep the
            // start and end dates.
            Assert.Equal(ExceptionText(exception), ExceptionText(Single<ReceiverScheduleException>(translator.ParseInboundData(commands[0].Data))));

            var clear = translator.SendScheduleExceptionClear(new[] { 2 });
            // As with schedules, clearing an exception keeps its number and leaves Description
            // null.
            var freed = Single<ReceiverScheduleException>(translator.ParseInboundData(clear[0].Data));
            Assert.Equal(2, freed.Number);
            Assert.Null(freed.Description);
        }

        [Fact]
        public void Configuration_reply_with_header_and_events_gives_objects_in_order_and_skips_requests()
        {
            var frame = "mac=0011223344AA&sn=5566&0101=Flex&0102=0000&0103=0205&0104=2&0105=@&0106=ffff\u0004" +
                        "&0201=A&0202=1&0203=1&0204=In&0205=On&0206=Off\u0004&0301=C1&0302=1&0303=10&0304=@\u0004" +
                        "&0801=7&0802=05032024&0803=141516&0804=1&0805=00A1B2&0806=2&0809=4&0810=3\u0004&82=A";
            var parsed = translator.ParseInboundData(frame);
            // The objects come in frame order, one per section, and the trailing request adds
            // none.
            Assert.Equal(new[] { typeof(Flex868), typeof(Flex868ManualController), typeof(ReceiverChannel), typeof(ReceiverEvent) },
                parsed.Select(o => o.GetType()));
            // Id comes from the sn header value, and FirmwareVersion 205 from the field "0205".
            Assert.Equal(5566, ((Flex868)parsed[0]).Id);
            Assert.Equal(205, ((Flex868)parsed[0]).FirmwareVersion);

            var ev = (ReceiverEvent)parsed[3];
            Assert.Equal(7, ev.InnerId);
            Assert.Equal(new DateTime(2024, 3, 5, 14, 15, 16), ev.Timestamp);
            // The event's type, serial, button, position and controller kind come from fields 0804
            // to 0810, with "3" in 0810 giving HEX.
            Assert.Equal("1|00A1B2|2|4|HEX", $"{ev.Type}|{ev.SerialNumber}|{ev.Button}|{ev.Position}|{ev.ControllerType}");
            // The grid's text: the kind in the given language and the remote.
            Assert.Equal("Assigned remote was used: 00A1B2", ev.ToString(System.Globalization.CultureInfo.InvariantCulture));
            // A header with no sections gives an empty list, not a bare receiver.
            Assert.Empty(translator.ParseInboundData("mac=0011223344AA&sn=5566"));
        }

        [Fact]
        public void Remove_all_remotes_puts_a_schedule_clear_third_as_the_restore_expects()
        {
            // Only the third command's type is fixed, because the restore path depends on a
            // schedule clear being in that place.
            var all = translator.RequestAllRemoteControllersRemove();
            Assert.True(all.Count >= 3);
            Assert.Equal(ReceiverCommandType.SCHEDULE_CLEAR, all[2].Type);

            var one = translator.RequestControllerRemove(new ReceiverController[] { new Standard { Position = 42 } });
            // Removing one remote builds a single command from its position, here 42, and sends it
            // as REMOTE_UPDATE.
            Assert.Equal("&85=42", one.Single().Data);
            Assert.Equal(ReceiverCommandType.REMOTE_UPDATE, one[0].Type);
        }

        [Fact]
        public void Extension_maps_contents_both_ways_for_every_page_combination()
        {
            // Five page bits give 32 masks; each must give an extension that maps back to the same
            // mask.
            for (int bits = 0; bits < 32; bits++)
            {
                var contents = (BackupContents)bits;
                Assert.Equal(contents, BackupPackagesStorage.GetBackupContentsFromExtension(BackupPackagesStorage.ExpectedFile(contents)));
                // Upper-cased extensions must map to the same mask, so the lookup ignores case.
                Assert.Equal(contents, BackupPackagesStorage.GetBackupContentsFromExtension(BackupPackagesStorage.ExpectedFile(contents).ToUpper()));
            }

            // The presenter's names and the backup page's names are the same bits.
            Assert.Equal(BackupPackagesStorage.ExpectedFile(BackupContents.SETTINGS | BackupContents.CHANNELS | BackupContents.INPUT_CHANNEL | BackupContents.CONTROLLERS | BackupContents.SCHEDULES_WITH_EXCEPTIONS),
                BackupPackagesStorage.ExpectedFile(BackupContents.ReceiverSettings | BackupContents.Channels | BackupContents.Controll | BackupContents.Remotes | BackupContents.Schedulers));
            // Events and exceptions do not change the name the backup page rebuilds.
            Assert.Equal(BackupPackagesStorage.ExpectedFile(BackupContents.SETTINGS),
                BackupPackagesStorage.ExpectedFile(BackupContents.SETTINGS | BackupContents.EVENTS | BackupContents.Exceptions));
            foreach (var other in new[] { ".txt", ".lfb", ".lfb40", ".lfbzz", ".cfg" })
            {
                // Extensions outside the scheme, including near misses, map to
                // BackupContents.Null.
                Assert.Equal(BackupContents.Null, BackupPackagesStorage.GetBackupContentsFromExtension(other));
            }
        }

        [Fact]
        public void Receiver_file_holds_exactly_the_sections_of_each_content_mask()
        {
            // A unique temporary folder keeps parallel or repeated runs from reading each other's
            // files; the finally block deletes it.
            var dir = Path.Combine(Path.GetTempPath(), "model-tests-" + Guid.NewGuid().ToString("N"));
            // A file in a subfolder is not the save's to replace, whatever its name.
            var other = Path.Combine(dir, "sub", "lfbackup.txt");
            Directory.CreateDirectory(Path.GetDirectoryName(other));
            // An empty file in a subfolder, which the save must leave alone.
            File.WriteAllText(other, "");
            try
            {
                // The receiver holds one object of every kind, so each mask picks a known subset.
                var receiver = new Flex868 { Description = "File", Pin = "1234", IsPinActive = true, GalacticCode = "ffff", FirmwareVersion = 206 };
                receiver.Channels.Add(new ReceiverChannel { Number = 1, Description = "C1", Mode = ReceiverChannelMode.SERIES, ActivationTime = TimeSpan.FromSeconds(1) });
                var input = new Flex868ManualController();
                input.Buttons.Add(new ReceiverControllerButton { InputStatusDescription = "INPUT" });
                receiver.Controllers.Add(input);
                var remote = new Hex { Position = 5, SerialNumber = "ABC", Description = "R" };
                remote.Buttons.Add(new ReceiverControllerButton { Number = 2 });
                receiver.Controllers.Add(remote);
                receiver.Schedules.Add(new ReceiverSchedule { Number = 1, Description = "S" });
                receiver.ScheduleExceptions.Add(new ReceiverScheduleException { Number = 1, Description = "E" });
                // Every event field is set, so the check on restored[6] shows the file keeps the
                // event completely.
                receiver.Events.Add(new ReceiverEvent { InnerId = 3, Timestamp = new DateTime(2024, 1, 2, 3, 4, 5), Type = 2, SerialNumber = "00A1B2", Button = 3, Position = 9, ControllerType = ReceiverControllerType.STANDARD_433 });

                // The presenter adds its channels again before every backup; the file keeps each once.
                receiver.Channels.Add(receiver.Channels.First());

                // The index of each type matches its bit in the mask: bit 0 settings, 1 channels,
                // 2 input, 3 remotes, 4 schedules.
                var kinds = new[] { typeof(Flex868), typeof(ReceiverChannel), typeof(Flex868ManualController), typeof(Hex), typeof(ReceiverSchedule) };
                for (int bits = 1; bits < 32; bits++)
                {
                    // EVENTS is always added, so every file ends with the event section.
                    var contents = (BackupContents)bits | BackupContents.EVENTS;
                    // The ".old" extension is replaced: the save names the file from the mask, and
                    // status 0 reports success.
                    var result = FlexFileManager.SaveReceiverDataToFile(Path.Combine(dir, "file.old"), receiver, contents);
                    Assert.Equal(0, result.status);
                    Assert.Equal("file" + BackupPackagesStorage.ExpectedFile(contents), result.fileName);

                    var read = FlexFileManager.GetDataFromFile(Path.Combine(dir, result.fileName));
                    // Picks the types whose bits are set; for bits = 5 (1 + 4) this gives Flex868
                    // and Flex868ManualController, and then the event.
                    var expected = kinds.Where((k, i) => (bits & (1 << i)) != 0).ToList();
                    // The schedules bit also brings the exceptions, right after the schedules.
                    if ((bits & 16) != 0) expected.Add(typeof(ReceiverScheduleException));
                    expected.Add(typeof(ReceiverEvent));
                    // Comparing type sequences checks both which sections were written and their
                    // order; one ReceiverChannel here shows the repeated channel was stored once.
                    Assert.Equal(expected, read.Select(o => o.GetType()));
                }

                // Mask 31 holds all five pages, so restored reads: receiver, channel, input,
                // remote, schedule, exception, event, at indexes 0 to 6.
                var restored = FlexFileManager.GetDataFromFile(Path.Combine(dir, "file" + BackupPackagesStorage.ExpectedFile((BackupContents)31)));
                Assert.Equal(ReceiverText(receiver), ReceiverText((Flex868)restored[0]));
                Assert.Equal(206, ((Flex868)restored[0]).FirmwareVersion);
                Assert.Equal(ControllerText(remote), ControllerText((Hex)restored[3]));
                var ev = (ReceiverEvent)restored[6];
                Assert.Equal("2024-01-02 03:04:05|2|00A1B2|3|9|STANDARD_433", $"{ev.Timestamp:yyyy-MM-dd HH:mm:ss}|{ev.Type}|{ev.SerialNumber}|{ev.Button}|{ev.Position}|{ev.ControllerType}");
                // The file in the subfolder must still exist after every save in the loop.
                Assert.True(File.Exists(other));
            }
            finally
            {
                // Deletes the whole folder with the subfolder file inside it.
                Directory.Delete(dir, true);
            }
        }
    }
}
