/*
 * Starts the main window as the program does and drives it through its handlers against receiver
 * files that FlexFileManager writes into a temporary folder. Saved reads results back from disk
 * the same way. The constructor moves XDG_CONFIG_HOME into that folder, so backups land in
 * BackupDir, and it changes the version address setting before any program starts. Dispose
 * restores the variable and deletes the folder. Tests load files with OpenFile, switch pages with
 * SelectPage using indexes into Pages, and compare grids, labels and saved content with what they
 * wrote.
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
using PELLEBEX.Help;
using Xunit;

namespace PELLEBEX.Tests
{
    /// <summary>
    /// The main window as Program starts it, driven through its own handlers, with
    /// receiver files in a temporary folder and the application data folder moved there too.
    /// </summary>
    public class MainWindowTests : IDisposable
    {
        /// <summary>
        /// The order matches the side menu rows: SelectPage(form, i) shows Pages[i]. The indexes
        /// used by the tests follow it: 1 properties, 2 channels, 3 input, 4 remotes, 5 events, 8
        /// backups.
        /// </summary>
        private static readonly string[] Pages = { "mainPanel", "propertiesPanel", "channelPanel", "inputPanel", "remotePanel", "eventsPanel", "schedulersPanel", "exceptionsPanel", "backupPanel", "reportPanel", "firmwarePanel" };

        private readonly string work = Ui.TempDir();
        /// <summary>
        /// Field initializers run before the constructor body, so this keeps the value from before
        /// the redirect below.
        /// </summary>
        private readonly string appData = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");

        public MainWindowTests()
        {
            // Backups live under the application data folder (XDG_CONFIG_HOME on Mono).
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(work, "appdata"));
            // This is set in the constructor, before any test starts the program, so each started
            // program reads the changed address.
            Properties.Main.Default["AppVersionUrl"] = "http://127.0.0.1:" + Ui.ClosedPort() + "/";
        }

        public void Dispose()
        {
            // If the variable was unset, appData is null and SetEnvironmentVariable removes it
            // again.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", appData);
            Directory.Delete(work, true);
        }

        /// <summary>
        /// Used only to count the backup files left on disk after a delete.
        /// </summary>
        private string BackupDir => Path.Combine(work, "appdata", "LocalFlex", "backup");

        /// <summary>A receiver file as the program saves it, with the given number of remotes.</summary>
        private string ReceiverFile(string name, int remotes)
        {
            var receiver = new Flex868 { Id = 100200, SerialNumber = 100200, Description = "Gate receiver", Pin = "0000", GalacticCode = "FFFF", FirmwareVersion = 206 };
            // Four channels, numbered 1 to 4 and described "Channel n", which the channel and page
            // tests read back.
            for (var i = 1; i <= 4; i++)
            {
                receiver.Channels.Add(new ReceiverChannel { Number = i, Description = "Channel " + i, Mode = ReceiverChannelMode.SERIES, ActivationTime = TimeSpan.FromSeconds(1) });
            }
            var input = new Flex868ManualController();
            input.Buttons.Add(new ReceiverControllerButton { InputStatusDescription = "Gate sensor", ActivationTime = TimeSpan.FromSeconds(1) });
            receiver.Controllers.Add(input);
            // Remote i gets position i and serial 5000 + i. For example, remote 2 is "5002", and
            // remote 25 on the second page is "5025".
            for (var i = 1; i <= remotes; i++)
            {
                receiver.Controllers.Add(new Standard { Position = i, SerialNumber = (5000 + i).ToString(), Description = "Remote " + i });
            }
            // The CONTROLLERS flag is added only when there are remotes to save.
            var contents = BackupContents.SETTINGS | BackupContents.CHANNELS | BackupContents.INPUT_CHANNEL | (remotes > 0 ? BackupContents.CONTROLLERS : 0);
            var result = FlexFileManager.SaveReceiverDataToFile(Path.Combine(work, name), receiver, contents);
            Assert.Equal(0, result.status);
            // The saver picks the final file name, so the returned path is built from
            // result.fileName and Saved matches any extension.
            return Path.Combine(work, result.fileName);
        }

        /// <summary>What the receiver file named name (any extension) holds now.</summary>
        private List<object> Saved(string name)
        {
            // Single requires exactly one file with that base name in the folder.
            return FlexFileManager.GetDataFromFile(Directory.GetFiles(work, name + ".*").Single());
        }

        /// <summary>File, Open, the path typed into the open dialog.</summary>
        private static void OpenFile(Form1 form, string path)
        {
            Ui.Click(form, "fileButton");
            Ui.Answer(Ui.Get<FileDialog>(form, "openFileDialog"), path);
            Ui.Click(form, "openButton");
            // The menu grows to 11 rows, one per entry in Pages, only once a file is open, so this
            // wait marks the open as finished.
            Ui.WaitFor(() => Ui.Get<DataGridView>(form, "menuGrid").RowCount == 11);
            Ui.Pump(100);
        }

        /// <summary>A click on a row of the side menu.</summary>
        private static void SelectPage(Form1 form, int row)
        {
            var menu = Ui.Get<DataGridView>(form, "menuGrid");
            Ui.Call(form, "menuGrid_CellClick", menu, new DataGridViewCellEventArgs(0, row));
            Ui.Pump(50);
        }

        [Fact]
        public void The_side_menu_offers_start_alone_until_a_file_is_open_then_opens_every_page()
        {
            using (var form = Ui.StartProgram())
            {
                var menu = Ui.Get<DataGridView>(form, "menuGrid");
                // Before any file is open the menu holds a single row and the main page is shown.
                Assert.Equal(1, menu.RowCount);
                Assert.True(Ui.Get<Panel>(form, "mainPanel").Visible);

                OpenFile(form, ReceiverFile("gate", 1));
                for (var i = 0; i < Pages.Length; i++)
                {
                    SelectPage(form, i);
                    foreach (var page in Pages)
                    {
                        Assert.Equal(page == Pages[i], Ui.Get<Panel>(form, page).Visible);
                    }
                    // Child index 0 is the front of the z-order, so the chosen page must be on top
                    // as well as visible.
                    Assert.Equal(0, form.Controls.GetChildIndex(Ui.Get<Panel>(form, Pages[i])));
                }
            }
        }

        [Fact]
        public void The_file_and_settings_menus_open_and_close_each_other()
        {
            using (var form = Ui.StartProgram())
            {
                var about = Ui.Get<Button>(form, "aboutButton");
                var aboutAt = about.Location;
                Ui.Click(form, "fileButton");
                Assert.True(Ui.Get<Button>(form, "newButton").Visible);
                Ui.Click(form, "settingsButton");
                Assert.False(Ui.Get<Button>(form, "newButton").Visible);
                Assert.True(Ui.Get<Panel>(form, "settingsPanel").Visible);
                Ui.Click(form, "settingsButton");
                Assert.False(Ui.Get<Panel>(form, "settingsPanel").Visible);
                // Opening and closing the menus must not move aboutButton.
                Assert.Equal(aboutAt, about.Location);
            }
        }

        [Fact]
        public void Ctrl_L_opens_the_debug_console_whose_log_is_saved_to_a_file()
        {
            using (var form = Ui.StartProgram())
            {
                var debug = Ui.Get<Button>(form, "debugButton");
                Assert.False(debug.Visible);
                // The key handler is called directly with Ctrl+L. Before that, the debug button
                // stays hidden.
                Ui.Call(form, "Form1_KeyDown", form, new KeyEventArgs(Keys.Control | Keys.L));
                Assert.True(debug.Visible);
                Ui.Click(form, "debugButton");
                Assert.True(Ui.Get<Panel>(form, "consolePanel").Visible);

                form.Show_in_log_box("first line");
                var log = Path.Combine(work, "log.txt");
                Ui.Answer(Ui.Get<FileDialog>(form, "saveLogDialog"), log);
                Ui.Click(form, "save_log_BT");
                Assert.Contains("first line", File.ReadAllText(log));

                // A frame typed into the console goes to the presenter as if the receiver sent it.
                Ui.Get<TextBox>(form, "adminBox").Text = "ping";
                Ui.Click(form, "testBT");
                // The reply to "ping" is written to logBox as "PONG".
                Assert.Contains("PONG", Ui.Get<TextBox>(form, "logBox").Text);
            }
        }

        [Fact]
        public void An_opened_receiver_file_fills_the_pages()
        {
            var file = ReceiverFile("gate", 3);
            using (var form = Ui.StartProgram())
            {
                OpenFile(form, file);
                Assert.Contains(Path.GetFileName(file), Ui.Get<Label>(form, "mainText").Text);
                Assert.Equal("Gate receiver", Ui.Get<TextBox>(form, "descBox").Text);
                Assert.Equal("Channel 2", Ui.Get<TextBox>(form, "chDescCh2Box").Text);
                Assert.Equal("Gate sensor", Ui.Get<TextBox>(form, "inDescBox").Text);
                var remotes = Ui.Get<DataGridView>(form, "remotesGrid");
                Assert.Equal(3, remotes.RowCount);
                // Row 1 is the second remote, so its column 2 serial is 5000 + 2.
                Assert.Equal("5002", remotes.Rows[1].Cells[2].Value);
            }
        }

        [Fact]
        public void Properties_channels_and_input_are_saved_into_the_open_file()
        {
            using (var form = Ui.StartProgram())
            {
                OpenFile(form, ReceiverFile("gate", 0));

                SelectPage(form, 1);
                Ui.Get<TextBox>(form, "descBox").Text = "Garage receiver";
                Ui.Get<CheckBox>(form, "remoteAddCheck").Checked = true;
                // The code field shows while the galactic code box is ticked.
                Ui.Get<CheckBox>(form, "gCodeCheck").Checked = true;
                Assert.True(Ui.Get<TextBox>(form, "gCodeBox").Visible);
                Ui.Get<TextBox>(form, "gCodeBox").Text = "1A2B";
                Ui.Click(form, "savePropertiesButton");
                var receiver = Saved("gate").OfType<Flex868>().Single();
                Assert.Equal("Garage receiver", receiver.Description);
                // Ticking remoteAddCheck is saved as DenyNewRemotes. AutoClockSync, left alone,
                // stays false.
                Assert.True(receiver.DenyNewRemotes);
                Assert.False(receiver.AutoClockSync);
                // The galactic code is compared case-insensitively, since the check accepts it in
                // either case.
                Assert.Equal("1A2B", receiver.GalacticCode, ignoreCase: true);

                SelectPage(form, 2);
                Ui.Get<ComboBox>(form, "chModeCh1Combo").SelectedIndex = 1;
                // "110" in the first time box is refused. The info label shows, and the
                // description below proves nothing was saved.
                Ui.Get<TextBox>(form, "chTimeCh1Box1").Text = "110";
                Ui.Click(form, "saveChannelSettingsButton");
                Assert.True(Ui.Get<Label>(form, "chInfoCh1Label").Visible);
                Assert.Equal("Channel 1", Saved("gate").OfType<ReceiverChannel>().Single(c => c.Number == 1).Description);

                // A letter in the tenths box is refused like a time out of range.
                var tenthsBox = Ui.Get<TextBox>(form, "chTimeCh1Box3");
                // The tenths text is kept so it can be put back after the refused try with a
                // letter.
                var tenths = tenthsBox.Text;
                Ui.Get<TextBox>(form, "chTimeCh1Box1").Text = "2";
                tenthsBox.Text = "x";
                Ui.Click(form, "saveChannelSettingsButton");
                Assert.True(Ui.Get<Label>(form, "chInfoCh1Label").Visible);
                tenthsBox.Text = tenths;

                Ui.Get<TextBox>(form, "chTimeCh1Box1").Text = "2";
                Ui.Get<TextBox>(form, "chTimeCh1Box2").Text = "30";
                Ui.Get<TextBox>(form, "chDescCh1Box").Text = "Garage door";
                Ui.Click(form, "saveChannelSettingsButton");
                Assert.False(Ui.Get<Label>(form, "chInfoCh1Label").Visible);
                var channel = Saved("gate").OfType<ReceiverChannel>().Single(c => c.Number == 1);
                Assert.Equal("Garage door", channel.Description);
                // 2 in the first box and 30 in the second come out as 150 seconds, that is 2 × 60
                // + 30, with the tenths box back at its earlier value.
                Assert.Equal(TimeSpan.FromSeconds(150), channel.ActivationTime);

                SelectPage(form, 3);
                Ui.Get<TextBox>(form, "inDescBox").Text = "Door sensor";
                Ui.Click(form, "saveInputSettingsButton");
                var input = Saved("gate").OfType<Flex868ManualController>().Single();
                Assert.Equal("Door sensor", input.Buttons.First().InputStatusDescription);
            }
        }

        [Fact]
        public void Remotes_are_paged_and_selected_then_exported_as_a_backup_and_listed()
        {
            using (var form = Ui.StartProgram())
            {
                OpenFile(form, ReceiverFile("gate", 25));
                SelectPage(form, 4);
                var grid = Ui.Get<DataGridView>(form, "remotesGrid");
                // 25 remotes fill 20 rows on page 1 and 5 on page 2, and page 2 starts at remote
                // 21, serial 5021.
                Assert.Equal(20, grid.RowCount);
                Assert.Equal("1/2", Ui.Get<Label>(form, "pageLabel").Text);
                Ui.Click(form, "nextRemotePageButton");
                Assert.Equal(5, grid.RowCount);
                Assert.Equal("2/2", Ui.Get<Label>(form, "pageLabel").Text);
                Assert.Equal("5021", grid.Rows[0].Cells[2].Value);

                // Rows 1 and 3 of page 2 are remotes 22 and 24. The list keeps row indexes, and
                // the export below writes serials 5022 and 5024.
                Ui.Call(form, "remotesGrid_CellContentClick", grid, new DataGridViewCellEventArgs(0, 1));
                Ui.Call(form, "remotesGrid_CellContentClick", grid, new DataGridViewCellEventArgs(0, 3));
                Assert.True(Ui.Get<Button>(form, "remoteEditButton").Enabled);
                Assert.Equal(new[] { 1, 3 }, Ui.Get<List<int>>(form, "remotesSelectedRows"));

                var backup = Path.Combine(work, "two-remotes");
                Ui.Answer(Ui.Get<FileDialog>(form, "saveLogDialog"), backup);
                Ui.Click(form, "remotesExportButton");
                var exported = FlexFileManager.GetDataFromFile(Directory.GetFiles(work, "two-remotes*").Single());
                Assert.Equal(new[] { "5022", "5024" }, exported.OfType<RemoteController>().Select(r => r.SerialNumber).OrderBy(s => s));
                // The export clears the selection.
                Assert.Empty(Ui.Get<List<int>>(form, "remotesSelectedRows"));

                var list = Path.Combine(work, "remotes.txt");
                Ui.Answer(Ui.Get<FileDialog>(form, "saveLogDialog"), list);
                Ui.Click(form, "exportControllersButton");
                var lines = File.ReadAllLines(list);
                // The list holds four lines before the remotes, then one line per remote. The last
                // line, index 28, is remote 25 with position, serial, description and type
                // separated by semicolons.
                Assert.Equal(4 + 25, lines.Length);
                Assert.Equal("25;5025;Remote 25;Standard", lines[28]);
            }
        }

        [Fact]
        public void The_whole_memory_selected_on_one_page_is_copied_and_exported_from_another()
        {
            using (var form = Ui.StartProgram())
            {
                OpenFile(form, ReceiverFile("gate", 27));
                SelectPage(form, 4);
                var grid = Ui.Get<DataGridView>(form, "remotesGrid");
                Ui.Click(form, "allMemoryControlCheckButton");
                Ui.Click(form, "nextRemotePageButton");
                // Page 2 of 27 remotes holds 7 rows.
                Assert.Equal(7, grid.RowCount);
                Ui.Click(form, "remoteCopyButton");
                // The clipboard holds all 27 remotes, even though only 7 rows are on the current
                // page.
                Assert.Equal(27, Ui.Get<List<ReceiverController>>(Ui.Get<CorePresenter>(form, "corePresenter"), "remotesClipboard").Count);

                Ui.Click(form, "prevRemotePageButton");
                Ui.Click(form, "allMemoryControlCheckButton");
                Ui.Click(form, "nextRemotePageButton");
                var backup = Path.Combine(work, "all-remotes");
                Ui.Answer(Ui.Get<FileDialog>(form, "saveLogDialog"), backup);
                Ui.Click(form, "remotesExportButton");
                var exported = FlexFileManager.GetDataFromFile(Directory.GetFiles(work, "all-remotes*").Single());
                // The button is pressed again on page 1 before the export, and the export from
                // page 2 still writes all 27.
                Assert.Equal(27, exported.OfType<RemoteController>().Count());
            }
        }

        [Fact]
        public void The_events_on_the_page_are_exported_to_a_text_file()
        {
            using (var form = Ui.StartProgram())
            {
                OpenFile(form, ReceiverFile("gate", 0));
                var when = new DateTime(2024, 5, 6, 7, 8, 0);
                var receiverEvent = new ReceiverEvent { InnerId = 1, Timestamp = when };
                form.Add_events_to_list(new[] { receiverEvent });
                SelectPage(form, 5);

                var path = Path.Combine(work, "events.txt");
                Ui.Answer(Ui.Get<FileDialog>(form, "saveLogDialog"), path);
                Ui.Click(form, "exportEventsButton");
                var lines = File.ReadAllLines(path);
                // The event line follows four earlier lines and is made of the short date, the
                // short time and the event's text in the UI culture, separated by semicolons.
                Assert.Equal(5, lines.Length);
                Assert.Equal(when.ToShortDateString() + ";" + when.ToShortTimeString() + ";" + receiverEvent.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture), lines[4]);
            }
        }

        [Fact]
        public void Backups_are_created_imported_exported_renamed_and_deleted()
        {
            using (var form = Ui.StartProgram())
            {
                OpenFile(form, ReceiverFile("gate", 2));
                SelectPage(form, 8);
                var grid = Ui.Get<DataGridView>(form, "backupsGrid");

                form.Create_new_backup("daily", 0b11111);
                // Creating the backup shows in the grid only after a wait, so the test waits for
                // the row before reading it.
                Ui.WaitFor(() => grid.RowCount == 1);
                Assert.Equal("daily", grid.Rows[0].Cells[0].Value);

                Ui.Answer(Ui.Get<FileDialog>(form, "openFileDialog"), ReceiverFile("other", 1));
                Ui.Click(form, "importBackupButton");
                // Importing another receiver file adds a second backup row.
                Assert.Equal(2, grid.RowCount);

                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "daily").Cells[0];
                var copy = Path.Combine(work, "copy-of-daily");
                // The backup export uses saveFileDialog, not saveLogDialog as the remote exports
                // do.
                Ui.Answer(Ui.Get<FileDialog>(form, "saveFileDialog"), copy);
                Ui.Click(form, "exportBackupButton");
                Assert.True(File.Exists(copy));

                // The rename goes by the current row's index.
                form.Set_new_backup_name("weekly", grid.CurrentRow.Index);
                Assert.Contains("weekly", grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));
                Assert.DoesNotContain("daily", grid.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[0].Value));

                grid.CurrentCell = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "weekly").Cells[0];
                Ui.OnWindow<WarningWindow>(w => Ui.Get<Button>(w, "dalej_bt").PerformClick());
                Ui.Click(form, "deleteBackupButton");
                Assert.Equal(1, grid.RowCount);
                // The delete leaves one grid row and exactly one file in BackupDir, so the deleted
                // backup's file was removed from disk too.
                Assert.Single(Directory.GetFiles(BackupDir));
            }
        }
    }
}
