using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace PELLEBEX.Tests
{
    /// <summary>
    /// The program's own HID path (Form1 + CorePresenter + libhidstub.so) against the
    /// adapter stand-in process (stubs/hid/hidstandin.exe).
    /// </summary>
    public class DeviceTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for every test, so each test gets its own folder for the
        /// socket and the saved state, and Dispose deletes it.
        /// </summary>
        private readonly string work = Ui.TempDir();
        /// <summary>
        /// A Windows Forms timer ticks only while this thread's message loop runs, so the watchdog
        /// acts during the pumping waits of a test and never in between.
        /// </summary>
        private readonly System.Windows.Forms.Timer watchdog = new System.Windows.Forms.Timer { Interval = 200 };

        public DeviceTests()
        {
            Environment.SetEnvironmentVariable("HIDSTUB_SOCKET", Path.Combine(work, "adapter.sock"));
            // A message box that no test expects is closed, so that the test fails by its wait
            // instead of blocking the run.
            watchdog.Tick += (s, e) =>
            {
                // The matches are copied with ToList first, because closing a form changes
                // Application.OpenForms while it would still be enumerated.
                foreach (var box in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.GetType().Name == "MessageBoxForm").ToList()) box.Close();
            };
            watchdog.Start();
        }

        public void Dispose()
        {
            watchdog.Dispose();
            Directory.Delete(work, true);
        }

        private Device Plug(string stateFile = "sample-state.txt")
        {
            return new Device(Path.Combine(Device.Folder, stateFile), work);
        }

        /// <summary>Waits for the whole configuration: settings, channels, then the schedules.</summary>
        private static void WaitConnected(Form1 form, string id = "100200")
        {
            // The values are those of sample-state.txt, or id 100300 for the copied state in the
            // paste test. The hidden wait window is also required, so the test acts only once no
            // request is pending.
            Ui.WaitFor(() => Ui.Get<TextBox>(form, "descBox").Text == "Gate receiver" && Ui.Get<TextBox>(form, "chDescCh1Box").Text == "Gate"
                && Ui.Get<TextBox>(form, "idBox").Text == id
                && Has_row(Ui.Get<DataGridView>(form, "schedulersGrid"), "Morning") && !Ui.Get<Form>(form, "waitWindow").Visible);
        }

        /// <summary>Waits until the program awaits no reply, so that no timeout outlives the test.</summary>
        private static void WaitIdle(Form1 form)
        {
            Ui.WaitFor(() => !Ui.Get<Form>(form, "waitWindow").Visible);
            // The extra pumping lets handlers that were queued just before the window closed run
            // before the test goes on.
            Ui.Pump(300);
        }

        private static void Confirm_warning()
        {
            // Every caller calls this just before the click that raises the warning, so the
            // handler is already in place when the window opens.
            Ui.OnWindow<WarningWindow>(w => Ui.Get<Button>(w, "dalej_bt").PerformClick());
        }

        private static void Tick(Form1 form, string grid, int row, string handler = "_CellContentClick")
        {
            // Rather than a real mouse click, this calls the form's handler named by grid plus
            // suffix, with column 0 of the row. For example, Tick(form, "remotesGrid", 0) calls
            // remotesGrid_CellContentClick for row 0.
            Ui.Call(form, grid + handler, Ui.Get<DataGridView>(form, grid), new DataGridViewCellEventArgs(0, row));
        }

        /// <summary>Ticks the row that shows text, as a user's click on its box does.</summary>
        private static void Tick(Form1 form, string grid, string text, string handler = "_CellContentClick")
        {
            // First throws when no cell holds the text, which fails the test at once instead of
            // ticking a wrong row.
            Tick(form, grid, Ui.Get<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().First(r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.Value, text))).Index, handler);
        }

        /// <summary>Opens the remotes page and reads the receiver's remotes into it.</summary>
        private static DataGridView ReadRemotes(Form1 form, params string[] names)
        {
            var grid = Ui.Get<DataGridView>(form, "remotesGrid");
            Ui.OpenPage(form, "remotePanel");
            Confirm_warning();
            Ui.Click(form, "synchroRemoteButton");
            // The wait ends only when every named remote is listed; with no names it ends at once.
            Ui.WaitFor(() => names.All(n => Has_row(grid, n)));
            // Waiting for idle here means a caller never starts its next action while the read is
            // still being answered.
            WaitIdle(form);
            return grid;
        }

        /// <summary>The stored record of the receiver's remote with this serial, null when there is none.</summary>
        private static string Remote(Device device, string serial)
        {
            // The trailing ampersand keeps a serial from matching a longer serial that starts with
            // the same digits, for example 1234567 against 12345678.
            return device.State().FirstOrDefault(l => l.Contains("&0702=" + serial + "&"));
        }

        private static bool Has_row(DataGridView grid, string text)
        {
            // The static Equals also handles empty cells whose Value is null, and only a value
            // equal to the text counts, so "Anna" does not match "Anna car".
            return grid.Rows.Cast<DataGridViewRow>().Any(r => r.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.Value, text)));
        }

        [Fact]
        public void Plugging_in_the_adapter_loads_the_receiver_configuration()
        {
            using (var device = Plug())
            using (var form = Ui.StartProgram())
            {
                // WaitConnected already proves the id, but the asserts below pin each value read
                // from sample-state.txt to its own control.
                WaitConnected(form);
                Assert.Equal("100200", Ui.Get<TextBox>(form, "idBox").Text);
                Assert.Equal("2.06", Ui.Get<TextBox>(form, "flexFirmwareBox").Text);
                Assert.Equal("Light", Ui.Get<TextBox>(form, "chDescCh2Box").Text);
                Assert.Equal("Gate sensor", Ui.Get<TextBox>(form, "inDescBox").Text);
                Assert.True(Ui.Get<CheckBox>(form, "netTimeCheck").Checked);
                Assert.True(Has_row(Ui.Get<DataGridView>(form, "exceptionsGrid"), "Christmas"));
            }
        }

        [Fact]
        public void With_the_pin_on_only_the_right_pin_opens_the_configuration()
        {
            // The flag is set inside the prompt handler and read only after WaitConnected, when
            // the prompt has been answered.
            var wrongRefused = false;
            Ui.OnWindow<PinWindow>(w =>
            {
                Ui.Get<TextBox>(w, "pin_tb").Text = "4321";
                Ui.Get<Button>(w, "ok_bt").PerformClick();
                // The wrong PIN counts as refused only if the prompt is still open and its message
                // box is shown. The right PIN is then entered in the same window.
                wrongRefused = w.Visible && Ui.Get<TextBox>(w, "komunikat_tb").Visible;
                Ui.Get<TextBox>(w, "pin_tb").Text = "1234";
                Ui.Get<Button>(w, "ok_bt").PerformClick();
            });
            using (var device = Plug("sample-state-pin.txt"))
            using (var form = Ui.StartProgram())
            {
                WaitConnected(form);
                Assert.True(wrongRefused);
                Assert.True(Ui.Get<CheckBox>(form, "pinCheck").Checked);
            }
        }

        [Fact]
        public void Declining_the_pin_prompt_ends_the_session_without_data()
        {
            // The prompt is closed with its close button instead of a PIN.
            Ui.OnWindow<PinWindow>(w => Ui.Get<Button>(w, "zamknij_bt").PerformClick());
            using (var device = Plug("sample-state-pin.txt"))
            using (var form = Ui.StartProgram())
            {
                // The reconnect button appears once the session has ended. The pause after it
                // gives any late reply time to arrive, so the empty description proves that no
                // data was loaded.
                Ui.WaitFor(() => Ui.Get<Button>(form, "reconnectButton").Visible);
                Ui.Pump(500);
                Assert.Equal("", Ui.Get<TextBox>(form, "descBox").Text);
                Assert.DoesNotContain(Application.OpenForms.OfType<WaitWindow>(), w => w.Visible);
            }
        }

        [Fact]
        public void Reading_remotes_fills_the_list_and_deleting_one_removes_it_from_the_receiver()
        {
            using (var device = Plug())
            using (var form = Ui.StartProgram())
            {
                WaitConnected(form);
                // In the sample state, John's remote has serial 1234567 and Anna's has 7654321.
                var grid = ReadRemotes(form, "John", "Anna");
                Tick(form, "remotesGrid", "Anna");
                Confirm_warning();
                Ui.Click(form, "remoteDeleteButton");
                Ui.WaitFor(() => !Has_row(grid, "Anna"));
                Ui.WaitFor(() => device.State().Length > 0);
                Assert.DoesNotContain(device.State(), l => l.Contains("&0702=7654321"));
                Assert.Contains(device.State(), l => l.Contains("&0702=1234567"));
                WaitIdle(form);
            }
        }

        [Fact]
        public void Properties_channels_and_input_are_written_to_the_receiver()
        {
            using (var device = Plug())
            using (var form = Ui.StartProgram())
            {
                WaitConnected(form);
                Ui.OpenPage(form, "propertiesPanel");
                Ui.Get<TextBox>(form, "descBox").Text = "Side gate";
                Ui.Click(form, "savePropertiesButton");
                // The record line is matched by its start only, so the rest of the line may change
                // without breaking the wait.
                Ui.WaitFor(() => device.State().Any(l => l.StartsWith("&0101=Side gate&0102=1234")));

                Ui.OpenPage(form, "channelPanel");
                Ui.Get<TextBox>(form, "chDescCh2Box").Text = "Porch";
                Ui.Click(form, "saveChannelSettingsButton");
                // Contains on the array needs one whole line equal to this text.
                Ui.WaitFor(() => device.State().Contains("&0401=Porch&0402=0&0403=0&0404=@"));

                Ui.OpenPage(form, "inputPanel");
                Ui.Get<TextBox>(form, "inDescBox").Text = "Fence";
                Ui.Click(form, "saveInputSettingsButton");
                Ui.WaitFor(() => device.State().Any(l => l.Contains("&0204=Fence")));
                // The receiver's answer to the appended request is loaded again.
                Ui.WaitFor(() => Ui.Get<TextBox>(form, "descBox").Text == "Side gate" && Ui.Get<TextBox>(form, "chDescCh2Box").Text == "Porch");
                WaitIdle(form);
            }
        }

        [Fact]
        public void Events_are_read_and_the_event_memory_is_cleared()
        {
            using (var device = Plug())
            using (var form = Ui.StartProgram())
            {
                WaitConnected(form);
                var grid = Ui.Get<DataGridView>(form, "eventsGrid");
                Ui.OpenPage(form, "eventsPanel");
                Confirm_warning();
                Ui.Click(form, "getEventsReportButton");
                // Exactly two events are expected from the sample state.
                Ui.WaitFor(() => grid.Rows.Count == 2);
                // The download ends after a second without events.
                Ui.Pump(1500);

                var menu = Ui.Get<DataGridView>(form, "menuGrid");
                // Row 5 of the menu grid ends with the event count in brackets, and is checked
                // again as "(0)" after clearing.
                Assert.EndsWith("(2)", (string)menu.Rows[5].Cells[0].Value);

                Confirm_warning();
                Ui.Click(form, "clearEventsButton");
                Ui.WaitFor(() => device.Said("saved"));
                Assert.DoesNotContain(device.State(), l => l.StartsWith("&0801="));
                Assert.EndsWith("(0)", (string)menu.Rows[5].Cells[0].Value);
                WaitIdle(form);
            }
        }

        [Fact]
        public void Deleting_a_schedule_clears_its_slot_in_the_receiver()
        {
            using (var device = Plug())
            using (var form = Ui.StartProgram())
            {
                WaitConnected(form);
                Ui.OpenPage(form, "schedulersPanel");
                // Row 0 is the Morning schedule; the wait further down checks that its row
                // disappears.
                Tick(form, "schedulersGrid", 0);
                Confirm_warning();
                Ui.Click(form, "deleteScheduleButton");
                Ui.WaitFor(() => device.Said("saved"));
                // No saved line may still begin with the record of slot 1.
                Assert.DoesNotContain(device.State(), l => l.StartsWith("&0D01=1&"));
                Ui.WaitFor(() => !Has_row(Ui.Get<DataGridView>(form, "schedulersGrid"), "Morning"));
                WaitIdle(form);
            }
        }

        [Fact]
        public void The_virtual_remote_activates_a_channel()
        {
            using (var device = Plug())
            using (var form = Ui.StartProgram())
            {
                WaitConnected(form);
                Ui.Click(form, "ch3Button");
                Ui.WaitFor(() => device.Said("channels 4"));
            }
        }

        [Fact]
        public void A_used_remote_and_the_input_state_are_shown_as_the_receiver_reports_them()
        {
            using (var device = Plug())
            using (var form = Ui.StartProgram())
            {
                WaitConnected(form);
                Ui.OpenPage(form, "remotePanel");
                Ui.Get<CheckBox>(form, "showUsedRemoteCheck").Checked = true;
                device.Tell("press 1234567 2");
                Ui.WaitFor(() => Ui.Get<Label>(form, "infoMessageLabel").Text.Contains("1234567") && Ui.Get<Control>(form, "infoPanel").Visible);

                device.Tell("input 1");
                // After the input report, the violated indicator must be enabled and the
                // not-violated one disabled.
                Ui.WaitFor(() => Ui.Get<Control>(form, "inViolatedBox").Enabled && !Ui.Get<Control>(form, "inNoneViolatedBox").Enabled);
            }
        }

        [Fact]
        public void A_remote_saved_in_the_editor_is_written_to_the_receiver()
        {
            using (var device = Plug())
            using (var form = Ui.StartProgram())
            {
                WaitConnected(form);
                var grid = ReadRemotes(form, "John", "Anna");
                Tick(form, "remotesGrid", "Anna");
                Ui.OnWindow<RemoteEditor>(w =>
                {
                    // Row 0 is the one remote opened in the editor, and column 2 holds its name.
                    Ui.Get<DataGridView>(w, "remotesGrid").Rows[0].Cells[2].Value = "Anna car";
                    // Button 1 drives channel 3; channel 1 is added.
                    Ui.Get<DataGridView>(w, "buttonsGrid").Rows[0].Cells[1].Value = true;
                    Ui.Click(w, "saveRemoteButton");
                });
                Ui.Click(form, "remoteEditButton");
                // The wait checks the new name, and then Anna's record must still start at
                // position 2 and hold the expected channel value for button 1.
                Ui.WaitFor(() => Remote(device, "7654321")?.Contains("&0737=Anna car") == true);
                Assert.StartsWith("&0701=2&", Remote(device, "7654321"));
                Assert.Contains("&0719=E&", Remote(device, "7654321"));
                Ui.WaitFor(() => Has_row(grid, "Anna car"));
                WaitIdle(form);
            }
        }

        [Fact]
        public void A_remote_moved_in_the_editor_leaves_its_old_position_on_the_receiver()
        {
            using (var device = Plug())
            using (var form = Ui.StartProgram())
            {
                WaitConnected(form);
                var grid = ReadRemotes(form, "John", "Anna");
                Tick(form, "remotesGrid", "Anna");
                Ui.OnWindow<RemoteEditor>(w =>
                {
                    // Column 1 of the editor's remote row is the position cell; clicking it opens
                    // the position picker, and Single fails if there is not exactly one picker.
                    Ui.Call(w, "remotesGrid_CellClick", Ui.Get<DataGridView>(w, "remotesGrid"), new DataGridViewCellEventArgs(1, 0));
                    var picker = Application.OpenForms.OfType<PositionNumberSelectorWindow>().Single();
                    Ui.Get<TextBox>(picker, "numberBox").Text = "5";
                    Ui.Click(picker, "okButton");
                    Ui.Click(w, "saveRemoteButton");
                });
                Ui.Click(form, "remoteEditButton");
                // Single then proves that the old record at position 2 is gone rather than kept as
                // a copy. The list must show positions 1 and 5 for John and Anna.
                Ui.WaitFor(() => device.State().Any(l => l.StartsWith("&0701=5&0702=7654321&")));
                WaitIdle(form);
                Assert.Single(device.State(), l => l.Contains("&0702=7654321&"));
                // Positions are read from column 1 and sorted, so the order of the rows does not
                // matter.
                Assert.Equal(new[] { "1", "5" }, grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value).OrderBy(p => p).ToArray());
            }
        }

        [Fact]
        public void A_button_renumbered_in_the_editor_is_written_under_its_new_number()
        {
            using (var device = Plug())
            using (var form = Ui.StartProgram())
            {
                WaitConnected(form);
                ReadRemotes(form, "John", "Anna");
                Tick(form, "remotesGrid", "John");
                Ui.OnWindow<RemoteEditor>(w =>
                {
                    // Column 0 of row 1 is the second button's number cell; the picker lists its
                    // numbers as buttons, and the one labeled 4 is chosen.
                    Ui.Call(w, "buttonsGrid_CellClick", Ui.Get<DataGridView>(w, "buttonsGrid"), new DataGridViewCellEventArgs(0, 1));
                    var picker = Application.OpenForms.OfType<ButtonNumberSelectorWindow>().Single();
                    Ui.Get<Button[]>(picker, "numbers").First(b => b.Text == "4").PerformClick();
                    Ui.Click(w, "saveRemoteButton");
                });
                Ui.Click(form, "remoteEditButton");
                // John's record must list his first button as 1 and the renumbered one as 4.
                Ui.WaitFor(() => Remote(device, "1234567")?.Contains("&0703=1&0704=4&") == true);
                WaitIdle(form);
            }
        }

        [Fact]
        public void Editing_two_remotes_keeps_each_ones_channels_where_they_differ()
        {
            using (var device = Plug())
            using (var form = Ui.StartProgram())
            {
                WaitConnected(form);
                ReadRemotes(form, "John", "Anna");
                Tick(form, "remotesGrid", "John");
                Tick(form, "remotesGrid", "Anna");
                Ui.OnWindow<RemoteEditor>(w =>
                {
                    // Button 1 drives channel 1 on John and channel 3 on Anna: both cells are
                    // shown mixed. Channel 4 is added.
                    var buttons = Ui.Get<DataGridView>(w, "buttonsGrid");
                    // Cell 1 of button 1 shows Indeterminate because the two remotes differ there.
                    Assert.Equal(CheckState.Indeterminate, buttons.Rows[0].Cells[1].Value);
                    // Ticking channel 4 applies to both remotes, while the mixed channel must stay
                    // as each remote had it. This is why the two records below expect different
                    // values.
                    buttons.Rows[0].Cells[4].Value = CheckState.Checked;
                    Ui.Click(w, "saveRemoteButton");
                });
                Ui.Click(form, "remoteEditButton");
                // Both records are checked in one wait, since each is written separately.
                Ui.WaitFor(() => Remote(device, "1234567")?.Contains("&0719=I&") == true && Remote(device, "7654321")?.Contains("&0719=L&") == true);
                WaitIdle(form);
            }
        }

        [Fact]
        public void Remotes_copied_from_one_receiver_are_pasted_onto_another()
        {
            // The other receiver: another serial number and no remotes.
            var other = Path.Combine(work, "other-state.txt");
            // The copy drops every remote record, the lines starting with &0701=, and replaces the
            // serial sn=100200 with sn=100300.
            File.WriteAllLines(other, File.ReadAllLines(Path.Combine(Device.Folder, "sample-state.txt"))
                .Where(l => !l.StartsWith("&0701=")).Select(l => l.Replace("sn=100200", "sn=100300")));
            using (var form = Ui.StartProgram())
            {
                using (var device = Plug())
                {
                    WaitConnected(form);
                    ReadRemotes(form, "John", "Anna");
                    Tick(form, "remotesGrid", "John");
                    Tick(form, "remotesGrid", "Anna");
                    Ui.Click(form, "remoteCopyButton");
                    // The copy is made before unplugging, so the copied remotes must stay in the
                    // program from one session to the next.
                    device.Unplug();
                    // The menu grid drops to one row once the program has left the session. The
                    // paste test and the unplug test both wait on this.
                    Ui.WaitFor(() => Ui.Get<DataGridView>(form, "menuGrid").Rows.Count == 1);
                }
                using (var device = new Device(other, work))
                {
                    WaitConnected(form, "100300");
                    Ui.OpenPage(form, "remotePanel");
                    string[] proposed = null;
                    Ui.OnWindow<ClipboardPasteWindow>(w =>
                    {
                        proposed = Ui.Get<DataGridView>(w, "remotesGrid").Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[1].Value).ToArray();
                        // This receiver has no remotes: the first positions are free.
                        Ui.Click(w, proposed.SequenceEqual(new[] { "1", "2" }) ? "wklej_bt" : "anuluj_bt");
                    });
                    Ui.Click(form, "remotePasteButton");
                    Assert.Equal(new[] { "1", "2" }, proposed);
                    Ui.WaitFor(() => Remote(device, "1234567") != null && Remote(device, "7654321") != null);
                    // John's remote is pasted at position 1, and Anna's record ends with her name
                    // field.
                    Assert.StartsWith("&0701=1&", Remote(device, "1234567"));
                    Assert.EndsWith("&0737=Anna", Remote(device, "7654321"));
                    WaitIdle(form);
                }
            }
        }

        [Fact]
        public void A_cut_remote_leaves_the_receiver_and_is_pasted_back_at_another_position()
        {
            using (var device = Plug())
            using (var form = Ui.StartProgram())
            {
                WaitConnected(form);
                var grid = ReadRemotes(form, "John", "Anna");
                Tick(form, "remotesGrid", "Anna");
                Ui.Click(form, "remoteCutButton");
                Ui.WaitFor(() => !Has_row(grid, "Anna") && device.State().Length > 0 && Remote(device, "7654321") == null);
                WaitIdle(form);

                Ui.OnWindow<ClipboardPasteWindow>(w =>
                {
                    // The position cell of the first clipboard row is clicked; the PositionPanel
                    // it opens offers one button per position, and 5 is chosen.
                    Ui.Call(w, "remotesGrid_CellClick", Ui.Get<DataGridView>(w, "remotesGrid"), new DataGridViewCellEventArgs(1, 0));
                    Application.OpenForms.OfType<PositionPanel>().Single().Controls.OfType<Button>().First(b => b.Text == "5").PerformClick();
                    Ui.Click(w, "wklej_bt");
                });
                Ui.Click(form, "remotePasteButton");
                Ui.WaitFor(() => Remote(device, "7654321") != null);
                Assert.StartsWith("&0701=5&", Remote(device, "7654321"));
                Ui.WaitFor(() => Has_row(grid, "Anna"));
                WaitIdle(form);
            }
        }

        [Fact]
        public void An_exception_and_a_schedule_using_it_are_written_to_the_receiver_from_their_editors()
        {
            using (var device = Plug())
            using (var form = Ui.StartProgram())
            {
                WaitConnected(form);
                Ui.OpenPage(form, "exceptionsPanel");
                Ui.OnWindow<ExceptionEditor>(w =>
                {
                    Ui.Get<TextBox>(w, "nameBox").Text = "Easter";
                    // Dates are stored as ddMMyyyy, so 5 April 2026 becomes 05042026 and 6 April
                    // becomes 06042026. Christmas already holds slot 1, so Easter goes to slot 2.
                    Ui.Get<DateTimePicker>(w, "fromDatePicker").Value = new DateTime(2026, 4, 5);
                    Ui.Get<DateTimePicker>(w, "toDatePicker").Value = new DateTime(2026, 4, 6);
                    Ui.Click(w, "saveExceptionButton");
                });
                Ui.Click(form, "addExceptionButton");
                Ui.WaitFor(() => device.State().Contains("&0E01=2&0E02=Easter&0E03=05042026&0E04=06042026&0E05=0"));
                Ui.WaitFor(() => Has_row(Ui.Get<DataGridView>(form, "exceptionsGrid"), "Easter"));
                WaitIdle(form);

                Ui.OpenPage(form, "schedulersPanel");
                Ui.OnWindow<ScheduleEditor>(w =>
                {
                    Ui.Get<TextBox>(w, "nameBox").Text = "Evening";
                    // 18:15 today is stored as 0D04=1815 in the schedule record asserted below.
                    Ui.Get<DateTimePicker>(w, "timePicker").Value = DateTime.Today.AddHours(18).AddMinutes(15);
                    Ui.Get<CheckBox>(w, "frCheck").Checked = true;
                    Ui.Get<ComboBox>(w, "actionCombo").SelectedIndex = 0;
                    Ui.Get<ComboBox>(w, "channelCombo").SelectedIndex = 1;
                    Ui.Get<CheckBox>(w, "includeExceptionsCheck").Checked = true;
                    var list = Ui.Get<CheckedListBox>(w, "exceptionsList");
                    // FindIndex looks for the list item whose text contains Easter, the exception
                    // just added.
                    list.SetItemChecked(list.Items.Cast<object>().ToList().FindIndex(i => i.ToString().Contains("Easter")), true);
                    Ui.Click(w, "saveScheduleButton");
                });
                Ui.Click(form, "addSchedulerButton");
                // Morning holds slot 1, so the new schedule takes slot 2, and its last field
                // 0D08=2 names the Easter exception's slot.
                Ui.WaitFor(() => device.State().Any(l => l.StartsWith("&0D01=2&0D02=Evening&")));
                Assert.Contains("&0D01=2&0D02=Evening&0D03=1&0D04=1815&0D05=16&0D06=0&0D07=2&0D08=2", device.State());
                Ui.WaitFor(() => Has_row(Ui.Get<DataGridView>(form, "schedulersGrid"), "Evening"));
                WaitIdle(form);
            }
        }

        [Fact]
        public void Deleting_an_exception_clears_its_slot_and_the_schedule_that_used_it()
        {
            using (var device = Plug())
            using (var form = Ui.StartProgram())
            {
                WaitConnected(form);
                Ui.OpenPage(form, "exceptionsPanel");
                // The exceptions grid reacts to the _CellClick handler rather than the
                // content-click one that Tick uses by default.
                Tick(form, "exceptionsGrid", "Christmas", "_CellClick");
                // Morning uses Christmas: the warning says so.
                Confirm_warning();
                Ui.Click(form, "deleteExceptionButton");
                // Morning's line must end with an empty 0D08 field: its reference to the deleted
                // exception is cleared, not the schedule itself.
                Ui.WaitFor(() => device.State().Any(l => l.StartsWith("&0D01=1&") && l.EndsWith("&0D08=")));
                Assert.DoesNotContain(device.State(), l => l.StartsWith("&0E01=1&"));
                Ui.WaitFor(() => !Has_row(Ui.Get<DataGridView>(form, "exceptionsGrid"), "Christmas"));
                WaitIdle(form);
            }
        }

        [Fact]
        public void The_receivers_time_request_is_answered_with_the_current_unix_time()
        {
            using (var device = Plug())
            using (var form = Ui.StartProgram())
            {
                WaitConnected(form);
                device.Tell("time");
                Ui.WaitFor(() => device.Said("time "));
                // Substring(5) drops "time " and leaves the number of seconds; the reply must be
                // within the last five seconds of UTC Unix time.
                var sent = long.Parse(device.Lines().First(l => l.StartsWith("time ")).Substring(5));
                Assert.InRange(sent, DateTimeOffset.UtcNow.ToUnixTimeSeconds() - 5, DateTimeOffset.UtcNow.ToUnixTimeSeconds());
            }
        }

        [Fact]
        public void Unplugging_ends_the_session_and_plugging_in_again_reloads()
        {
            using (var form = Ui.StartProgram())
            {
                using (var device = Plug())
                {
                    WaitConnected(form);
                    device.Unplug();
                    Ui.WaitFor(() => Ui.Get<DataGridView>(form, "menuGrid").Rows.Count == 1);
                }
                // Unplugging must show the not-connected message from the program's own resources.
                Assert.Equal(Properties.Messages.Flex_not_connected, Ui.Get<Label>(form, "mainText").Text);
                // The description is cleared so that WaitConnected can only be met by the reloaded
                // data, not by the text left from the first session.
                Ui.Get<TextBox>(form, "descBox").Text = "";
                using (var device = Plug())
                {
                    WaitConnected(form);
                }
            }
        }

    }

    /// <summary>The adapter stand-in process: running means plugged in.</summary>
    internal sealed class Device : IDisposable
    {
        private readonly Process process;
        /// <summary>
        /// Both output streams are added here from reader threads, so every read and write holds
        /// the list's lock.
        /// </summary>
        private readonly List<string> output = new List<string>();
        public readonly string SavedState;

        /// <summary>The test output folder, where the build puts the stand-in and its state files.</summary>
        public static readonly string Folder = Path.GetDirectoryName(new Uri(typeof(Device).Assembly.CodeBase).LocalPath);

        public Device(string stateFile, string work)
        {
            SavedState = Path.Combine(work, "saved-state.txt");
            process = Process.Start(new ProcessStartInfo("mono", "\"" + Path.Combine(Folder, "hidstandin.exe") + "\" \"" + stateFile + "\" --save \"" + SavedState + "\" --socket \"" + Environment.GetEnvironmentVariable("HIDSTUB_SOCKET") + "\"")
            {
                UseShellExecute = false,
                RedirectStandardInput = true,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
            });
            process.ErrorDataReceived += (s, e) => { if (e.Data != null) lock (output) output.Add(e.Data); };
            process.BeginErrorReadLine();
            process.OutputDataReceived += (s, e) => { if (e.Data != null) lock (output) output.Add(e.Data); };
            process.BeginOutputReadLine();
            for (int i = 0; i < 100 && !Said("ready"); i++) Thread.Sleep(100);
            lock (output) Assert.True(Said("ready"), string.Join("\n", output));
        }

        public bool Said(string line)
        {
            // Matching is by prefix, so Said("time ") finds "time 1700000000"-style lines whatever
            // number follows.
            lock (output) return output.Any(l => l.StartsWith(line));
        }

        public string[] Lines()
        {
            lock (output) return output.ToArray();
        }

        /// <summary>The frames the program sent, as the stand-in logged them.</summary>
        public string[] Received()
        {
            lock (output) return output.Where(l => l.StartsWith("< ")).Select(l => l.Substring(2)).ToArray();
        }

        public void Tell(string command)
        {
            process.StandardInput.WriteLine(command);
            process.StandardInput.Flush();
        }

        /// <summary>The stand-in's state as it stores it, one record group a line.</summary>
        public string[] State()
        {
            return File.Exists(SavedState) ? File.ReadAllLines(SavedState) : new string[0];
        }

        public void Unplug()
        {
            // Unplugging twice is allowed: a process that has already exited is left alone, so
            // Dispose can call this again after a test has unplugged.
            if (process.HasExited) return;
            Tell("quit");
            // The wait ends after five seconds even if the process is still running; Dispose then
            // kills it.
            process.WaitForExit(5000);
        }

        public void Dispose()
        {
            Unplug();
            if (!process.HasExited) process.Kill();
            process.Dispose();
        }
    }
}
