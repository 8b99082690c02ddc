/*
 * Drives the main window Form1 and its dialogs in-process through the Ui test helper, checking
 * what each action leaves in the receiver file or on screen. Most tests start from a fresh file in
 * a temporary folder, register a handler with Ui.OnWindow for the dialog a click will open, then
 * click the main-window button, so the handler fills the dialog and confirms it during that click.
 * Results are read back with FlexFileManager.GetDataFromFile from the file the presenter is
 * working on, not from the grids, so they show what was actually saved. The last test also runs a
 * device stub over a socket and checks what the restore wrote into it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DTM.CloudFlex.Models;
using DTM.CloudFlex.Models.Receivers;
using DTM.CloudFlex.Models.Receivers.Controllers;
using DTM.CloudFlex.Models.Receivers.Events;
using DTM.CloudFlex.Models.Receivers.Schedules;
using PELLEBEX.Help;
using Xunit;

namespace PELLEBEX.Tests
{
    /// <summary>
    /// The windows written for the program (ScheduleEditor, ImportRemotesWindow,
    /// PositionNumberSelectorWindow, SetFileNameWindow, RestoreBackupWindow, RemotesFilterWindow,
    /// EventsFilterWindow, AboutWindow), each driven from the main window as a user opens it.
    /// </summary>
    public class NewWindowsTests : IDisposable
    {
        /// <summary>
        /// Each test gets its own folder; Dispose removes it with everything the test wrote.
        /// </summary>
        private readonly string work = Ui.TempDir();

        public void Dispose()
        {
            Directory.Delete(work, true);
        }

        [Fact]
        public void A_new_receiver_file_is_written_where_the_user_chose_and_opened()
        {
            using (var form = Ui.StartProgram())
            {
                // Registered before the click that opens the window, so the handler fills and
                // confirms the dialog while that click runs.
                Ui.OnWindow<SetFileNameWindow>(w =>
                {
                    Ui.Get<TextBox>(w, "nameBox").Text = "garage";
                    Ui.Get<TextBox>(w, "locationBox").Text = work;
                    Ui.Click(w, "createButton");
                });
                Ui.Click(form, "fileButton");
                Ui.Click(form, "newButton");

                // The extension is picked by the save, so the file is found by its name with any
                // extension.
                var data = FlexFileManager.GetDataFromFile(Directory.GetFiles(work, "garage.*").Single());
                // A new file gets a fixed default description and four channels.
                Assert.Equal("Created by LocalFlex2", data.OfType<Flex868>().Single().Description);
                Assert.Equal(4, data.OfType<ReceiverChannel>().Count());
                // The presenter now works on the file instead of a connected receiver.
                Assert.True(Presenter(form).workingOnFile);
            }
        }

        [Fact]
        public void A_schedule_added_and_then_edited_is_saved_to_the_file()
        {
            using (var form = NewFile("plan"))
            {
                Ui.OnWindow<ScheduleEditor>(w =>
                {
                    Ui.Get<TextBox>(w, "nameBox").Text = "Morning";
                    Ui.Get<DateTimePicker>(w, "timePicker").Value = DateTime.Today.AddHours(7).AddMinutes(30);
                    Ui.Get<CheckBox>(w, "moCheck").Checked = true;
                    Ui.Get<CheckBox>(w, "frCheck").Checked = true;
                    // Index 3 of the action list is Lock, as the file check below shows; channel
                    // index 1 is channel number 2.
                    Ui.Get<ComboBox>(w, "actionCombo").SelectedIndex = 3;
                    Ui.Get<ComboBox>(w, "channelCombo").SelectedIndex = 1;
                    Ui.Click(w, "saveScheduleButton");
                });
                Ui.OpenPage(form, "schedulersPanel");
                Ui.Click(form, "addSchedulerButton");

                // The file also holds empty schedule slots, so the saved schedule is found by its
                // description.
                var schedule = FileData(form).OfType<ReceiverSchedule>().Single(s => s.Description == "Morning");
                Assert.Equal(new TimeSpan(7, 30, 0), schedule.Time);
                Assert.Equal(DaysOfWeek.Monday | DaysOfWeek.Friday, schedule.DaysOfWeek);
                Assert.Equal(ReceiverScheduleAction.Lock, schedule.Action);
                Assert.Equal(2, schedule.Channel.Number);
                Assert.True(schedule.IsActive);

                // Editing shows the saved values; unchecking Monday and renaming is saved back.
                var grid = Ui.Get<DataGridView>(form, "schedulersGrid");
                // Column 2 of the schedule grid holds the name.
                Assert.Equal("Morning", grid.Rows[0].Cells[2].Value);
                // Calls the cell handler directly, with column 2 and row 0, as a click on the
                // first row's name does; it stores the row to edit for the edit button.
                Ui.Call(form, "schedulersGrid_CellContentClick", grid, new DataGridViewCellEventArgs(2, 0));
                Ui.OnWindow<ScheduleEditor>(w =>
                {
                    // The editor opens with the saved name, action and time, so an edit starts
                    // from the stored schedule.
                    Assert.Equal("Morning", Ui.Get<TextBox>(w, "nameBox").Text);
                    Assert.Equal(3, Ui.Get<ComboBox>(w, "actionCombo").SelectedIndex);
                    Assert.Equal("07:30", Ui.Get<DateTimePicker>(w, "timePicker").Value.ToString("HH:mm"));
                    Ui.Get<CheckBox>(w, "moCheck").Checked = false;
                    Ui.Get<TextBox>(w, "nameBox").Text = "Friday morning";
                    Ui.Click(w, "saveScheduleButton");
                });
                Ui.Click(form, "editScheduleButton");

                // Only one slot has a description, so it must be the edited schedule and not a new
                // copy.
                schedule = FileData(form).OfType<ReceiverSchedule>().Single(s => s.Description != null);
                Assert.Equal("Friday morning", schedule.Description);
                // With Monday unchecked only Friday stays in the mask.
                Assert.Equal(DaysOfWeek.Friday, schedule.DaysOfWeek);
                Assert.Equal(ReceiverScheduleAction.Lock, schedule.Action);
            }
        }

        [Fact]
        public void New_schedules_in_a_file_take_the_next_free_numbers_and_show_their_output()
        {
            using (var form = NewFile("plan"))
            {
                Ui.OpenPage(form, "schedulersPanel");
                foreach (var name in new[] { "Rano", "Wieczor" })
                {
                    Ui.OnWindow<ScheduleEditor>(w =>
                    {
                        Ui.Get<TextBox>(w, "nameBox").Text = name;
                        // Index 2 of the channel list is channel 3, which the grid shows as "C3"
                        // in column 8.
                        Ui.Get<ComboBox>(w, "channelCombo").SelectedIndex = 2;
                        Ui.Click(w, "saveScheduleButton");
                    });
                    Ui.Click(form, "addSchedulerButton");
                }

                // Empty slots have no description; the two named schedules must take numbers 1 and
                // 2 in the order they were added.
                var saved = FileData(form).OfType<ReceiverSchedule>().Where(s => s.Description != null).OrderBy(s => s.Number);
                Assert.Equal(new[] { "1 Rano", "2 Wieczor" }, saved.Select(s => s.Number + " " + s.Description));
                var grid = Ui.Get<DataGridView>(form, "schedulersGrid");
                Assert.Equal("C3", grid.Rows[0].Cells[8].Value);
            }
        }

        [Fact]
        public void Closing_the_schedule_editor_saves_nothing()
        {
            using (var form = NewFile("plan"))
            {
                Ui.OnWindow<ScheduleEditor>(w =>
                {
                    Ui.Get<TextBox>(w, "nameBox").Text = "Never";
                    Ui.Click(w, "closeEditorButton");
                });
                Ui.OpenPage(form, "schedulersPanel");
                Ui.Click(form, "addSchedulerButton");

                // The grid stays empty because closing the editor saves no schedule.
                Assert.Equal(0, Ui.Get<DataGridView>(form, "schedulersGrid").RowCount);
            }
        }

        [Fact]
        public void Imported_remotes_join_the_file_without_taking_a_used_position()
        {
            using (var form = NewFile("home"))
            {
                // Each helper remote has button 1 on channel 1, so only serial, position,
                // description and type differ.
                var remotes = RemotesFile("gate", Remote<Standard>("00A1B2", 1, "Gate"), Remote<MotionPlus>("00C3D4", 2, "Door"));
                Import(form, remotes);
                // A second file holds the gate remote again and a new one on the used position 1.
                var more = RemotesFile("more", Remote<Standard>("00A1B2", 7, "Gate again"), Remote<Hex>("00E5F6", 1, "Garage"));
                Ui.OnWindow<ImportRemotesWindow>(w =>
                {
                    // Load_remotes is called directly with the second file instead of going
                    // through a file dialog.
                    Ui.Call(w, "Load_remotes", more);
                    var grid = Ui.Get<DataGridView>(w, "remotesGrid");
                    // Rows go by position; the remote the receiver holds already starts unchecked.
                    Assert.Equal(new object[] { true, false }, grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value).ToArray());
                    // The info label appears because the loaded file holds a remote the receiver
                    // already has.
                    Assert.True(Ui.Get<Label>(w, "infoLabel").Visible);
                    Ui.Click(w, "importButton");
                });
                Ui.OpenPage(form, "remotePanel");
            Ui.Click(form, "remotesImportButton");

                var saved = FileData(form).OfType<RemoteController>().OrderBy(r => r.Position).ToArray();
                // Only the new Hex remote is added, and it moves to position 3 because 1 and 2 are
                // taken.
                Assert.Equal(new[] { "00A1B2", "00C3D4", "00E5F6" }, saved.Select(r => r.SerialNumber).ToArray());
                Assert.Equal(new[] { 1, 2, 3 }, saved.Select(r => r.Position).ToArray());
                Assert.IsType<Hex>(saved[2]);
                // The held remote keeps its first description; the unchecked row did not overwrite
                // it.
                Assert.Equal("Gate", saved[0].Description);
            }
        }

        [Fact]
        public void A_remote_moved_to_a_new_position_is_saved_there()
        {
            using (var form = NewFile("home"))
            {
                Import(form, RemotesFile("gate", Remote<Standard>("00A1B2", 1, "Gate"), Remote<Standard>("00C3D4", 2, "Door")));
                var grid = Ui.Get<DataGridView>(form, "remotesGrid");
                // Cell (2, 0) of the main grid opens the editor for the remote in the first row.
                Ui.Call(form, "remotesGrid_CellContentClick", grid, new DataGridViewCellEventArgs(2, 0));
                Ui.OnWindow<RemoteEditor>(editor =>
                {
                    var rows = Ui.Get<DataGridView>(editor, "remotesGrid");
                    // A click on column 1 of the editor's first row opens the position picker.
                    Ui.Call(editor, "remotesGrid_CellClick", rows, new DataGridViewCellEventArgs(1, 0));
                    var picker = Application.OpenForms.OfType<PositionNumberSelectorWindow>().Single();
                    // Position 2 belongs to the other remote, so it can't be picked.
                    Assert.False(Ui.Get<Button[]>(picker, "numbers")[1].Enabled);
                    Ui.Get<TextBox>(picker, "numberBox").Text = "2";
                    Ui.Click(picker, "okButton");
                    // Typing a taken position and pressing OK leaves the picker open instead of
                    // accepting it.
                    Assert.True(picker.Visible);
                    Ui.Click(picker, "nextButton");
                    Assert.Equal("101 - 200", Ui.Get<Label>(picker, "pageLabel").Text);
                    // On the page 101 - 200, button index 49 is position 101 + 49 = 150, and
                    // picking it writes "150" into the editor's row.
                    Ui.Get<Button[]>(picker, "numbers")[49].PerformClick();
                    Assert.Equal("150", rows.Rows[0].Cells[1].Value);
                    Ui.Click(editor, "saveRemoteButton");
                });
                Ui.Click(form, "remoteEditButton");

                var saved = FileData(form).OfType<RemoteController>().Where(r => r.SerialNumber == "00A1B2").ToArray();
                // Contains is used because the file may hold more than one entry for this serial.
                Assert.Contains(saved, r => r.Position == 150);
            }
        }

        [Fact]
        public void The_remotes_filter_shows_only_the_matching_remotes()
        {
            using (var form = NewFile("home"))
            {
                Import(form, RemotesFile("all", Remote<Standard>("00A1B2", 1, "Gate"), Remote<MotionPlus>("00C3D4", 2, "Garage door"), Remote<Hex>("00E5F6", 3, "Garden gate")));
                var grid = Ui.Get<DataGridView>(form, "remotesGrid");

                Filter(form, w =>
                {
                    // The text filter ignores case: "GATE" matches "Gate" and "Garden gate", but
                    // not "Garage door".
                    Ui.Get<TextBox>(w, "filterBox").Text = "GATE";
                    Ui.Click(w, "applyButton");
                });
                Assert.Equal(new[] { "00A1B2", "00E5F6" }, Serials(grid));

                Filter(form, w =>
                {
                    // Ticking only MotionPlus and Hex shows those two types; the Standard remote
                    // is hidden.
                    Ui.Get<CheckBox>(w, "motionPlusCheck").Checked = true;
                    Ui.Get<CheckBox>(w, "hexCheck").Checked = true;
                    Ui.Click(w, "applyButton");
                });
                Assert.Equal(new[] { "00C3D4", "00E5F6" }, Serials(grid));

                Filter(form, w => Ui.Click(w, "clearFilterButton"));
                // Clearing the filter makes all three rows visible again.
                Assert.Equal(3, Serials(grid).Length);
            }
        }

        [Fact]
        public void The_events_filter_keeps_the_events_of_the_text_and_days_in_the_chosen_order()
        {
            using (var form = Ui.StartProgram())
            {
                // The Event helper puts the text into SerialNumber, which the events grid shows in
                // column 2.
                form.Add_events_to_list(new[]
                {
                    Event(1, new DateTime(2024, 3, 1, 8, 0, 0), "Gate opened"),
                    Event(2, new DateTime(2024, 3, 2, 9, 0, 0), "Remote removed"),
                    Event(3, new DateTime(2024, 3, 3, 10, 0, 0), "Gate closed"),
                    Event(4, new DateTime(2024, 3, 9, 11, 0, 0), "Gate left open"),
                });
                var grid = Ui.Get<DataGridView>(form, "eventsGrid");

                var window = OpenEventsFilter(form);
                Ui.Get<CheckBox>(window, "textCheck").Checked = true;
                Ui.Get<TextBox>(window, "filterBox").Text = "Gate";
                // Both filters apply together: the 2 March event lacks "Gate" and the 9 March one
                // is past the range, which leaves two rows.
                Ui.Get<CheckBox>(window, "rangeCheck").Checked = true;
                Ui.Get<DateTimePicker>(window, "fromDatePicker").Value = new DateTime(2024, 3, 1);
                Ui.Get<DateTimePicker>(window, "toDatePicker").Value = new DateTime(2024, 3, 3);
                Ui.Get<RadioButton>(window, "ascendingRadio").Checked = true;
                Ui.Click(window, "applyButton");

                // Filtered-out rows stay in the grid but are hidden, so only visible rows are
                // read; column 1 holds the time.
                var shown = grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => (string)r.Cells[2].Value + " " + r.Cells[1].Value).ToArray();
                // The time column uses the short time format, so the expected values are built the
                // same way and follow the machine's culture.
                Assert.Equal(new[] { "Gate opened " + new DateTime(2024, 3, 1, 8, 0, 0).ToShortTimeString(), "Gate closed " + new DateTime(2024, 3, 3, 10, 0, 0).ToShortTimeString() }, shown);

                window = OpenEventsFilter(form);
                Ui.Click(window, "clearFilterButton");
                Assert.Equal(4, grid.Rows.Cast<DataGridViewRow>().Count(r => r.Visible));
                // After clearing, the newest event is in the first row again, so the chosen
                // ascending order is not kept.
                Assert.Equal("Gate left open", grid.Rows[0].Cells[2].Value);
            }
        }

        [Fact]
        public void About_shows_the_version_author_and_purpose()
        {
            using (var form = Ui.StartProgram())
            {
                // The labels are read inside the handler, while the window is still open; the
                // asserts run after the click returns.
                string[] texts = null;
                Ui.OnWindow<AboutWindow>(w =>
                {
                    texts = new[] { "versionLabel", "authorLabel", "purposeLabel" }.Select(n => Ui.Get<Label>(w, n).Text).ToArray();
                    Ui.Click(w, "closeButton");
                });
                Ui.Click(form, "aboutButton");

                Assert.Equal(Properties.Messages.Aaa_app_version + " 3.5", texts[0]);
                Assert.Equal(Properties.Messages.Author, texts[1]);
                Assert.Equal(Properties.Messages.Utility_software, texts[2]);
                // The purpose text must not be empty, even if both sides of the equality were
                // empty.
                Assert.False(string.IsNullOrEmpty(texts[2]));
            }
        }

        [Fact]
        public void A_backup_restored_into_the_receiver_keeps_the_receivers_name_when_asked()
        {
            // A backup of another receiver, in the backup folder the backup page lists.
            var backups = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "LocalFlex", "backup");
            Directory.CreateDirectory(backups);
            // A short random suffix keeps the backup's name unique, so the grid row can be picked
            // by name.
            var name = "holiday-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var other = new Flex868 { Description = "Holiday house", Channels = new HashSet<ReceiverChannel>() };
            other.Channels.Add(new ReceiverChannel { Number = 1, Description = "Pool", Mode = ReceiverChannelMode.SERIES, ActivationTime = TimeSpan.FromSeconds(1) });
            // Only settings and channels are saved, so the restore window must list exactly those
            // two pages.
            var saved = FlexFileManager.SaveReceiverDataToFile(backups + "\\" + name, other, BackupContents.SETTINGS | BackupContents.CHANNELS);
            Assert.Equal(0, saved.status);

            // Set before the device and form are created, so both use the socket in the test
            // folder.
            Environment.SetEnvironmentVariable("HIDSTUB_SOCKET", Path.Combine(work, "adapter.sock"));
            try
            {
                using (var device = new Device(Path.Combine(AppContext.BaseDirectory, "sample-state.txt"), work))
                using (var form = Ui.StartProgram())
                {
                    // Waits until the form shows the receiver read from the sample state, so the
                    // restore goes to a connected receiver.
                    Ui.WaitFor(() => Ui.Get<TextBox>(form, "descBox").Text == "Gate receiver" && Ui.Get<TextBox>(form, "chDescCh1Box").Text == "Gate");
                    string[] shown = null;
                    Ui.OnWindow<RestoreBackupWindow>(w =>
                    {
                        shown = new[] { Ui.Get<Label>(w, "backupLabel").Text, Ui.Get<Label>(w, "deviceLabel").Text, Ui.Get<Label>(w, "contentListLabel").Text };
                        Assert.True(Ui.Get<CheckBox>(w, "keepNameCheck").Visible);
                        // Keep-name is ticked, so the receiver's own description must survive the
                        // restore.
                        Ui.Get<CheckBox>(w, "keepNameCheck").Checked = true;
                        Ui.Click(w, "restoreButton");
                    });
                    Ui.OpenPage(form, "backupPanel");
                    // The backup was written after the program started, so the list is reloaded
                    // before the row is selected.
                    form.Reload_backups();
                    var grid = Ui.Get<DataGridView>(form, "backupsGrid");
                    // Setting CurrentCell is how the restore button finds which backup to restore.
                    grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == name).Cells[0];
                    Ui.Click(form, "restoreBackupButton");

                    Assert.EndsWith(name, shown[0]);
                    Assert.Contains("100200", shown[1]);
                    Assert.Equal(Properties.Messages.Receiver_settings + "\r\n" + Properties.Messages.Channels + "\r\n", shown[2]);
                    // The channel arrives with its one-second time as "10", in tenths of a second,
                    // with "1" for SERIES and "@" for no double click.
                    Ui.WaitFor(() => device.State().Contains("&0301=Pool&0302=1&0303=10&0304=@"));
                    // The description the device holds is still the receiver's own, not the
                    // backup's.
                    Assert.Contains(device.State(), l => l.StartsWith("&0101=Gate receiver&"));
                }
            }
            finally
            {
                // Only the backup file is removed here; the test folder is deleted in Dispose.
                File.Delete(Path.Combine(backups, saved.fileName));
            }
        }

        /// <summary>
        /// The presenter is read from a private field of the form through the Ui helper.
        /// </summary>
        private static CorePresenter Presenter(Form1 form) => Ui.Get<CorePresenter>(form, "corePresenter");

        /// <summary>Starts the program and opens a new receiver file in the test folder.</summary>
        private Form1 NewFile(string name)
        {
            var form = Ui.StartProgram();
            // Creates the file in the test folder and loads it, as the new-file dialog does.
            Presenter(form).CreateAndLoadNewFile(work + "\\" + name);
            Ui.Pump(50);
            return form;
        }

        /// <summary>
        /// What the open receiver file holds now, read as the program reads it. A save that changes
        /// the file's contents also changes its extension, and the program moves on to that file.
        /// </summary>
        private static List<object> FileData(Form1 form)
        {
            // The save renames the file when the contents change, so the current name is read from
            // the presenter each time.
            var file = Ui.Get<string>(Presenter(form), "workFileName");
            // Guards that the read goes to the test's own temporary file.
            Assert.StartsWith(Path.GetTempPath(), file);
            return FlexFileManager.GetDataFromFile(file);
        }

        private static T Remote<T>(string serial, int position, string description) where T : RemoteController, new()
        {
            var remote = new T { SerialNumber = serial, Position = position, Description = description };
            var button = new ReceiverControllerButton { Number = 1 };
            // Each remote gets button 1 on channel 1, so it has a button that maps to a channel.
            button.Channels.Add(new ReceiverChannel { Number = 1 });
            remote.Buttons.Add(button);
            return remote;
        }

        /// <summary>A remotes file as Update_remote_controllers status 3 writes it.</summary>
        private string RemotesFile(string name, params RemoteController[] remotes)
        {
            // Only the remotes are set, and only CONTROLLERS is saved.
            var receiver = new Flex868 { Controllers = new HashSet<ReceiverController>(remotes) };
            var result = FlexFileManager.SaveReceiverDataToFile(work + "\\" + name, receiver, BackupContents.CONTROLLERS);
            Assert.Equal(0, result.status);
            // The save picks the extension, so the returned fileName is used instead of the given
            // name.
            return Path.Combine(work, result.fileName);
        }

        /// <summary>Imports every remote of the file through the import window.</summary>
        private static void Import(Form1 form, string file)
        {
            Ui.OnWindow<ImportRemotesWindow>(w =>
            {
                // Loads the file and imports every row as checked by default.
                Ui.Call(w, "Load_remotes", file);
                Ui.Click(w, "importButton");
            });
            Ui.OpenPage(form, "remotePanel");
            Ui.Click(form, "remotesImportButton");
        }

        private static void Filter(Form1 form, Action<RemotesFilterWindow> act)
        {
            // The handler is registered first, so it runs inside the filter-button click.
            Ui.OnWindow(act);
            Ui.OpenPage(form, "remotePanel");
            Ui.Click(form, "remotesFilterButton");
        }

        /// <summary>
        /// The filter button's own handler: the designer keeps the button hidden
        /// (Form1.Layout.RemotesEventsAndSchedules.cs eventsFilterButton.Visible = false).
        /// </summary>
        private static EventsFilterWindow OpenEventsFilter(Form1 form)
        {
            // Calls the click handler directly, since the button stays hidden.
            Ui.Call(form, "eventsFilterButton_Click", form, EventArgs.Empty);
            Ui.Pump(50);
            // Returns the one visible filter window for the caller to fill and apply.
            return Application.OpenForms.OfType<EventsFilterWindow>().Single(f => f.Visible);
        }

        private static string[] Serials(DataGridView grid)
        {
            // Only visible rows count, since the filter hides rows and does not remove them;
            // column 2 holds the serial.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => (string)r.Cells[2].Value).ToArray();
        }

        private static ReceiverEvent Event(long id, DateTime time, string text)
        {
            return new ReceiverEvent { InnerId = id, Timestamp = time, SerialNumber = text };
        }
    }
}
