/*
 * Drives the program's Form1 and its CorePresenter through the secondary windows it opens, and
 * checks what each user action leaves in the grids, in a saved file or on a connected device. Each
 * test first calls either OnNewFile, which creates and loads a local file in the work directory,
 * or OnDevice, which starts the program against a Device built from sample-state.txt. Tests tick
 * rows by calling the form's own cell-click handlers, and click buttons. The answer for each
 * dialog is handed to Ui.OnWindow or Answer in code placed before the click that opens that
 * dialog. Results are read from grid columns, from presenter fields named as strings, from
 * device.State() lines, or from a second program instance that reloads the saved file.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DTM.CloudFlex.Models.Receivers.Controllers;
using DTM.CloudFlex.Models.Receivers.Schedules;
using PELLEBEX.Entity;
using Xunit;

namespace PELLEBEX.Tests
{
    /// <summary>
    /// The older windows joined under the names the program calls (WarningWindow,
    /// ClipboardPasteWindow, AddRemoteControllerWindow, EditBackupWindow, ReportWindow, WaitWindow,
    /// UpdateProgressWindow, PinWindow), driven through Form1 and CorePresenter on a local file.
    /// </summary>
    public class JoinedWindowsTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a fresh instance for each test, so every test gets its own directory, and
        /// Dispose deletes it with everything written into it.
        /// </summary>
        private readonly string work = Ui.TempDir();
        /// <summary>
        /// Only OnNewFile or OnDevice assign this, so it stays null if a test fails before the
        /// program starts; Dispose allows for that.
        /// </summary>
        private Form1 form;
        private CorePresenter presenter;
        /// <summary>
        /// Assigned only by OnNewFile; device tests never set it.
        /// </summary>
        private string file;

        /// <summary>
        /// xUnit calls this after every test, whether the test passed or failed.
        /// </summary>
        public void Dispose()
        {
            // The main window's wait and update windows are windows of their own.
            foreach (var window in Application.OpenForms.Cast<Form>().ToList())
            {
                window.Close();
            }
            form?.Dispose();
            // The recursive delete runs last, after every window has been closed.
            Directory.Delete(work, true);
        }

        /// <summary>Starts the program and makes a new local file, as File > New does.</summary>
        private void OnNewFile()
        {
            form = Ui.StartProgram();
            presenter = Ui.Get<CorePresenter>(form, "corePresenter");
            // The path is rewritten with backslashes whatever separator Path.Combine produced, so
            // a path such as /tmp/x/site.cfg is passed as \tmp\x\site.cfg.
            file = Path.Combine(work, "site.cfg").Replace('/', '\\');
            presenter.CreateAndLoadNewFile(file);
            Ui.Pump(100);
        }

        /// <summary>Starts the program with the adapter stand-in plugged in and waits for the receiver.</summary>
        private Device OnDevice()
        {
            // The socket path is placed in the environment before the Device and the program are
            // created, because both of those steps follow this line.
            Environment.SetEnvironmentVariable("HIDSTUB_SOCKET", Path.Combine(work, "adapter.sock"));
            var device = new Device(Path.Combine(AppContext.BaseDirectory, "sample-state.txt"), work);
            form = Ui.StartProgram();
            presenter = Ui.Get<CorePresenter>(form, "corePresenter");
            // Checks in device tests assume the first read has finished; the program has done it
            // once descBox shows "Gate receiver".
            Ui.WaitFor(() => Ui.Get<TextBox>(form, "descBox").Text == "Gate receiver");
            Ui.Pump(500);
            return device;
        }

        /// <summary>
        /// Builds one schedule record whose values are, in order: number, name, true, "0730",
        /// Monday, Enable, 1 and an empty int list. Tests vary only the number and the name, which
        /// the grid shows in columns 1 and 2.
        /// </summary>
        private static List<UiDataRecord> Schedule(int number, string name)
        {
            return new List<UiDataRecord> { new UiDataRecord(new List<object> { number, name, true, "0730", DaysOfWeek.Monday, ReceiverScheduleAction.Enable, 1, new List<int>() }) };
        }

        /// <summary>
        /// Builds one exception record for today through two days later, with a false flag; the
        /// number and name are the only parts the tests vary.
        /// </summary>
        private static List<UiDataRecord> Exception(int number, string name)
        {
            return new List<UiDataRecord> { new UiDataRecord(new List<object> { number, name, DateTime.Today, DateTime.Today.AddDays(2), false }) };
        }

        private void AddRemote(int position, string serial)
        {
            // Sends one Standard remote, described as "R" plus its serial. For example,
            // AddRemote(5, "1234567") lists position 5 with the description "R1234567". The
            // remotes grid shows the position in column 1 and the serial in column 2.
            presenter.Update_remote_controllers(1, new ReceiverController[] { new Standard { Position = position, SerialNumber = serial, Description = "R" + serial } });
            Ui.Pump(50);
        }

        private string[] Column(string grid, int column)
        {
            // Reads the column again on each call, so callers always see the grid as it is now. A
            // cell with no value gives null rather than throwing.
            return Ui.Get<DataGridView>(form, grid).Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value?.ToString()).ToArray();
        }

        /// <summary>Ticks the row as a user's click on its box does.</summary>
        private void Select(string grid, string handler, int row)
        {
            // Column 0 is the tick box. The handler is called directly, with the grid as sender,
            // instead of sending a real click.
            Ui.Call(form, handler, Ui.Get<DataGridView>(form, grid), new DataGridViewCellEventArgs(0, row));
        }

        /// <summary>The saved file (its name ends as its content) as the program reads it back.</summary>
        private Form1 Reopened()
        {
            var again = Ui.StartProgram();
            // A separate program instance loads the file named in the presenter's workFileName.
            // Its checks therefore see what was written to disk, not what the first instance holds
            // in memory. Callers dispose it with using.
            Ui.Get<CorePresenter>(again, "corePresenter").LoadReceiverDataFromFile(Ui.Get<string>(presenter, "workFileName"));
            Ui.Pump(500);
            return again;
        }

        /// <summary>Waits until the receiver's confirmation has put the remotes on the list.</summary>
        private void WaitListed(params string[] serials)
        {
            // Both conditions must hold at once: every serial appears in column 2, and appState
            // reads NORMAL_COMMUNICATION. The grid is read again on each poll.
            Ui.WaitFor(() => serials.All(Column("remotesGrid", 2).Contains) && Ui.Get<object>(presenter, "appState").ToString() == "NORMAL_COMMUNICATION");
        }

        private static void Answer(string button)
        {
            // Every caller does this before the click that raises the warning. The name picks the
            // button: anuluj_bt keeps the data and dalej_bt goes ahead.
            Ui.OnWindow<WarningWindow>(w => Ui.Click(w, button));
        }

        [Fact]
        public void Deleting_schedules_waits_for_the_warning_and_only_its_first_button_deletes()
        {
            OnNewFile();
            presenter.Update_schedule(Schedule(1, "Morning"));
            presenter.Update_schedule(Schedule(2, "Evening"));
            Ui.OpenPage(form, "schedulersPanel");
            // Row 0 is Morning, number 1.
            Select("schedulersGrid", "schedulersGrid_CellContentClick", 0);

            // With anuluj_bt as the answer, the delete must leave both numbers in place.
            Answer("anuluj_bt");
            Ui.Click(form, "deleteScheduleButton");
            Assert.Equal(new[] { "1", "2" }, Column("schedulersGrid", 1));

            Answer("dalej_bt");
            Ui.Click(form, "deleteScheduleButton");
            // Only Evening's number 2 is left after the dalej_bt answer.
            Assert.Equal(new[] { "2" }, Column("schedulersGrid", 1));
            using (var again = Reopened())
            {
                // The reloaded file lists only Evening in column 2, so the deletion reached the
                // file.
                Assert.Equal(new[] { "Evening" }, Ui.Get<DataGridView>(again, "schedulersGrid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[2].Value.ToString()));
            }
        }

        [Fact]
        public void Deleting_an_exception_asks_first()
        {
            OnNewFile();
            presenter.Update_exception(Exception(1, "Holiday"));
            Ui.OpenPage(form, "exceptionsPanel");
            // The exceptions grid ticks through CellClick, while the schedules and remotes grids
            // use CellContentClick.
            Select("exceptionsGrid", "exceptionsGrid_CellClick", 0);
            Answer("dalej_bt");
            Ui.Click(form, "deleteExceptionButton");
            Assert.Empty(Column("exceptionsGrid", 1));
        }

        [Fact]
        public void Deleting_a_remote_asks_first()
        {
            OnNewFile();
            AddRemote(5, "1234567");
            AddRemote(6, "7654321");
            Ui.OpenPage(form, "remotePanel");
            Select("remotesGrid", "remotesGrid_CellContentClick", 0);
            Answer("dalej_bt");
            Ui.Click(form, "remoteDeleteButton");
            // Row 0 held position 5, so only position 6 should remain.
            Assert.Equal(new[] { "6" }, Column("remotesGrid", 1));
        }

        [Fact]
        public void A_backup_can_be_renamed_and_deleted_from_the_list()
        {
            OnNewFile();
            // Eight hex characters from a new GUID make a name that no other backup in the list
            // can share. The checks for -1 after the rename and delete rely on that.
            var name = "joined-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The value 31 is passed as it stands; the test checks only the name.
            form.Create_new_backup(name, 31);
            Ui.OpenPage(form, "backupPanel");
            var grid = Ui.Get<DataGridView>(form, "backupsGrid");
            // Returns the row index for a backup name, or -1 when the name is absent. The column
            // is read again each time because the list changes after the edit and the delete.
            Func<string, int> row = n => Column("backupsGrid", 0).ToList().IndexOf(n);
            Assert.True(row(name) >= 0);

            // The current cell sets the row that the edit and delete buttons act on.
            grid.CurrentCell = grid.Rows[row(name)].Cells[0];
            Ui.OnWindow<EditBackupWindow>(w =>
            {
                Ui.Get<TextBox>(w, "opis_tb").Text = name + "-b";
                // The pointer passing over a button leaves its image in place.
                Ui.Call(w, "zapiszZmiany_bt_MouseLeave", null, EventArgs.Empty);
                Assert.NotNull(Ui.Get<Button>(w, "zapiszZmiany_bt").Image);
                Ui.Click(w, "zapiszZmiany_bt");
            });
            Ui.Click(form, "editBackupButton");
            // The old name must be gone, not merely joined by a copy under the new name.
            Assert.Equal(-1, row(name));
            Assert.True(row(name + "-b") >= 0);

            grid.CurrentCell = grid.Rows[row(name + "-b")].Cells[0];
            Answer("dalej_bt");
            Ui.Click(form, "deleteBackupButton");
            Assert.Equal(-1, row(name + "-b"));
        }

        [Fact]
        public void Pasted_schedules_take_the_lowest_free_number()
        {
            OnNewFile();
            presenter.Update_schedule(Schedule(1, "Morning"));
            Ui.OpenPage(form, "schedulersPanel");
            Select("schedulersGrid", "schedulersGrid_CellContentClick", 0);
            Ui.Click(form, "copyScheduleButton");

            Ui.OnWindow<ClipboardPasteWindow>(w =>
            {
                // With number 1 taken, the lowest free number is 2, and the paste window offers it
                // before pasting.
                Assert.Equal("2", Ui.Get<DataGridView>(w, "remotesGrid").Rows[0].Cells[1].Value);
                Ui.Click(w, "wklej_bt");
            });
            Ui.Click(form, "pasteScheduleButton");
            Assert.Equal(new[] { "1", "2" }, Column("schedulersGrid", 1));
        }

        [Fact]
        public void Pasted_exceptions_take_the_lowest_free_number()
        {
            OnNewFile();
            presenter.Update_exception(Exception(1, "Holiday"));
            Ui.OpenPage(form, "exceptionsPanel");
            Select("exceptionsGrid", "exceptionsGrid_CellClick", 0);
            Ui.Click(form, "copyExceptionButton");

            Ui.OnWindow<ClipboardPasteWindow>(w => Ui.Click(w, "wklej_bt"));
            Ui.Click(form, "pasteExceptionButton");
            // The pasted exception follows the same rule: existing {1} gives 2.
            Assert.Equal(new[] { "1", "2" }, Column("exceptionsGrid", 1));
        }

        [Fact]
        public void Edit_opens_the_ticked_schedule_by_its_own_number()
        {
            OnNewFile();
            // Number 7 sits at row 0, so an editor opened by row index rather than by number would
            // show different data.
            presenter.Update_schedule(Schedule(7, "Evening"));
            Ui.OpenPage(form, "schedulersPanel");
            Select("schedulersGrid", "schedulersGrid_CellContentClick", 0);
            Ui.OnWindow<ScheduleEditor>(w =>
            {
                Ui.Get<TextBox>(w, "nameBox").Text += " late";
                Ui.Click(w, "saveScheduleButton");
            });
            Ui.Click(form, "editScheduleButton");
            // Saving keeps the number at 7 and changes only the name.
            Assert.Equal(new[] { "7" }, Column("schedulersGrid", 1));
            Assert.Equal(new[] { "Evening late" }, Column("schedulersGrid", 2));
        }

        [Fact]
        public void Paste_is_offered_right_after_a_cut_of_schedules_and_of_exceptions()
        {
            OnNewFile();
            // A schedule and an exception share number 3, so each cut is checked on its own page
            // without one affecting the other.
            presenter.Update_schedule(Schedule(3, "Morning"));
            presenter.Update_exception(Exception(3, "Holiday"));
            Ui.OpenPage(form, "schedulersPanel");
            Select("schedulersGrid", "schedulersGrid_CellContentClick", 0);
            Ui.Click(form, "cutScheduleButton");
            Assert.Empty(Column("schedulersGrid", 1));
            // Paste must be enabled immediately after the cut, with no copy step in between.
            Assert.True(Ui.Get<Button>(form, "pasteScheduleButton").Enabled);

            Ui.OpenPage(form, "exceptionsPanel");
            Select("exceptionsGrid", "exceptionsGrid_CellClick", 0);
            Ui.Click(form, "cutExceptionButton");
            Assert.Empty(Column("exceptionsGrid", 1));
            Assert.True(Ui.Get<Button>(form, "pasteExceptionButton").Enabled);
        }

        [Fact]
        public void A_pasted_remote_goes_to_the_position_picked_in_the_position_panel()
        {
            OnNewFile();
            AddRemote(1, "1234567");
            Ui.OpenPage(form, "remotePanel");
            Select("remotesGrid", "remotesGrid_CellContentClick", 0);
            Ui.Click(form, "remoteCopyButton");
            // The copy is of a remote already in memory: remove the original so the paste is not
            // dropped as a repeat.
            Select("remotesGrid", "remotesGrid_CellContentClick", 0);
            Answer("dalej_bt");
            Ui.Click(form, "remoteDeleteButton");

            Ui.OnWindow<ClipboardPasteWindow>(w =>
            {
                var grid = Ui.Get<DataGridView>(w, "remotesGrid");
                // The paste window first offers the copied remote's own position, 1.
                Assert.Equal("1", grid.Rows[0].Cells[1].Value);
                // A click on column 1 of row 0 opens the PositionPanel; Single also checks that
                // exactly one panel is open.
                Ui.Call(w, "remotesGrid_CellClick", grid, new DataGridViewCellEventArgs(1, 0));
                var panel = Application.OpenForms.OfType<PositionPanel>().Single();
                panel.Controls.OfType<Button>().First(b => b.Text == "7").PerformClick();
                // Pressing button "7" in the panel rewrites the row's position from 1 to 7.
                Assert.Equal("7", grid.Rows[0].Cells[1].Value);
                Ui.Call(w, "wklej_bt_MouseLeave", null, EventArgs.Empty);
                Assert.NotNull(Ui.Get<Button>(w, "wklej_bt").Image);
                Ui.Click(w, "wklej_bt");
            });
            Ui.Click(form, "remotePasteButton");
            Assert.Equal(new[] { "7" }, Column("remotesGrid", 1));
        }

        [Fact]
        public void A_remote_moved_in_the_editor_leaves_its_old_position_in_the_file()
        {
            OnNewFile();
            AddRemote(5, "1234567");
            Ui.OpenPage(form, "remotePanel");
            Select("remotesGrid", "remotesGrid_CellContentClick", 0);
            Ui.OnWindow<RemoteEditor>(w =>
            {
                // In the editor, a click on column 1 opens PositionNumberSelectorWindow, and its
                // numbers array holds the buttons.
                Ui.Call(w, "remotesGrid_CellClick", Ui.Get<DataGridView>(w, "remotesGrid"), new DataGridViewCellEventArgs(1, 0));
                var picker = Application.OpenForms.OfType<PositionNumberSelectorWindow>().Single();
                Ui.Get<Button[]>(picker, "numbers").First(b => b.Text == "7").PerformClick();
                Ui.Click(w, "saveRemoteButton");
            });
            Ui.Click(form, "remoteEditButton");
            Assert.Equal(new[] { "7" }, Column("remotesGrid", 1));
            using (var again = Reopened())
            {
                // The reloaded file shows only position 7, so the old position 5 is not listed.
                Assert.Equal(new[] { "7" }, Ui.Get<DataGridView>(again, "remotesGrid").Rows.Cast<DataGridViewRow>().Select(r => r.Cells[1].Value.ToString()));
            }
        }

        /// <summary>
        /// Opens the add-remote wizard as a user does and hands it to act; the remotes pressed are
        /// those of the stand-in's "press" command.
        /// </summary>
        private void In_add_wizard(Action<AddRemoteControllerWindow> act)
        {
            Ui.OpenPage(form, "remotePanel");
            // The list was not read yet: the first click offers to read it first.
            Answer("dalej_bt");
            Ui.Click(form, "remotesAddButton");
            // The wizard can open only after the read: remotesSynchronized must be true and
            // communication back to NORMAL_COMMUNICATION.
            Ui.WaitFor(() => Ui.Get<bool>(presenter, "remotesSynchronized") && Ui.Get<object>(presenter, "appState").ToString() == "NORMAL_COMMUNICATION");
            Ui.OnWindow(act);
            // This second click opens the AddRemoteControllerWindow that act receives.
            Ui.Click(form, "remotesAddButton");
        }

        /// <summary>A remote not in memory is pressed three times in a row to be listed.</summary>
        private static void Press_three_times(Device device, string press)
        {
            // Each of the three presses is followed by a 400 ms pump before the next one.
            for (var i = 0; i < 3; i++)
            {
                device.Tell("press " + press);
                Ui.Pump(400);
            }
        }

        [Fact]
        public void A_remote_pressed_three_times_while_adding_is_listed_and_written_to_the_receiver()
        {
            using (var device = OnDevice())
            {
                In_add_wizard(w =>
                {
                    var grid = Ui.Get<DataGridView>(w, "remotesGrid");
                    Press_three_times(device, "3000001 1");
                    // After the three presses, the serial appears as one wizard row.
                    Ui.WaitFor(() => grid.RowCount == 1);
                    Assert.Equal("3000001", grid.Rows[0].Cells[0].Value);
                    // Positions 1 and 2 hold the receiver's remotes, so the first free one is 3.
                    Assert.Equal("3", grid.Rows[0].Cells[1].Value);
                    // Button n is drawn bound to channel n; a click stores the reverse of what the
                    // cell draws, as Mono's grid does.
                    var channels = Ui.Get<DataGridView>(w, "channelsGrid");
                    // Button 1 is drawn as ticked before the test sets any values.
                    Assert.Equal(true, channels.Rows[0].Cells[1].FormattedValue);
                    channels.Rows[0].Cells[1].Value = false;
                    channels.Rows[0].Cells[2].Value = true;
                    channels.Rows[2].Cells[4].Value = true;
                    Ui.Click(w, "ok_bt");
                });
                // The test waits until the device holds a line carrying the new serial.
                Ui.WaitFor(() => device.State().Any(l => l.Contains("&0702=3000001")));
                // The same line must contain both the position-and-serial text and all four
                // channel pairs, which shows they were written as one record.
                Assert.Contains(device.State(), l => l.Contains("&0701=3&0702=3000001") && l.Contains("&0719=B&0720=B&0721=L&0722=H"));
                WaitListed("3000001");
            }
        }

        [Fact]
        public void Two_mix_remotes_are_written_each_with_its_type_and_a_typed_name_without_its_line_break()
        {
            using (var device = OnDevice())
            {
                In_add_wizard(w =>
                {
                    var grid = Ui.Get<DataGridView>(w, "remotesGrid");
                    Press_three_times(device, "3000001 1 4");
                    Press_three_times(device, "3000002 1 4");
                    Press_three_times(device, "3000003 1 4");
                    // All three remotes must be listed before row 2 is removed.
                    Ui.WaitFor(() => grid.RowCount == 3);
                    // A row deleted while its description is edited takes the editor with it.
                    Ui.Call(w, "pozycja_bt_Click", grid, new DataGridViewCellEventArgs(2, 2));
                    // Column 2 of row 2 opened the description editor; column 3 of the same row
                    // then deletes the row, and the editor must hide with it.
                    Ui.Call(w, "pozycja_bt_Click", grid, new DataGridViewCellEventArgs(3, 2));
                    Assert.False(Ui.Get<TextBox>(w, "opis_tb").Visible);
                    // The description cell opens the editor; Enter leaves "\n" in Mono's TextBox.
                    Ui.Call(w, "pozycja_bt_Click", grid, new DataGridViewCellEventArgs(2, 0));
                    // The text carries a trailing "\n". The check further down requires the
                    // written line to end at "Lokal 12".
                    Ui.Get<TextBox>(w, "opis_tb").Text = "Lokal 12\n";
                    Ui.Call(w, "opis_tb_KeyUp", null, new KeyEventArgs(Keys.Enter));
                    // A Mix remote's buttons go past 19: the arrow turns to the page from 20.
                    Ui.Call(w, "channelsGrid_CellClick", null, new DataGridViewCellEventArgs(0, 0));
                    Ui.Get<Panel>(w, "buttonPanel").Controls.OfType<Button>().Single(b => b.Text == ">").PerformClick();
                    // After the page turn, the second button of buttony is pressed for the first
                    // remote's first channel.
                    Ui.Get<Button[]>(w, "buttony")[1].PerformClick();
                    Ui.Call(w, "ok_bt_MouseLeave", null, EventArgs.Empty);
                    Assert.NotNull(Ui.Get<Button>(w, "ok_bt").Image);
                    Ui.Click(w, "ok_bt");
                });
                // Waiting on the second serial is enough, because the deleted 3000003 must not be
                // written.
                Ui.WaitFor(() => device.State().Any(l => l.Contains("&0702=3000002")));
                // Single requires exactly one line per serial. The trailing "&" stops "3000001"
                // from also matching a longer serial such as "30000012".
                var first = device.State().Single(l => l.Contains("&0702=3000001&"));
                Assert.Contains("&0703=20&", first);
                Assert.Contains("&0735=4&", first);
                Assert.EndsWith("&0737=Lokal 12", first);
                // The second remote carries the same "&0735=4&" text, so its type was written too.
                Assert.Contains("&0735=4&", device.State().Single(l => l.Contains("&0702=3000002&")));
                WaitListed("3000001", "3000002");
            }
        }

        [Fact]
        public void A_created_report_opens_in_the_report_window()
        {
            OnNewFile();
            Ui.OpenPage(form, "reportPanel");
            Ui.Get<CheckBox>(form, "receiverSettingReportCheck").Checked = true;
            // The handler is called directly after the receiver-settings box is ticked. Single
            // then checks that exactly one ReportWindow opened, titled with the Report resource
            // text.
            Ui.Call(form, "createReportButton_Click", null, EventArgs.Empty);
            var report = Application.OpenForms.OfType<ReportWindow>().Single();
            Assert.Equal(Properties.Messages.Report, report.Text);
            Ui.Call(report, "drukuj_bt_MouseLeave", null, EventArgs.Empty);
            Assert.NotNull(Ui.Get<Button>(report, "drukuj_bt").Image);
            report.Close();
        }

        [Fact]
        public void The_wait_window_shows_while_the_events_are_read()
        {
            using (var device = OnDevice())
            {
                Ui.OpenPage(form, "eventsPanel");
                Answer("dalej_bt");
                Ui.Click(form, "getEventsReportButton");
                // This is checked at once after the click, while the events are still being read.
                Assert.Contains(Application.OpenForms.OfType<WaitWindow>(), w => w.Visible);
                Ui.WaitFor(() => Ui.Get<DataGridView>(form, "eventsGrid").RowCount > 0);
                // The wait window must be hidden again once eventsGrid has rows.
                Ui.WaitFor(() => !Application.OpenForms.OfType<WaitWindow>().Any(w => w.Visible));
            }
        }

        [Fact]
        public void The_wait_windows_cancel_ends_the_reading()
        {
            using (var device = OnDevice())
            {
                // The arguments are passed as they stand; the test only needs the form's
                // waitWindow to be showing.
                form.Show_loading_indicator(0, true);
                var wait = Ui.Get<WaitWindow>(form, "waitWindow");
                Ui.Call(wait, "anuluj_bt_MouseLeave", null, EventArgs.Empty);
                Assert.NotNull(Ui.Get<Button>(wait, "anuluj_bt").Image);
                Ui.Click(wait, "anuluj_bt");
                // Cancel disposes the window and makes reconnectButton visible, so the user is
                // offered a way to connect again.
                Assert.True(wait.IsDisposed);
                Assert.True(Ui.Get<Button>(form, "reconnectButton").Visible);
            }
        }

        [Fact]
        public void The_pin_window_reports_1_only_for_the_exact_pin_and_0_when_closed_without_it()
        {
            OnNewFile();
            var reports = new List<int>();
            Ui.OnWindow<PinWindow>(w =>
            {
                // "123" is a prefix of the PIN, not the PIN itself. After ok_bt the window stays
                // open, and closing it with zamknij_bt reports 0.
                Ui.Get<TextBox>(w, "pin_tb").Text = "123";
                Ui.Click(w, "ok_bt");
                Assert.True(w.Visible);
                Ui.Click(w, "zamknij_bt");
            });
            // The callback is reports.Add, so each time the window closes it adds one number to
            // the list.
            form.Show_pin_required("1234", reports.Add);
            Ui.OnWindow<PinWindow>(w =>
            {
                Ui.Get<TextBox>(w, "pin_tb").Text = "1234";
                // Only the exact "1234" is accepted. Reports collect in order, which gives 0 from
                // the first window and then 1.
                Ui.Click(w, "ok_bt");
            });
            form.Show_pin_required("1234", reports.Add);
            Assert.Equal(new[] { 0, 1 }, reports);
        }

        [Fact]
        public void The_update_window_shows_the_progress_and_its_cancel_closes_it()
        {
            OnNewFile();
            form.Show_update_progress_window(true);
            // A value of 40 appears both in the progress bar and as the text "40/100".
            form.Show_update_progress(40, true);
            var update = Application.OpenForms.OfType<UpdateProgressWindow>().Single(w => w.Visible);
            Assert.Equal(40, Ui.Get<ProgressBar>(update, "postep_pb").Value);
            Assert.Equal("40/100", Ui.Get<TextBox>(update, "procentowy_tb").Text);
            Ui.Click(update, "zamknij_bt");
            // zamknij_bt disposes the window rather than only hiding it.
            Assert.True(update.IsDisposed);
        }
    }
}
