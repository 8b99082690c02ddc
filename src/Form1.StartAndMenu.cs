using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Threading;
using System.Windows.Forms;

namespace PELLEBEX
{
    public partial class Form1 : Form, IMainMenu, IHidService
    {
        /// <summary>
        /// Version of this program, the one in the window title. CheckForUpdate compares it with
        /// the version published on the update server.
        /// </summary>
        internal const double APP_VERSION = 3.5;

        // Theme colours, filled by Set_app_theme.
        private Color mainDarkColor;
        private Color mainLightColor;
        private Color mainAccentColor;
        private Color fontDarkColor;
        private Color fontLightColor;
        private bool enableThemeBoxEvents;

        // Status line kept for Set_app_language; 2 is "not connected", the state at start.
        private int communicateId = 2;
        private string communicationString = "";

        private bool fileMenuActive;
        private bool settingsMenuActive;

        private int currentRemotePage;
        private List<int> remotesSelectedRows = new List<int>();
        private List<int> schedulesSelectedRows = new List<int>();
        private List<int> exceptionsSelectedRows = new List<int>();
        private bool remotesSelected;
        private bool allControlProtect;
        private bool allMemoryControlsSelected;
        private bool showVirtualControl;
        private bool consoleLock;

        private FileInfo[] backupFiles = new FileInfo[0];
        private string firmwareFileName;
        private bool bootloaderModeActive;

        private RemoteReportWindow remoteReportWindow;
        private bool remoteReportIsShowed;
        private WaitWindow waitWindow;
        private UpdateProgressWindow updateWindow;

        // Events filter, set by FilterEventsList.
        private string eventsFilterText = "";
        private bool ascendingOrder;
        private int filterParams;
        private DateTime evStartDate = DateTime.MinValue;
        private DateTime evStopDate = DateTime.MaxValue;

        public Form1()
        {
            InitializeComponent();
            corePresenter = new CorePresenter(this, this, Get_local_flex_directory() + "\\backup");

            Set_console_mode();
            int theme = Read_app_theme_setting();
            Set_app_theme(theme);
            Set_app_language(Read_app_language());
            Set_theme_box(theme);
            Set_panels_locations();
            showUsedRemoteCheck.Checked = Properties.Main.Default.ShowUsedRemote;
            ShowMenu(false);
            waitWindow = new WaitWindow(new WaitWindow.CancelCallback(Cancel_synchronization), Thread.CurrentThread.CurrentUICulture);
            updateWindow = new UpdateProgressWindow(CancelUpdateInformer);
            Load_backups();
            CheckForUpdate();
            // Looks for the USB adapter every interval (guardTimer_Tick).
            guardTimer.Start();
        }

        private string Get_local_flex_directory()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\LocalFlex";
        }

        private void Cancel_synchronization()
        {
            corePresenter.ViewCancel_synchronization();
        }

