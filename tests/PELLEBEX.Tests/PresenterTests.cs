/*
 * Tests CorePresenter inside the main window, driving it with receiver frames typed into the debug
 * console and reading what it sends from the window's HID output slot. The constructor points the
 * config folder and the version check at a private temp folder and a closed port, starts the
 * program, and stops the adapter search so each test announces the attach itself. Most tests begin
 * with Connect, which runs the handshake and the full configuration fetch. They then trigger a
 * presenter action and call Sent, which drains the reports and clears the send flag. Windows
 * opened inside modal loops are answered through When_open.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DTM.CloudFlex.Models;
using DTM.CloudFlex.Models.Receivers.Controllers;
using DTM.CloudFlex.Models.Receivers.Schedules;
using PELLEBEX.Entity;
using Xunit;

namespace PELLEBEX.Tests
{
    /// <summary>
    /// CorePresenter's frame dispatcher, report and firmware transfer, in the main window
    /// as Program creates it. Frames from the receiver go in through the debug console's test
    /// frame (Test_incomming_data); what the program sends is read from the window's HID report
    /// slot, taken out the way the adapter takes each report.
    /// </summary>
    public class PresenterTests : IDisposable
    {
        /// <summary>
        /// Every receiver frame starts with this prefix; its sn value is what the window shows as
        /// the receiver id ("100200").
        /// </summary>
        private const string Header = "mac=0A1B2C3D4E5F&sn=100200";
        private const string Settings = Header + "&0101=Gate receiver&0102=1234&0103=0206&0104=2&0105=H&0106=ffff\u0004" +
                                        "&0201=A&0202=5&0203=0&0204=Gate sensor&0205=Open&0206=Closed\u0004";
        /// <summary>
        /// Four channel groups, 03xx to 06xx. The third ("Door") fills chDescCh3Box and the fourth
        /// ("Garage") appears in the settings report.
        /// </summary>
        private const string Channels = Header + "&0301=Gate&0302=1&0303=10&0304=@\u0004&0401=Light&0402=0&0403=0&0404=@\u0004" +
                                        "&0501=Door&0502=2&0503=0&0504=B\u0004&0601=Garage&0602=1&0603=50&0604=@\u0004";
        /// <summary>
        /// One full schedule (0Dxx) and one full exception (0Exx), each followed by a second group
        /// that holds only its number.
        /// </summary>
        private const string Schedules = Header + "&0D01=1&0D02=Morning&0D03=1&0D04=0730&0D05=31&0D06=1&0D07=1&0D08=1\u0004&0D01=2\u0004" +
                                         "&0E01=1&0E02=Christmas&0E03=24122025&0E04=26122025&0E05=1\u0004&0E01=2\u0004";
        /// <summary>
        /// Remote records (07xx). John sits at position 1 with serial 1234567, the serial the
        /// live-event test presses. Anna sits at position 2, which the removal test deletes.
        /// </summary>
        private const string John = Header + "&0701=1&0702=1234567&0703=1&0704=2&0719=A&0720=B&0735=1&0736=@&0737=John";
        private const string Anna = Header + "&0701=2&0702=7654321&0703=1&0719=D&0735=3&0736=@&0737=Anna";

        private readonly string work = Ui.TempDir();
        private readonly Form1 form;

        public PresenterTests()
        {
            // The report is read back from appdata/LocalFlex under this folder, so each test's
            // files stay inside its own temp folder.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(work, "appdata"));
            // A closed loopback port makes the start-up version check fail at once, without
            // leaving the machine.
            Properties.Main.Default["AppVersionUrl"] = "http://127.0.0.1:" + Ui.ClosedPort() + "/";
            form = Ui.StartProgram();
            // No adapter search: the tests tell the presenter of the attach as guardTimer_Tick does.
            Ui.Get<Timer>(form, "guardTimer").Stop();
        }

        /// <summary>
        /// Windows left open by a test (PIN, warning, message box) are closed first. Disposing the
        /// form then runs StartProgram's hook, which detaches the adapter and stops the reply
        /// timeout before the folder goes.
        /// </summary>
        public void Dispose()
        {
            foreach (var window in Application.OpenForms.Cast<Form>().ToList()) window.Close();
            form.Dispose();
            Directory.Delete(work, true);
        }

        /// <summary>
        /// Looked up by reflection on each use, since the field is private.
        /// </summary>
        private CorePresenter Presenter => Ui.Get<CorePresenter>(form, "corePresenter");

        private T Control<T>(string name) => Ui.Get<T>(form, name);

        /// <summary>A frame from the receiver, typed into the debug console and sent.</summary>
        private void Receive(string frame)
        {
            Control<TextBox>("adminBox").Text = frame;
            Ui.Call(form, "testBT_Click", null, EventArgs.Empty);
            // Gives the window time to act on the frame before the test checks the controls.
            Ui.Pump(50);
        }

        /// <summary>
        /// Takes every report the program puts out until it stops, as the adapter does, and returns
        /// the websocket texts they carry (HTTP text in bootloader mode).
        /// </summary>
        private List<string> Sent()
        {
            // Reports are joined byte by byte, because a websocket frame can span several reports.
            var bytes = new List<byte>();
            // The loop ends only after four idle pumps in a row, about 240 ms with nothing
            // waiting.
            for (var idle = 0; idle < 4;)
            {
                Ui.Pump(60);
                // The program raises this flag when a report is ready in hidOutBuffer.
                if (!Ui.Get<bool>(form, "sendDataToFlex"))
                {
                    idle++;
                    continue;
                }

                // Only the first hidPayload bytes of the buffer belong to this report.
                bytes.AddRange(Ui.Get<byte[]>(form, "hidOutBuffer").Take(Ui.Get<byte>(form, "hidPayload")));
                // Clearing the flag, as the adapter does, lets the program put out its next
                // report. Without it the loop would read the same report again.
                form.Set_communication_flag(PELLEBEX_FLAG.SEND_DATA_TO_FLEX, false);
                idle = 0;
            }

            var texts = new List<string>();
            for (var i = 0; i < bytes.Count;)
            {
                // Anything that does not start with 0x81 or 0x89 is plain text ended by byte 4, as
                // the bootloader HTTP replies are.
                if (bytes[i] != 0x81 && bytes[i] != 0x89)
                {
                    var end = bytes.IndexOf(4, i);
                    texts.Add(Encoding.UTF8.GetString(bytes.Skip(i).Take(end - i).ToArray()));
                    i = end + 1;
                    continue;
                }

                // The second byte holds the payload length. The value 126 means the real length
                // follows in the next two bytes, big-endian. For example 0x81 0x05 "&82=A" gives
                // the text "&82=A", and i moves on by 7.
                int length = bytes[i + 1], start = i + 2;
                if (length == 126)
                {
                    length = (bytes[i + 2] << 8) | bytes[i + 3];
                    start = i + 4;
                }

                // Only 0x81 frames are returned. Ping frames (0x89) are stepped over, so tests
                // never see them.
                if (bytes[i] == 0x81) texts.Add(Encoding.UTF8.GetString(bytes.Skip(start).Take(length).ToArray()));
                i = start + length;
            }

            return texts;
        }

        private static bool Has_row(DataGridView grid, string text)
        {
            // Equals compares the boxed cell value, so only string cells equal to the text count
            // as a match.
            return grid.Rows.Cast<DataGridViewRow>().Any(r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.Value, text)));
        }

        /// <summary>The adapter found, the handshake and the whole configuration, with no PIN.</summary>
        private void Connect()
        {
            // Tells the presenter the adapter is attached, as guardTimer_Tick would.
            Presenter.Flex_connection_status_change(true);
            Receive(Header);
            // Channels has its Header cut off, so settings and channels arrive as one frame with
            // one prefix.
            Receive(Settings + Channels.Substring(Header.Length));
            Receive(Schedules);
            // Drains the requests the fetch sent, so the test's own Sent calls see only what it
            // triggers.
            Sent();
        }

        /// <summary>Runs act on the UI thread once a window that matches opens, also inside modal loops.</summary>
        private static void When_open(Func<Form, bool> match, Action<Form> act)
        {
            // A Windows Forms timer ticks on the UI thread even while ShowDialog runs its own
            // loop. That lets act reach a modal window the code under test is waiting on.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                var window = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && match(f));
                if (window == null) return;
                // Disposed before act, so act runs once even if it opens another modal loop in
                // which the timer would tick again.
                timer.Dispose();
                act(window);
            };
            timer.Start();
        }

        [Fact]
        public void A_new_session_fetches_settings_channels_and_schedules_into_the_window()
        {
            Presenter.Flex_connection_status_change(true);
            Receive(Header);
            // "&82=A" is the settings request the handshake triggers.
            Assert.Equal(new[] { "&82=A" }, Sent());

            // A cancelled fetch gets no retry; reconnect asks again.
            Presenter.ViewCancel_synchronization();
            // Drains what the cancel sent. The 1.5 s pump then shows that no retry request
            // follows.
            Sent();
            Ui.Pump(1500);
            Assert.Empty(Sent());
            Presenter.Force_restart_connection();
            Assert.Equal(new[] { "&82=A" }, Sent());

            // Settings and input without the channels: the channels are asked for.
            Receive(Settings);
            // Settings arrived without channels, so the next request is "&82=B". The menu still
            // has only its first row.
            Assert.Equal(new[] { "&82=B" }, Sent());
            Assert.Equal(1, Control<DataGridView>("menuGrid").RowCount);

            Receive(Channels);
            // Once the channels arrive, the next request ("&82=`") goes out and the full 11-row
            // menu is shown.
            Assert.Equal(new[] { "&82=`" }, Sent());
            Assert.Equal(11, Control<DataGridView>("menuGrid").RowCount);
            Assert.Equal("Gate receiver", Control<TextBox>("descBox").Text);
            Assert.Equal("100200", Control<TextBox>("idBox").Text);
            Assert.Equal("Door", Control<TextBox>("chDescCh3Box").Text);
            Assert.Equal("Gate sensor", Control<TextBox>("inDescBox").Text);

            Receive(Schedules);
            Assert.True(Has_row(Control<DataGridView>("schedulersGrid"), "Morning"));
            Assert.True(Has_row(Control<DataGridView>("exceptionsGrid"), "Christmas"));
            // With the schedules in, the fetch is over and the reply timeout has stopped.
            Assert.False(Ui.Get<System.Timers.Timer>(Presenter, "timeoutTimer").Enabled);

            // A second handshake in the same session fetches nothing.
            Receive(Header);
            Assert.Empty(Sent());
        }

        [Fact]
        public void With_the_pin_on_nothing_is_shown_before_the_right_pin()
        {
            // The same configuration as Connect uses, but with the PIN turned on through 0105.
            var withPin = Settings.Replace("&0105=H", "&0105=J") + Channels.Substring(Header.Length);
            Presenter.Flex_connection_status_change(true);
            Receive(Header);
            // Closing the PIN window unanswered must leave the window empty and offer reconnect.
            When_open(f => f is PinWindow, w => w.Close());
            Receive(withPin);
            Assert.Equal("", Control<TextBox>("descBox").Text);
            Assert.Equal(1, Control<DataGridView>("menuGrid").RowCount);
            Assert.True(Control<Button>("reconnectButton").Visible);
            Assert.DoesNotContain("&82=`", Sent());

            // Reconnected: a wrong PIN keeps the window open, the right one lets the data in.
            var wrongRefused = false;
            Presenter.Flex_connection_status_change(true);
            Receive(Header);
            When_open(f => f is PinWindow, w =>
            {
                Ui.Get<TextBox>(w, "pin_tb").Text = "9999";
                Ui.Get<Button>(w, "ok_bt").PerformClick();
                // Still visible after the wrong PIN's OK means that PIN was refused.
                wrongRefused = w.Visible;
                Ui.Get<TextBox>(w, "pin_tb").Text = "1234";
                Ui.Get<Button>(w, "ok_bt").PerformClick();
            });
            Receive(withPin);
            Assert.True(wrongRefused);
            Assert.Equal("Gate receiver", Control<TextBox>("descBox").Text);
            Assert.Contains("&82=`", Sent());
        }

        [Fact]
        public void Remotes_are_read_until_the_end_marker_and_a_removal_reply_drops_the_row()
        {
            Connect();
            var grid = Control<DataGridView>("remotesGrid");
            Presenter.ViewGet_remotes_from_flex();
            // "&82=D" starts the remote download. The records then come one per frame.
            Assert.Equal(new[] { "&82=D" }, Sent());
            Receive(John);
            Receive(Anna);
            Assert.True(Has_row(grid, "John") && Has_row(grid, "Anna"));
            // The receiver's echo of "&82=D" ends the list. Menu row 4 then shows the count.
            Receive(Header + "&82=D");
            Assert.Contains("(2)", (string)Control<DataGridView>("menuGrid").Rows[4].Cells[0].Value);

            // Confirms the removal warning that ViewDelete_remotes opens.
            When_open(f => f is WarningWindow, w => Ui.Get<Button>(w, "dalej_bt").PerformClick());
            Presenter.ViewDelete_remotes(new[] { "2" }, false);
            // The removal command carries the position, and the "&86=2" reply removes the row at
            // that position.
            Assert.Equal(new[] { "&85=2" }, Sent());
            Receive(Header + "&86=2");
            Assert.False(Has_row(grid, "Anna"));
            Assert.True(Has_row(grid, "John"));
            // The queue is done, so the configuration is fetched again.
            Assert.Equal(new[] { "&82=A" }, Sent());
        }

        [Fact]
        public void Each_reply_sends_the_next_queued_command_whichever_way_the_sender_left_the_queue()
        {
            Connect();
            // Remote writes leave the sent command at the head of the queue.
            var remotes = new ReceiverController[]
            {
                new Standard { Position = 5, SerialNumber = "111", Description = "Gate A" },
                new Standard { Position = 6, SerialNumber = "222", Description = "Gate B" }
            };
            Presenter.Update_remote_controllers(1, remotes);
            // Only the first write goes out. The next one waits for the receiver's reply naming
            // position 5.
            Assert.StartsWith("&0701=5&", Sent().Single());
            Receive(Header + "&0701=5&0702=111");
            Assert.StartsWith("&0701=6&", Sent().Single());
            // A remote's row appears only after its reply arrives.
            Assert.True(Has_row(Control<DataGridView>("remotesGrid"), "Gate A"));
            Receive(Header + "&0701=6&0702=222");
            // The queue is empty after the second reply, so the configuration is fetched again,
            // and the test feeds it before going on.
            Assert.Equal(new[] { "&82=A" }, Sent());
            Assert.True(Has_row(Control<DataGridView>("remotesGrid"), "Gate B"));
            Receive(Settings + Channels.Substring(Header.Length));
            Receive(Schedules);
            Sent();

            // Schedule writes take the sent command off the queue at once.
            var schedules = new[]
            {
                new ReceiverSchedule { Number = 3, Description = "Noon", Time = new TimeSpan(12, 0, 0), Channel = new ReceiverChannel { Number = 1 } },
                new ReceiverSchedule { Number = 4, Description = "Night", Time = new TimeSpan(22, 0, 0), Channel = new ReceiverChannel { Number = 2 } }
            };
            Presenter.Update_schedule(schedules);
            Assert.StartsWith("&0D01=3&", Sent().Single());
            Receive(Header + "&0D01=3&0D02=Noon");
            Assert.StartsWith("&0D01=4&", Sent().Single());
            Receive(Header + "&0D01=4&0D02=Night");
            Assert.Equal(new[] { "&82=A" }, Sent());
        }

        [Fact]
        public void Events_are_listed_as_they_come_and_the_download_ends_after_a_second_of_silence()
        {
            Connect();
            Presenter.ViewGet_events_from_flex();
            // "&82=H" starts the event download. Rows are added as each event frame arrives.
            Assert.Equal(new[] { "&82=H" }, Sent());
            Receive(Header + "&0801=1&0802=01122025&0803=081500&0804=1&0805=1234567&0806=1&0809=1");
            Receive(Header + "&0801=2&0802=02122025&0803=173000&0804=12&0806=1");
            Assert.Equal(2, Control<DataGridView>("eventsGrid").RowCount);
            // Menu row 5 shows the event count.
            Assert.Contains("(2)", (string)Control<DataGridView>("menuGrid").Rows[5].Cells[0].Value);
            // More than a second with no event ends the download. The presenter returns to
            // NORMAL_COMMUNICATION without sending anything.
            Ui.Pump(1300);
            Assert.Equal(APP_STATE.NORMAL_COMMUNICATION, Ui.Get<APP_STATE>(Presenter, "appState"));
            Assert.Empty(Sent());
        }

        [Fact]
        public void Live_events_report_the_used_remote_the_input_state_and_feed_the_add_remote_wizard()
        {
            Connect();
            Presenter.ViewGet_remotes_from_flex();
            Receive(John);
            Receive(Header + "&82=D");
            // Turns on the report of the used remote, so a press of serial 1234567 names John in
            // the info label.
            Presenter.ViewReport_used_remote(true);
            Receive(Header + "&0801=7&0802=01122025&0803=081500&0804=1&0805=1234567&0806=2&0809=1&0810=1");
            Assert.Contains("1234567", Control<Label>("infoMessageLabel").Text);
            Assert.Contains("John", Control<Label>("infoMessageLabel").Text);
            // Event 12 with 0806=1 lights the input-violated box and still goes into the event
            // list.
            Receive(Header + "&0801=8&0802=01122025&0803=081600&0804=12&0806=1");
            Assert.True(Control<Control>("inViolatedBox").Enabled);
            Assert.Equal(2, Control<DataGridView>("eventsGrid").RowCount);

            // Three presses of a new remote put it on the wizard's list at the first free place;
            // a remote of another type is refused.
            string listed = null, refused = null;
            When_open(f => f is AddRemoteControllerWindow, w =>
            {
                var press = "&0802=01122025&0803=081700&0804=2&0805=5550001&0806=1&0809=0&0810=3";
                // Frames go to the presenter directly, since this runs inside the wizard's modal
                // loop.
                for (var i = 0; i < 3; i++) Presenter.Test_incomming_data(Header + "&0801=" + (10 + i) + press);
                var rows = Ui.Get<DataGridView>(w, "remotesGrid").Rows.Cast<DataGridViewRow>();
                listed = string.Join(" ", rows.Select(r => r.Cells[0].Value + "@" + r.Cells[1].Value));
                // Same press with another 0810 value and a new serial: the wizard refuses it as an
                // incompatible type.
                Presenter.Test_incomming_data(Header + "&0801=13&0802=01122025&0803=081800&0804=2&0805=5550002&0806=1&0809=0&0810=1");
                refused = Ui.Get<TextBox>(w, "warn_tb").Text;
                w.Close();
            });
            Presenter.ViewAdd_remote();
            // Position 1 is held by John, so the first free position is 2.
            Assert.Equal("5550001@2", listed);
            Assert.Contains(Properties.Messages.Incompatible_remote_control_type, refused);
        }

        [Fact]
        public void Pong_is_only_logged_and_a_close_frame_ends_the_session()
        {
            Connect();
            Receive("ping");
            // A ping frame changes nothing on screen; the menu keeps its 11 rows.
            Assert.Equal(11, Control<DataGridView>("menuGrid").RowCount);
            var told = false;
            When_open(f => f.GetType().Name.Contains("MessageBox"), w => { told = true; w.Close(); });
            // This frame ends the session. The message box closes, the menu drops to one row, and
            // reconnect is offered.
            Receive("\u0003\ufffd");
            Assert.True(told);
            Assert.Equal(1, Control<DataGridView>("menuGrid").RowCount);
            Assert.True(Control<Button>("reconnectButton").Visible);
        }

        [Fact]
        public void The_report_holds_each_chosen_part_with_its_filters()
        {
            Connect();
            Presenter.ViewGet_remotes_from_flex();
            Receive(John);
            Receive(Anna);
            Receive(Header + "&82=D");
            Presenter.ViewGet_events_from_flex();
            Receive(Header + "&0801=1&0802=01122025&0803=081500&0804=1&0805=1234567&0806=1&0809=1");
            Receive(Header + "&0801=2&0802=02122025&0803=173000&0804=12&0806=1");
            Receive(Header + "&0801=3&0802=03122025&0803=090000&0804=12&0806=0");
            Receive(Header + "&84=1");
            Sent();

            // Under XDG_CONFIG_HOME, set in the constructor.
            var report = Path.Combine(work, "appdata", "LocalFlex", "report.html");
            Ui.OpenPage(form, "reportPanel");
            // Checks only the given part, applies its filters, closes the report window when it
            // opens, and returns the written file.
            string Create(string part, Action filters)
            {
                foreach (var check in new[] { "receiverSettingReportCheck", "remotesReportCheck", "schedulesReportCheck", "eventsReportCheck" })
                {
                    Control<CheckBox>(check).Checked = check == part;
                }
                filters();
                When_open(f => f is ReportWindow, w => w.Close());
                Ui.Click(form, "createReportButton");
                return File.ReadAllText(report);
            }

            var settings = Create("receiverSettingReportCheck", () => { });
            Assert.Contains("2.06", settings);
            Assert.Contains("<td>Garage</td>", settings);
            Assert.Contains("Gate sensor", settings);
            Assert.DoesNotContain("Morning", settings);

            var remotes = Create("remotesReportCheck", () =>
            {
                Control<CheckBox>("remo1Check").Checked = true;
                Control<CheckBox>("remo3Check").Checked = false;
                Control<TextBox>("remoteReportDescriptionBox").Text = "";
            });
            Assert.Contains("John", remotes);
            Assert.Contains("<td>John</td><td>1</td><td>2</td><td></td>", remotes);
            Assert.DoesNotContain("Anna", remotes);
            remotes = Create("remotesReportCheck", () =>
            {
                Control<CheckBox>("remo3Check").Checked = true;
                Control<TextBox>("remoteReportDescriptionBox").Text = "ann";
            });
            Assert.Contains("Anna", remotes);
            Assert.DoesNotContain("John", remotes);

            var schedules = Create("schedulesReportCheck", () => { });
            Assert.Contains("Morning", schedules);
            Assert.Contains("07:30", schedules);
            Assert.Contains("Christmas", schedules);

            var events = Create("eventsReportCheck", () =>
            {
                Control<CheckBox>("ev1Check").Checked = false;
                Control<CheckBox>("ev12Check").Checked = true;
                // With event 1 off and event 12 on, the two type-12 events (17:30, 09:00) are
                // listed and the 08:15 one is dropped.
                Control<NumericUpDown>("eventReportNumberBox").Value = 3;
            });
            Assert.Contains("17:30:00", events);
            Assert.Contains("09:00:00", events);
            Assert.DoesNotContain("08:15:00", events);
            events = Create("eventsReportCheck", () =>
            {
                Control<CheckBox>("ev1Check").Checked = true;
                // A count of 1 keeps only the last event received, the 09:00 one, even with type 1
                // back on.
                Control<NumericUpDown>("eventReportNumberBox").Value = 1;
            });
            Assert.Contains("09:00:00", events);
            Assert.DoesNotContain("17:30:00", events);
        }

        private string Firmware_file(int pages)
        {
            var text = new StringBuilder();
            for (var line = 0; line < pages * 16; line++)
            {
                text.Append((line * 16).ToString("X6")).Append(':');
                for (var b = 0; b < 16; b++) text.Append(((line + b) & 0xFF).ToString("X2")).Append(' ');
                text.Append("\r\n");
            }

            var path = Path.Combine(work, "firmware.txt");
            File.WriteAllText(path, text.ToString());
            return path;
        }

        private static string Page(string write)
        {
            // Cuts off everything up to and including "&data=" (six characters), leaving the page
            // bytes to echo back as a correct read.
            return write.Substring(write.IndexOf("&data=", StringComparison.Ordinal) + 6);
        }

        [Fact]
        public void The_firmware_goes_page_by_page_with_read_back_and_the_adapter_returns_to_normal_mode()
        {
            Connect();
            Presenter.ViewStart_firmware_update(Firmware_file(2));
            // "&88=1" asks the receiver to enter the bootloader. The next call reports that switch
            // as the adapter would.
            Assert.Equal(new[] { "&88=1" }, Sent());
            Presenter.HidSet_flex_status(FLEX_STATUS.BOOTMODE, true);
            Receive("bootloader");
            Assert.Equal(new[] { "HTTP/1.1 200 OK\r\n\r\nerase" }, Sent());
            Receive("erased");
            var first = Sent().Single();
            Assert.StartsWith("HTTP/1.1 200 OK\r\n\r\nwrite=000000&data=000102", first);
            Receive("written");
            Assert.Equal(new[] { "HTTP/1.1 200 OK\r\n\r\nread=000000" }, Sent());
            // A page that reads back wrong is written again.
            Receive("data=FFFF");
            // The read-back differs from what was written, so the same page write is sent again.
            Assert.Equal(first, Sent().Single());
            Receive("written");
            Sent();
            Receive("data=" + Page(first));
            var second = Sent().Single();
            Assert.Contains("write=000100&data=101112", second);
            Receive("written");
            Sent();
            Receive("data=" + Page(second));
            Assert.Equal(new[] { "HTTP/1.1 200 OK\r\n\r\nfinish" }, Sent());
            Receive("done");
            // After "done" the program sets the flag that switches the adapter back to normal
            // mode, and leaves bootloader mode itself.
            Assert.True(Ui.Get<bool>(form, "switchPellebexToNormalMode"));
            Assert.False(Presenter.ViewGet_bootloader_mode_status());
        }

        [Fact]
        public void A_cancelled_update_answers_the_bootloader_no_more_and_the_next_one_starts_at_once()
        {
            Connect();
            Presenter.ViewStart_firmware_update(Firmware_file(1));
            Presenter.HidSet_flex_status(FLEX_STATUS.BOOTMODE, true);
            Receive("bootloader");
            Receive("erased");
            Sent();
            Presenter.ViewCancel_update();
            // After the cancel, the bootloader's reply gets no answer, and the adapter is not
            // switched back.
            Receive("written");
            Assert.Empty(Sent());
            Assert.False(Ui.Get<bool>(form, "switchPellebexToNormalMode"));

            // The receiver is still in bootloader mode: nothing will come unasked.
            Presenter.ViewStart_firmware_update(Firmware_file(1));
            // The receiver is still in the bootloader, so the new update starts with erase without
            // waiting for "bootloader".
            Assert.Equal(new[] { "HTTP/1.1 200 OK\r\n\r\nerase" }, Sent());
            Receive("erased");
            Assert.StartsWith("HTTP/1.1 200 OK\r\n\r\nwrite=000000", Sent().Single());
        }
    }
}
