/*
 * Handles two jobs for the main window: switching the interface language and running the
 * file-toolbar and data-export buttons, while it also implements the menu, device-info and
 * synchronisation callbacks that the presenter calls. Set_app_language sets the UI culture and
 * then writes a localized string from Messages into every control, grid header, combo list and
 * tool tip. ShowDeviceInfo stores a state code in communicateId and a suffix in
 * communicationString, and Set_app_language later reads both to rebuild the status line in the new
 * language. The button handlers collect input through dialogs and pass the work to corePresenter.
 * Device-only actions are refused while corePresenter.workingOnFile is set. Every callback checks
 * InvokeRequired and re-enters itself on the UI thread through Invoke, so the presenter may call
 * it from any thread.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Data.SqlClient;
using System.IO.Ports;
using System.Threading;
using PELLEBEX.Properties;
using System.Globalization;
using System.Net.NetworkInformation;
using System.Net.Http;
using PELLEBEX.Help;
using DTM.CloudFlex.Models.Receivers;
using DTM.CloudFlex.Models.Receivers.Controllers;

namespace PELLEBEX
{
    public partial class Form1 : Form, IMainMenu, IHidService
    {
        /// <summary>
        /// Only "en", "pl" and "de" change the culture; any other value keeps the current culture
        /// but still relabels every control. The Messages strings are read after the culture is
        /// set, so lookups on this thread use the new culture.
        /// </summary>
        private void Set_app_language(string lang)
        {
            if (lang == "en")
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("en");
            }
            if (lang == "pl")
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("pl-PL");
            }
            if (lang == "de")
            {
                Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo("de-DE");
            }
            // Also makes the choice the default UI culture for threads that set none of their own,
            // so strings built off the UI thread match the language.
            CultureInfo.DefaultThreadCurrentUICulture = Thread.CurrentThread.CurrentUICulture;
            // Row labels are rewritten only for the full eleven-row menu, and they follow the same
            // order in which ShowMenu adds rows. With any other row count, such as the one-row
            // menu shown when not connected, the rows keep their current text until ShowMenu
            // rebuilds them.
            if (menuGrid.RowCount == 11)
            {
                menuGrid.Rows[0].Cells[0].Value = Messages.Start;
                menuGrid.Rows[1].Cells[0].Value = Messages.Properties;
                menuGrid.Rows[2].Cells[0].Value = Messages.Output_channels;
                menuGrid.Rows[3].Cells[0].Value = Messages.Input;
                menuGrid.Rows[4].Cells[0].Value = Messages.Remotes;
                menuGrid.Rows[5].Cells[0].Value = Messages.Events;
                menuGrid.Rows[6].Cells[0].Value = Messages.Schedulers;
                menuGrid.Rows[7].Cells[0].Value = Messages.Exceptions;
                menuGrid.Rows[8].Cells[0].Value = Messages.Backup_copy;
                menuGrid.Rows[9].Cells[0].Value = Messages.Report;
                menuGrid.Rows[10].Cells[0].Value = Messages.Firmware;
            }
            fileButton.Text = Messages.Work_with_file;
            settingsButton.Text = Messages.Settings;
            aboutButton.Text = Messages.About_app;
            newButton.Text = Messages.New;
            openButton.Text = Messages.Open;
            bootmodeLabel.Text = Messages.Flex_is_in_bootloader_mode;
            themeLabel.Text = Messages.Theme;
            languageLabel.Text = Messages.Language;
            reconnectButton.Text = Messages.Reconnect;
            // Clearing the items resets SelectedIndex to -1, which would fire the theme handler
            // and act as a theme change. The flag mutes the handler while the items are replaced.
            // The saved index is then restored, which assumes Dark stays at index 0 and Light at
            // index 1.
            enableThemeBoxEvents = false;
            int selectedIndex = themeBox.SelectedIndex;
            themeBox.Items.Clear();
            themeBox.Items.Add(Messages.Dark);
            themeBox.Items.Add(Messages.Light);
            themeBox.SelectedIndex = selectedIndex;
            enableThemeBoxEvents = true;
            // Rebuilds the status line from the state that ShowDeviceInfo recorded: 0 is a local
            // file, 1 a wired device, 2 not connected and 3 a custom file. Any other value leaves
            // mainText unchanged.
            switch (communicateId)
            {
                case 0:
                    {
                        mainText.Text = Messages.We_work_with_the_local_file + " " + communicationString;
                        break;
                    }

                case 1:
                    {
                        // communicationString already holds ": " and the quoted device name, so
                        // this produces the same text ShowDeviceInfo wrote for a wired connection.
                        mainText.Text = Messages.Connected_with + communicationString;
                        break;
                    }

                case 2:
                    {
                        mainText.Text = Messages.Flex_not_connected;
                        break;
                    }

                case 3:
                    {
                        mainText.Text = Messages.We_work_with_custom_file;
                        break;
                    }
            }
            idLabel.Text = Messages.Device_id;
            descLabel.Text = Messages.Description;
            pinCheck.Text = Messages.Pin;
            netTimeCheck.Text = Messages.Get_time_automatically_from_the_internet;
            summerTimeCheck.Text = Messages.Automatic_daylight_saving_time_change;
            remoteAddCheck.Text = Messages.Blockade_of_remote_adding_remotes;
            eventsLockCheck.Text = Messages.Do_not_send_offline_logged_events;
            gCodeCheck.Text = Messages.Galactic_authentication_code;
            savePropertiesButton.Text = Messages.Save_changes;
            chSettingsCh1.Text = Messages.Channel_no + " 1";
            chSettingsCh2.Text = Messages.Channel_no + " 2";
            chSettingsCh3.Text = Messages.Channel_no + " 3";
            chSettingsCh4.Text = Messages.Channel_no + " 4";
            // One array feeds all four channel-mode combos. Its order sets the index of each mode:
            // Bistable is 0, Monostable 1 and Momentary 2. Clearing a combo also drops its current
            // selection, so a selected mode has to be set again after a language change.
            var ch_modes = new string[]
            {
               Messages.Bistable,
               Messages.Monostable,
               Messages.Momentary
            };
            chModeCh1Combo.Items.Clear();
            chModeCh1Combo.Items.AddRange(ch_modes);
            chModeCh2Combo.Items.Clear();
            chModeCh2Combo.Items.AddRange(ch_modes);
            chModeCh3Combo.Items.Clear();
            chModeCh3Combo.Items.AddRange(ch_modes);
            chModeCh4Combo.Items.Clear();
            chModeCh4Combo.Items.AddRange(ch_modes);
            chClickCh1Check.Text = Messages.Double_press;
            chClickCh2Check.Text = Messages.Double_press;
            chClickCh3Check.Text = Messages.Double_press;
            chClickCh4Check.Text = Messages.Double_press;
            chTimeCh1Label.Text = Messages.Activation_time;
            chTimeCh2Label.Text = Messages.Activation_time;
            chTimeCh3Label.Text = Messages.Activation_time;
            chTimeCh4Label.Text = Messages.Activation_time;
            saveChannelSettingsButton.Text = Messages.Save_changes;
            inputWorkModeLabel.Text = Messages.Work_mode;
            inputActivatorLabel.Text = Messages.Input_stimulation_mode;
            inModeControlRadio.Text = Messages.Control;
            inModeSignalizeRadio.Text = Messages.Signalizing;
            inNoRadio.Text = Messages.By_short;
            inNcRadio.Text = Messages.By_open;
            inDescLabel.Text = Messages.Input_description;
            inActivationTimeLabel.Text = Messages.Minimum_stimulation_time;
            inNoneViolatedDescLabel.Text = Messages.Input_state_description_none_violated;
            inViolatedDescLabel.Text = Messages.Input_state_description_violated;
            saveInputSettingsButton.Text = Messages.Save_changes;
            associatedChannelsLabel.Text = Messages.Associated_channels;
            remotesFilterButton.Text = Messages.Filter;
            remotesImportButton.Text = Messages.Import_remotes;
            remotesAddButton.Text = Messages.Add_remotes;
            remotesClipboardButton.Text = Messages.Clipboard;
            synchroRemoteButton.Text = Messages.Synchronize;
            showUsedRemoteCheck.Text = Messages.Show_used_remote;
            // Column indices must match the grid's designed column layout. Column 0 of each grid
            // is never given a header here.
            remotesGrid.Columns[1].HeaderText = Messages.Position_in_memory;
            remotesGrid.Columns[2].HeaderText = Messages.Serial_number;
            remotesGrid.Columns[3].HeaderText = Messages.Description;
            remotesGrid.Columns[4].HeaderText = Messages.Type;
            allMemoryControlCheckButton.Text = Messages.Select_all_memory;
            exportControllersButton.Text = Messages.Generate_controllers_list;
            synchroNeedInfoLabel.Text = Messages.Use_synchro_option;
            eventsFilterButton.Text = Messages.Filter;
            getEventsReportButton.Text = Messages.Get_log;
            eventsGrid.Columns[0].HeaderText = Messages.Date;
            eventsGrid.Columns[1].HeaderText = Messages.Hour;
            eventsGrid.Columns[2].HeaderText = Messages.Description;
            exportEventsButton.Text = Messages.Export_events;
            addSchedulerButton.Text = Messages.Add_scheduler;
            schedulersGrid.Columns[1].HeaderText = Messages.No;
            schedulersGrid.Columns[2].HeaderText = Messages.Description;
            schedulersGrid.Columns[3].HeaderText = Messages.Active;
            schedulersGrid.Columns[4].HeaderText = Messages.Hour;
            schedulersGrid.Columns[5].HeaderText = Messages.Day;
            schedulersGrid.Columns[6].HeaderText = Messages.Exceptions;
            schedulersGrid.Columns[7].HeaderText = Messages.Action;
            schedulersGrid.Columns[8].HeaderText = Messages.Output;
            scheduleClipboardButton.Text = Messages.Clipboard;
            addExceptionButton.Text = Messages.Add_exception;
            exceptionsGrid.Columns[1].HeaderText = Messages.No;
            exceptionsGrid.Columns[2].HeaderText = Messages.Description;
            exceptionsGrid.Columns[3].HeaderText = Messages.From;
            exceptionsGrid.Columns[4].HeaderText = Messages.To;
            exceptionsGrid.Columns[5].HeaderText = Messages.Every_year;
            clipboardExceptionButton.Text = Messages.Clipboard;
            importBackupButton.Text = Messages.Import_backup;
            newBackupButton.Text = Messages.New_backup;
            backupsGrid.Columns[0].HeaderText = Messages.Description;
            backupsGrid.Columns[1].HeaderText = Messages.Creation_date;
            backupsGrid.Columns[2].HeaderText = Messages.Size;
            backupsGrid.Columns[3].HeaderText = Messages.Content;
            remoteLabel.Text = Messages.Virtual_controller;
            // This runs on every language change, not only at startup.
            reportPanel.AutoScroll = true;
            reportSettingsLabel.Text = Messages.Report_settings;
            createReportButton.Text = Messages.Create_report;
            receiverSettingReportCheck.Text = Messages.Receiver_settings;
            remotesReportCheck.Text = Messages.Remotes;
            schedulesReportCheck.Text = Messages.Schedulers;
            eventsReportCheck.Text = Messages.Events;
            idDescriptionLabel.Text = Messages.ID_or_description;
            eventNumberLabel.Text = Messages.Recent_events_number;
            searchInDescryptionLabel.Text = Messages.Search_in_description;
            eventTypeLabel.Text = Messages.Event_type;
            batteryStatusLabel.Text = Messages.Battery_state;
            eventTimeRangeLabel.Text = Messages.Time_range;
            fromLabel.Text = Messages.From;
            toLabel.Text = Messages.To;
            // Checkboxes ev1 to ev20 name event types for the events filter. ev21 and ev22 are the
            // two battery states listed under batteryStatusLabel.
            ev1Check.Text = Messages.Assigned_remote_was_used;
            ev2Check.Text = Messages.Unassigned_remote_was_used;
            ev3Check.Text = Messages.Virtual_remote_was_used;
            ev4Check.Text = Messages.Remote_edited_or_added;
            ev5Check.Text = Messages.Remote_removed;
            ev6Check.Text = Messages.Manual_control_was_used;
            ev7Check.Text = Messages.Local_menu_was_used;
            ev8Check.Text = Messages.Wrong_local_menu_PIN;
            ev9Check.Text = Messages.All_remotes_removed;
            ev10Check.Text = Messages.Restored_to_factory_settings;
            ev11Check.Text = Messages.Receiver_restart;
            ev12Check.Text = Messages.Input_status_change;
            ev13Check.Text = Messages.Schedule_the_channels_were_controlled;
            ev14Check.Text = Messages.Schedule_channel_control_blocked;
            ev15Check.Text = Messages.Schedule_deactivation_from_the_local_interface;
            ev16Check.Text = Messages.Schedule_making_the_change;
            ev17Check.Text = Messages.Exceptions_making_a_change;
            ev18Check.Text = Messages.CLIP_received;
            ev19Check.Text = Messages.Phone_was_used;
            ev20Check.Text = Messages.Expired_phone_was_used;
            ev21Check.Text = Messages.Good;
            ev22Check.Text = Messages.Low;
            // SetToolTip replaces any earlier text for the same control, so calling this again on
            // a later language change does not stack tool tips.
            toolTip.SetToolTip(remoteEditButton, Messages.Edit);
            toolTip.SetToolTip(remoteCopyButton, Messages.Copy);
            toolTip.SetToolTip(remotePasteButton, Messages.Paste);
            toolTip.SetToolTip(remoteCutButton, Messages.Cut);
            toolTip.SetToolTip(remoteDeleteButton, Messages.Delete);
            toolTip.SetToolTip(allRemotesCheck, Messages.Only_page_select);
            toolTip.SetToolTip(allMemoryControlCheckButton, Messages.Select_all_memory_tip);
            toolTip.SetToolTip(editScheduleButton, Messages.Edit);
            toolTip.SetToolTip(copyScheduleButton, Messages.Copy);
            toolTip.SetToolTip(pasteScheduleButton, Messages.Paste);
            toolTip.SetToolTip(cutScheduleButton, Messages.Cut);
            toolTip.SetToolTip(deleteScheduleButton, Messages.Delete);
            toolTip.SetToolTip(editExceptionButton, Messages.Edit);
            toolTip.SetToolTip(copyExceptionButton, Messages.Copy);
            toolTip.SetToolTip(pasteExceptionButton, Messages.Paste);
            toolTip.SetToolTip(cutExceptionButton, Messages.Cut);
            toolTip.SetToolTip(deleteExceptionButton, Messages.Delete);
            toolTip.SetToolTip(restoreBackupButton, Messages.Restore_backup);
            toolTip.SetToolTip(exportBackupButton, Messages.Download_backup);
            toolTip.SetToolTip(editBackupButton, Messages.Edit);
            toolTip.SetToolTip(deleteBackupButton, Messages.Delete);
            flexFirmwareLabel.Text = Messages.Receiver_firmware_version;
            availableFirmwareLabel.Text = Messages.The_latest_available_firmware_version;
            downloadFirmwareButton.Text = Messages.Download_firmware;
            updateFirmwareCheck.Text = Messages.Automatically_update_receiver;
            updateFirmwareButton.Text = Messages.Update_firmware;
            noInternetConnectionLabel.Text = Messages.Unable_to_check;
        }

        /// <summary>
        /// All ten content panels share the same point beside the menu, so they overlap and the one
        /// brought to the front is the one seen. The main panel starts on top and visible.
        /// </summary>
        private void Set_panels_locations()
        {
            mainPanel.Location = new Point(249, 67);
            channelPanel.Location = new Point(249, 67);
            inputPanel.Location = new Point(249, 67);
            remotePanel.Location = new Point(249, 67);
            eventsPanel.Location = new Point(249, 67);
            schedulersPanel.Location = new Point(249, 67);
            exceptionsPanel.Location = new Point(249, 67);
            backupPanel.Location = new Point(249, 67);
            reportPanel.Location = new Point(249, 67);
            firmwarePanel.Location = new Point(249, 67);
            mainPanel.BringToFront();
            mainPanel.Visible = true;
        }

        /// <summary>
        /// Collapses the expanded file submenu before asking for a new file name. New and Open are
        /// hidden and moved 322 px right, and Settings and About move up 90 px. These fixed offsets
        /// must be undone exactly when the menu is reopened, or the buttons drift further on each
        /// use. The menu collapses even if the name dialog is then cancelled.
        /// </summary>
        private void newButton_Click(object sender, EventArgs e)
        {
            fileMenuActive = false;
            newButton.Visible = false;
            openButton.Visible = false;
            // Location returns a copy of the Point struct, so the copy is changed and assigned
            // back. Changing Location.X directly would not compile.
            Point location = new Point(newButton.Location.X, newButton.Location.Y);
            location.X += 322;
            newButton.Location = location;
            location = new Point(openButton.Location.X, openButton.Location.Y);
            location.X += 322;
            openButton.Location = location;
            location = new Point(settingsButton.Location.X, settingsButton.Location.Y);
            location.Y -= 90;
            settingsButton.Location = location;
            location = new Point(aboutButton.Location.X, aboutButton.Location.Y);
            location.Y -= 90;
            aboutButton.Location = location;

            // The presenter method is passed in as a callback, and the name window calls it with
            // the name the user enters.
            var window = new SetFileNameWindow(corePresenter.CreateAndLoadNewFile);
            window.ShowDialog();
        }

        /// <summary>
        /// Unlike New, the menu collapses only after a file is chosen. Cancelling the dialog leaves
        /// the submenu open with the buttons where they were.
        /// </summary>
        private void openButton_Click(object sender, EventArgs e)
        {
            var dialogResult = openFileDialog.ShowDialog();
            if (dialogResult == DialogResult.OK)
            {
                fileMenuActive = false;
                newButton.Visible = false;
                openButton.Visible = false;
                Point location = new Point(newButton.Location.X, newButton.Location.Y);
                location.X += 322;
                newButton.Location = location;
                location = new Point(openButton.Location.X, openButton.Location.Y);
                location.X += 322;
                openButton.Location = location;
                location = new Point(settingsButton.Location.X, settingsButton.Location.Y);
                location.Y -= 90;
                settingsButton.Location = location;
                location = new Point(aboutButton.Location.X, aboutButton.Location.Y);
                location.Y -= 90;
                aboutButton.Location = location;

                corePresenter.LoadReceiverDataFromFile(openFileDialog.FileName, true);
            }
        }

        private void debugButton_Click(object sender, EventArgs e)
        {
            consolePanel.BringToFront();
            consolePanel.Visible = true;
        }

        private void remotesImportButton_Click(object sender, EventArgs e)
        {
            corePresenter.ViewImport_remotes();
        }

        /// <summary>
        /// Writes a plain-text list of all controllers. The file holds the device id text, the
        /// current time, a blank line and a semicolon-separated header, then one line per
        /// controller. For example, three controllers give four header lines followed by three data
        /// lines. Any exception while writing is reported in the log box.
        /// </summary>
        private void exportControllersButton_Click(object sender, EventArgs e)
        {
            // The save dialog is shared by several exports, so its file name is cleared and its
            // filter is set on each use.
            saveLogDialog.FileName = "";
            saveLogDialog.Filter = Messages.Text_file_filte;
            // An empty controller list shows a message and never opens the dialog.
            if (corePresenter.GetControllersCount() > 0)
            {
                if (saveLogDialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        StreamWriter write_object = new StreamWriter(saveLogDialog.FileName);
                        string idText_text = idText.Text;
                        string Now = DateTime.Now.ToString();
                        string table = Messages.Position + ";" + Messages.Serial_number + ";" + Messages.Description + ";" + Messages.Type;
                        write_object.WriteLine(idText_text);
                        write_object.WriteLine(Now);
                        write_object.WriteLine();
                        write_object.WriteLine(table);

                        // Asks for every controller, starting at position 0 and taking the full
                        // count, rather than only the page shown in the grid.
                        var controllers = corePresenter.GetControllers(0, corePresenter.GetControllersCount());
                        foreach (var controller in controllers)
                        {
                            string eventText = controller.Position + ";" + controller.SerialNumber + ";" + controller.Description + ";" + this.GetControllerTypeString(controller);
                            write_object.WriteLine(eventText);
                        }
                        write_object.Close();
                    }
                    catch (Exception error)
                    {
                        Show_in_log_box("Błąd generowania listy pilotów: " + error.Message);
                    }
                }
            }
            else
            {
                Show_message(-1, Messages.No_controls_on_list);
            }
        }

        /// <summary>
        /// Exports either the selected rows or the whole memory, and needs at least one controller
        /// and one of those two choices. The presenter builds the file from the serial numbers
        /// collected here and the all-memory flag. The selection is cleared only after a successful
        /// export.
        /// </summary>
        private void remotesExportButton_Click(object sender, EventArgs e)
        {
            saveLogDialog.FileName = "";
            saveLogDialog.Filter = Messages.All_files_filter;
            if (corePresenter.GetControllersCount() > 0)
            {
                if (remotesSelectedRows.Count > 0 || allMemoryControlsSelected)
                {
                    if (saveLogDialog.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            string[] allRemotes = new string[0];
                            // The array is sized to the selected rows. It has length zero when
                            // only the all-memory flag is set, and the presenter then relies on
                            // the flag alone.
                            allRemotes = new string[remotesSelectedRows.Count];
                            for (int i = 0; i < remotesSelectedRows.Count; i++)
                            {
                                // remotesSelectedRows holds row indices into the grid as it is
                                // shown now. Column 2 is the serial-number column. A null cell
                                // throws here, and the catch below reports it.
                                allRemotes[i] = remotesGrid.Rows[remotesSelectedRows[i]].Cells[2].Value.ToString();
                            }
                            corePresenter.ViewCreate_new_controllers_backup_file(saveLogDialog.FileName, allRemotes, allMemoryControlsSelected);
                            ClearControllersSelection();
                        }
                        catch (Exception error)
                        {
                            Show_in_log_box("Błąd eksportu pilotów: " + error.Message);
                        }
                    }
                }
                else
                {
                    Show_message(-1, Messages.No_remote_selected);
                    return;
                }
            }
            else
            {
                Show_message(-1, Messages.No_controls_on_list);
            }
        }

        /// <summary>
        /// Downloading events needs a live device. After the user confirms the warning dialog, the
        /// presenter reads the log from the receiver. While a file is open, message code 16 is
        /// shown instead.
        /// </summary>
        private void getEventsReportButton_Click(object sender, EventArgs e)
        {
            if (!corePresenter.workingOnFile)
            {
                var warningHeader = WarningConfigurator.Get_warning_header(WARNING_ID.EVENTS_SYNCHRONIZATION);
                var warningMessage = WarningConfigurator.Get_warning_message(WARNING_ID.EVENTS_SYNCHRONIZATION);
                var warningButtons = WarningConfigurator.Get_warning_buttons_text(WARNING_ID.EVENTS_SYNCHRONIZATION);

                var warningWindow = new WarningWindow(warningHeader, warningMessage, warningButtons);
                var dialogResult = warningWindow.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    corePresenter.ViewGet_events_from_flex();
                }
            }
            else
            {
                Show_message(16);
            }
        }

        /// <summary>
        /// Writes the rows shown in the events grid in the same header layout as the controller
        /// list, one "date;hour;description" line per row. A row with a null cell throws, and the
        /// catch logs the error, leaving the lines written so far.
        /// </summary>
        private void exportEventsButton_Click(object sender, EventArgs e)
        {
            saveLogDialog.FileName = "";
            if (saveLogDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    StreamWriter write_object = new StreamWriter(saveLogDialog.FileName);
                    string idText_text = idText.Text;
                    string Now = DateTime.Now.ToString();
                    string table = Messages.Date + ";" + Messages.Hour + ";" + Messages.Description;
                    write_object.WriteLine(idText_text);
                    write_object.WriteLine(Now);
                    write_object.WriteLine();
                    write_object.WriteLine(table);
                    foreach (DataGridViewRow eventRow in eventsGrid.Rows)
                    {
                        string eventText = eventRow.Cells[0].Value.ToString() + ";" + eventRow.Cells[1].Value.ToString() + ";" + eventRow.Cells[2].Value.ToString();
                        write_object.WriteLine(eventText);
                    }
                    write_object.Close();
                }
                catch (Exception error)
                {
                    Show_in_log_box("Błąd eksportu zdarzeń: " + error.Message);
                }
            }
        }

        /// <summary>
        /// Erases the receiver's event memory, but only for a live device and only after the user
        /// confirms the warning. While a file is open, message code 16 is shown.
        /// </summary>
        private void clearEventsButton_Click(object sender, EventArgs e)
        {
            if (!corePresenter.workingOnFile)
            {
                var warningHeader = WarningConfigurator.Get_warning_header(WARNING_ID.EVENTS_FORMAT);
                var warningMessage = WarningConfigurator.Get_warning_message(WARNING_ID.EVENTS_FORMAT);
                var warningButtons = WarningConfigurator.Get_warning_buttons_text(WARNING_ID.EVENTS_FORMAT);

                var warningWindow = new WarningWindow(warningHeader, warningMessage, warningButtons);
                var dialogResult = warningWindow.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    corePresenter.ViewFormat_events_memory();
                }
            }
            else
            {
                Show_message(16);
            }
        }

        /// <summary>
        /// After confirmation the grid is emptied and the page is reset to 0 before the presenter
        /// reloads the remotes, so old rows and an old page number never mix with the new data. The
        /// synchronise prompt is hidden first.
        /// </summary>
        private void synchroRemoteButton_Click(object sender, EventArgs e)
        {
            if (!corePresenter.workingOnFile)
            {
                var warningHeader = WarningConfigurator.Get_warning_header(WARNING_ID.REMOTE_CONTROLLS_SYNCHRONIZATION);
                var warningMessage = WarningConfigurator.Get_warning_message(WARNING_ID.REMOTE_CONTROLLS_SYNCHRONIZATION);
                var warningButtons = WarningConfigurator.Get_warning_buttons_text(WARNING_ID.REMOTE_CONTROLLS_SYNCHRONIZATION);

                var warningWindow = new WarningWindow(warningHeader, warningMessage, warningButtons);
                var dialogResult = warningWindow.ShowDialog();
                if (dialogResult == DialogResult.OK)
                {
                    remotesGrid.Rows.Clear();
                    this.currentRemotePage = 0;
                    synchroNeedInfoLabel.Visible = false;
                    corePresenter.ViewGet_remotes_from_flex();
                }
            }
            else
            {
                Show_message(16);
            }
        }

        private void remotesAddButton_Click(object sender, EventArgs e)
        {
            corePresenter.ViewAdd_remote();
        }

        #region IView

        /// <summary>
        /// When called from a worker thread, it calls itself again through Invoke, which waits for
        /// the UI thread. On that second call InvokeRequired is false, so the label is changed on
        /// the UI thread.
        /// </summary>
        public void ShowNeedSynchroNotification(bool show)
        {
            if (!(this.synchroNeedInfoLabel.InvokeRequired))
            {
                this.synchroNeedInfoLabel.Visible = show;
                return;
            }

            Action<bool> Set = ShowNeedSynchroNotification;
            this.Invoke(Set, new object[] { show });
        }

        #endregion

        #region IMainMenu
        /// <summary>
        /// Rebuilds the side menu. A connected session gets eleven entries in the fixed order that
        /// Set_app_language relabels; otherwise only Start is listed. Either way, every panel is
        /// hidden and the main panel is shown, so the user returns to the start view.
        /// </summary>
        public void ShowMenu(bool isConnected)
        {
            if (!this.menuGrid.InvokeRequired)
            {
                menuGrid.Rows.Clear();
                if (isConnected)
                {
                    menuGrid.Rows.Add(Messages.Start);
                    menuGrid.Rows.Add(Messages.Properties);
                    menuGrid.Rows.Add(Messages.Output_channels);
                    menuGrid.Rows.Add(Messages.Input);
                    menuGrid.Rows.Add(Messages.Remotes);
                    menuGrid.Rows.Add(Messages.Events);
                    menuGrid.Rows.Add(Messages.Schedulers);
                    menuGrid.Rows.Add(Messages.Exceptions);
                    menuGrid.Rows.Add(Messages.Backup_copy);
                    menuGrid.Rows.Add(Messages.Report);
                    menuGrid.Rows.Add(Messages.Firmware);
                    Hide_online_functions(false);
                    ShowVirtualControl(showVirtualControl);
                    // The synchronise prompt is shown only for a live device. A loaded file
                    // already holds its data.
                    if(this.corePresenter.workingOnFile == true)
                    {
                        this.synchroNeedInfoLabel.Visible = false;
                    }
                    else
                    {
                        this.synchroNeedInfoLabel.Visible = true;
                    }
                }
                else
                {
                    menuGrid.Rows.Add(Messages.Start);
                    Hide_online_functions(true);
                }
                Hide_all_panels();
                mainPanel.Visible = true;
                mainPanel.BringToFront();
                menuGrid.Enabled = true;
            }
            else
            {
                Action<bool> Set = ShowMenu;
                // This Invoke overload takes its arguments as a params array, so the bool is
                // passed by itself without building an array.
                this.Invoke(Set, isConnected);
            }
        }
        #endregion

        #region IHidService
        /// <summary>
        /// Sets the status line and the device id text for the new connection. It also saves
        /// communicateId and communicationString so that Set_app_language can rebuild the same
        /// status later. For example, a WIRED source named X with id 5 gives the status
        /// Connected_with followed by ': "X"', and the id text 'X  (id: 5)'.
        /// </summary>
        public void ShowDeviceInfo(string name, string id, EConnectionSource source)
        {
            if (!this.mainText.InvokeRequired)
            {
                switch (source)
                {
                    case EConnectionSource.NONE:
                        {
                            mainText.Text = Messages.Flex_not_connected;
                            idText.Text = "";
                            communicateId = 2;
                            communicationString = "";
                            break;
                        }

                    case EConnectionSource.WIRED:
                        {
                            mainText.Text = Messages.Connected_with + ": " + '\u0022' + name + '\u0022';
                            idText.Text = name + "  (id: " + id + ")";
                            communicateId = 1;
                            communicationString = ": " + '\u0022' + name + '\u0022';
                            break;
                        }

                    case EConnectionSource.CUSTOM_FILE:
                        {
                            mainText.Text = Messages.We_work_with_custom_file + ": " + name;
                            idText.Text = name;
                            communicateId = 3;
                            communicationString = "";
                            break;
                        }

                    // For a local file, only the id goes into idText. The name is kept as
                    // communicationString, so the rebuilt status shows the same name.
                    case EConnectionSource.LOCAL_FILE:
                        {
                            mainText.Text = Messages.We_work_with_the_local_file + " " + name;
                            idText.Text = id;
                            communicateId = 0;
                            communicationString = name;
                            break;
                        }
                }
            }
            else
            {
                Action<string, string, EConnectionSource> Set = ShowDeviceInfo;
                this.Invoke(Set, name, id, source);
            }
        }

        /// <summary>
        /// Shows a temporary status while connecting and does not change communicateId. A language
        /// change made during this time brings back the text of the last recorded state.
        /// </summary>
        public void ShowConnectingIndicator()
        {
            if(!this.mainText.InvokeRequired)
            {
                mainText.Text = Messages.Establishing_connection;
            }
            else
            {
                Action Set = ShowConnectingIndicator;
                this.Invoke(Set);
            }
        }
        #endregion

        #region obsolate interface functions
        /// <summary>
        /// A one-argument overload that shows the given text unchanged in a plain message box. It
        /// is separate from the coded Show_message calls used by the handlers above.
        /// </summary>
        public void Show_message(string message)
        {
            MessageBox.Show(message);
        }
        #endregion
    }
}