        #region Side menu
        /// <summary>
        /// Row order of the side menu as ShowMenu builds it; offline only Start (row 0) exists.
        /// </summary>
        private void menuGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            Panel[] pages = { mainPanel, propertiesPanel, channelPanel, inputPanel, remotePanel, eventsPanel, schedulersPanel, exceptionsPanel, backupPanel, reportPanel, firmwarePanel };
            if (e.RowIndex < 0 || e.RowIndex >= pages.Length)
            {
                return;
            }
            Hide_all_panels();
            pages[e.RowIndex].Visible = true;
            pages[e.RowIndex].BringToFront();
        }

        private void Hide_all_panels()
        {
            mainPanel.Visible = false;
            propertiesPanel.Visible = false;
            channelPanel.Visible = false;
            inputPanel.Visible = false;
            remotePanel.Visible = false;
            eventsPanel.Visible = false;
            schedulersPanel.Visible = false;
            exceptionsPanel.Visible = false;
            backupPanel.Visible = false;
            reportPanel.Visible = false;
            firmwarePanel.Visible = false;
            consolePanel.Visible = false;
        }

        /// <summary>
        /// Opening a menu closes the other one. The shifts mirror the ones newButton_Click,
        /// openButton_Click and the settings handlers make when they close their menu.
        /// </summary>
        private void fileButton_Click(object sender, EventArgs e)
        {
            if (settingsMenuActive)
            {
                Show_settings_menu(false);
            }
            Show_file_menu(!fileMenuActive);
        }

        private void settingsButton_Click(object sender, EventArgs e)
        {
            if (fileMenuActive)
            {
                Show_file_menu(false);
            }
            Show_settings_menu(!settingsMenuActive);
        }

        private void Show_file_menu(bool show)
        {
            int shift = show ? -1 : 1;
            fileMenuActive = show;
            newButton.Visible = show;
            openButton.Visible = show;
            newButton.Location = new Point(newButton.Location.X + shift * 322, newButton.Location.Y);
            openButton.Location = new Point(openButton.Location.X + shift * 322, openButton.Location.Y);
            settingsButton.Location = new Point(settingsButton.Location.X, settingsButton.Location.Y - shift * 90);
            aboutButton.Location = new Point(aboutButton.Location.X, aboutButton.Location.Y - shift * 90);
        }

        private void Show_settings_menu(bool show)
        {
            int shift = show ? -1 : 1;
            settingsMenuActive = show;
            settingsPanel.Visible = show;
            settingsPanel.Location = new Point(settingsPanel.Location.X + shift * 492, settingsPanel.Location.Y);
            aboutButton.Location = new Point(aboutButton.Location.X, aboutButton.Location.Y - shift * 95);
        }
        #endregion

        #region Receiver settings pages
        /// <summary>
        /// The list order is the one FrameCreator.Create_properties_frame reads: description, PIN,
        /// Galactic code ("FFFF" when off), then the flags PIN active, time from the internet,
        /// automatic summer time, remote-add lock and offline events lock as "1" or "0".
        /// </summary>
        private void savePropertiesButton_Click(object sender, EventArgs e)
        {
            List<string> properties = new List<string>
            {
                descBox.Text,
                pinBox.Text,
                gCodeCheck.Checked ? gCodeBox.Text : "FFFF",
                pinCheck.Checked ? "1" : "0",
                netTimeCheck.Checked ? "1" : "0",
                summerTimeCheck.Checked ? "1" : "0",
                remoteAddCheck.Checked ? "1" : "0",
                eventsLockCheck.Checked ? "1" : "0"
            };
            corePresenter.ViewSend_properties_to_flex(properties);
        }

        private void saveChannelSettingsButton_Click(object sender, EventArgs e)
        {
            if (Validate_channels_data())
            {
                corePresenter.ViewSend_channels_to_flex(Get_channels_from_ui());
            }
        }

        // The activation time is used only in mode 1 (monostable), see Validate_channels_data.
        private void chModeCh1Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ch1ActTimePanel.Visible = chModeCh1Combo.SelectedIndex == 1;
        }

        private void chModeCh2Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ch2ActTimePanel.Visible = chModeCh2Combo.SelectedIndex == 1;
        }

        private void chModeCh3Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ch3ActTimePanel.Visible = chModeCh3Combo.SelectedIndex == 1;
        }

        private void chModeCh4Combo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ch4ActTimePanel.Visible = chModeCh4Combo.SelectedIndex == 1;
        }

        // Character counters "used/maximum" beside the description boxes.
        private void chDescCh1Box_TextChanged(object sender, EventArgs e)
        {
            chCharCntCh1Label.Text = chDescCh1Box.Text.Length + "/" + chDescCh1Box.MaxLength;
        }

        private void chDescCh2Box_TextChanged(object sender, EventArgs e)
        {
            chCharCntCh2Label.Text = chDescCh2Box.Text.Length + "/" + chDescCh2Box.MaxLength;
        }

        private void chDescCh3Box_TextChanged(object sender, EventArgs e)
        {
            chCharCntCh3Label.Text = chDescCh3Box.Text.Length + "/" + chDescCh3Box.MaxLength;
        }

        private void chDescCh4Box_TextChanged(object sender, EventArgs e)
        {
            chCharCntCh4Label.Text = chDescCh4Box.Text.Length + "/" + chDescCh4Box.MaxLength;
        }

        private void inDescBox_TextChanged(object sender, EventArgs e)
        {
            inCharCntLabel.Text = inDescBox.Text.Length + "/" + inDescBox.MaxLength;
        }

        private void inViolatedDescBox_TextChanged(object sender, EventArgs e)
        {
            inViolatedDescCharCntLabel.Text = inViolatedDescBox.Text.Length + "/" + inViolatedDescBox.MaxLength;
        }

        private void inNoneViolatedDescBox_TextChanged(object sender, EventArgs e)
        {
            inNoneViolatedCharCntLabel.Text = inNoneViolatedDescBox.Text.Length + "/" + inNoneViolatedDescBox.MaxLength;
        }

        /// <summary>
        /// In control mode the input drives the associated channels; in signalizing mode it only
        /// reports its state, so the two panels share one place.
        /// </summary>
        private void controlRadio_CheckedChanged(object sender, EventArgs e)
        {
            assocChanelsPanel.Visible = inModeControlRadio.Checked;
            stateDescryptionPanel.Visible = !inModeControlRadio.Checked;
        }
        #endregion

        /// <summary>
        /// Applies the events filter to the rows already in the grid: rows are sorted by their
        /// time, and those outside the time range or without the text in their description are
        /// hidden.
        /// </summary>
        private void Reload_events()
        {
            List<DataGridViewRow> rows = new List<DataGridViewRow>();
            foreach (DataGridViewRow row in eventsGrid.Rows)
            {
                rows.Add(row);
            }
            rows.Sort((a, b) => ascendingOrder ? Get_event_time(a).CompareTo(Get_event_time(b)) : Get_event_time(b).CompareTo(Get_event_time(a)));
            eventsGrid.CurrentCell = null;
            eventsGrid.Rows.Clear();
            foreach (DataGridViewRow row in rows)
            {
                DateTime time = Get_event_time(row);
                int index = eventsGrid.Rows.Add(row);
                eventsGrid.Rows[index].Visible = time >= evStartDate && time <= evStopDate && row.Cells[2].Value.ToString().Contains(eventsFilterText);
            }
        }

        private DateTime Get_event_time(DataGridViewRow row)
        {
            DateTime time;
            DateTime.TryParse(row.Cells[0].Value + " " + row.Cells[1].Value, out time);
            return time;
        }
    }
}
