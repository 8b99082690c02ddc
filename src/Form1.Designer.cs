using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace PELLEBEX
{
    partial class Form1
    {

        public void Disable_paste_button(int source)
        {
            switch (source)
            {
                case 0:         //remoteses
                    {
                        remotePasteButton.Enabled = false;
                        remotesClipboardButton.Visible = false;
                        break;
                    }
                case 1:         //schedule
                    {
                        pasteScheduleButton.Enabled = false;
                        scheduleClipboardButton.Visible = false;
                        break;
                    }
                case 2:         //exceptons
                    {
                        pasteExceptionButton.Enabled = false;
                        clipboardExceptionButton.Visible = false;
                        break;
                    }
            }
        }
        private void eventsFilterButton_Click(object sender, EventArgs e)
        {
            EventsFilterWindow filterWindow = new EventsFilterWindow();
            filterWindow.Set_delegate(FilterEventsList);
            filterWindow.Show();
        }

        public void FilterEventsList(string text, bool order, int filterOptions, DateTime startDate, DateTime stopDate)
        {
            eventsFilterText = text;
            ascendingOrder = order;
            filterParams = filterOptions;
            evStartDate = startDate;
            evStopDate = stopDate;
            Reload_events();
        }

        public void Remove_schedule_record(String position)
        {

            if (schedulersGrid.InvokeRequired)
            {
                SetTextCallback tcb = new SetTextCallback(Remove_schedule_record);
                this.Invoke(tcb, new object[] { position });
            }
            else
            {
                try
                {
                    int selectedRow = -1;
                    for (int i = 0; i < schedulersGrid.RowCount; i++)
                    {
                        int v1 = Convert.ToInt32(schedulersGrid.Rows[i].Cells[1].Value.ToString());
                        int v2 = Convert.ToInt32(position);
                        if (v1 == v2)
                        {
                            selectedRow = i;
                            break;
                        }
                    }

                    if (selectedRow >= 0)
                    {
                        schedulersGrid.Rows.RemoveAt(selectedRow);
                        Clear_all_schedule_selection();
                    }
                }
                catch (Exception ex)
                {
                    Show_in_log_box("ERROR (Remove_schedule_record): " + ex.Message);
                }
            }
        }

        private void Clear_schedules_selection()
        {
            schedulesSelectedRows.Clear();
            editScheduleButton.Enabled = false;
            copyScheduleButton.Enabled = false;
            cutScheduleButton.Enabled = false;
            deleteScheduleButton.Enabled = false;
        }





        public void Remove_exception_record(String position)
        {

            if (exceptionsGrid.InvokeRequired)
            {
                SetTextCallback tcb = new SetTextCallback(Remove_exception_record);
                this.Invoke(tcb, new object[] { position });
            }
            else
            {
                try
                {
                    int selectedRow = -1;
                    for (int i = 0; i < exceptionsGrid.RowCount; i++)
                    {
                        int v1 = Convert.ToInt32(exceptionsGrid.Rows[i].Cells[1].Value.ToString());
                        int v2 = Convert.ToInt32(position);
                        if (v1 == v2)
                        {
                            selectedRow = i;
                            break;
                        }
                    }

                    if (selectedRow >= 0)
                    {
                        exceptionsGrid.Rows.RemoveAt(selectedRow);
                        Clear_all_exception_selection();
                    }
                }
                catch (Exception ex)
                {
                    Show_in_log_box("ERROR (Remove_exception_record): " + ex.Message);
                }
            }
        }

        private void Clear_exceptions_selection()
        {
            exceptionsSelectedRows.Clear();
            editExceptionButton.Enabled = false;
            copyExceptionButton.Enabled = false;
            cutExceptionButton.Enabled = false;
            deleteExceptionButton.Enabled = false;
        }

        public void Load_backups()
        {
            if (backupsGrid.InvokeRequired)
            {
                SetReloadCallback tcb = Load_backups;
                Invoke(tcb, new object[] { });
            }
            else
            {
                if (Load_backup_files_list() == true)
                {
                    backupsGrid.RowCount = backupFiles.Length;

                    if (backupFiles.Length != 0)
                    {
                        restoreBackupButton.Enabled = true;
                        exportBackupButton.Enabled = true;
                        editBackupButton.Enabled = true;
                        deleteBackupButton.Enabled = true;
                    }
                    else
                    {
                        restoreBackupButton.Enabled = false;
                        exportBackupButton.Enabled = false;
                        editBackupButton.Enabled = false;
                        deleteBackupButton.Enabled = false;
                    }

                    string tempName;
                    int extensionIndex = -1;
                    string contentData = "";

                    for (int i = 0; i < backupFiles.Length; i++)
                    {
                        tempName = backupFiles[i].Name;
                        extensionIndex = tempName.LastIndexOf('.');
                        if (extensionIndex >= 0)
                        {
                            tempName = tempName.Substring(0, extensionIndex);
                            backupsGrid.Rows[i].Cells[0].Value = tempName;
                            backupsGrid.Rows[i].Cells[1].Value = backupFiles[i].LastAccessTime;
                            var size = (double)(backupFiles[i].Length) / 1024;
                            backupsGrid.Rows[i].Cells[2].Value = size.ToString("F2") + " kB";

                            DTM.CloudFlex.Models.Receivers.BackupContents tempContents = DTM.CloudFlex.Models.BackupPackagesStorage.GetBackupContentsFromExtension(backupFiles[i].Extension);

                            if ((tempContents & DTM.CloudFlex.Models.Receivers.BackupContents.ReceiverSettings) == DTM.CloudFlex.Models.Receivers.BackupContents.ReceiverSettings)
                            {
                                contentData += Properties.Messages.Receiver_settings + "   ";
                            }
                            if ((tempContents & DTM.CloudFlex.Models.Receivers.BackupContents.Channels) == DTM.CloudFlex.Models.Receivers.BackupContents.Channels)
                            {
                                contentData += Properties.Messages.Channels + "   ";
                            }
                            if ((tempContents & DTM.CloudFlex.Models.Receivers.BackupContents.Controll) == DTM.CloudFlex.Models.Receivers.BackupContents.Controll)
                            {
                                contentData += Properties.Messages.Manual_controll + "   ";
                            }
                            if ((tempContents & DTM.CloudFlex.Models.Receivers.BackupContents.Remotes) == DTM.CloudFlex.Models.Receivers.BackupContents.Remotes)
                            {
                                contentData += Properties.Messages.Remotes + "   ";
                            }
                            if ((tempContents & DTM.CloudFlex.Models.Receivers.BackupContents.Exceptions) == DTM.CloudFlex.Models.Receivers.BackupContents.Exceptions)
                            {
                                contentData += Properties.Messages.Virtual_controller + "   ";
                            }
                            if ((tempContents & DTM.CloudFlex.Models.Receivers.BackupContents.Schedulers) == DTM.CloudFlex.Models.Receivers.BackupContents.Schedulers)
                            {
                                contentData += Properties.Messages.Schedulers + "   ";
                            }

                            backupsGrid.Rows[i].Cells[3].Value = contentData;
                            contentData = "";
                        }
                    }
                }
            }
        }

        private void importBackupButton_Click(object sender, EventArgs e)
        {
            openFileDialog.Filter = Properties.Messages.All_files_filter;
            DialogResult result = openFileDialog.ShowDialog();
            if (result == DialogResult.OK)
            {
                string fileName = openFileDialog.FileName;
                string extension = fileName.Substring(fileName.LastIndexOf('.'));
                var dataType = DTM.CloudFlex.Models.BackupPackagesStorage.GetBackupContentsFromExtension(extension);
                if (dataType != DTM.CloudFlex.Models.Receivers.BackupContents.Null)
                {
                    Add_backup_to_list(fileName);
                }
            }
        }
        private void Add_backup_to_list(string filePath)
        {
            System.IO.DirectoryInfo programDirectory = new System.IO.DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\LocalFlex");
            string backupDirectory = programDirectory.FullName + "\\backup";
            System.IO.FileInfo backupFile = new System.IO.FileInfo(filePath);

            string fileName = "\\" + System.IO.Path.GetFileName(filePath);
            try
            {
                backupFile.CopyTo(backupDirectory + fileName);
            }
            catch (System.IO.IOException)
            {
                string warningHeader = Help.WarningConfigurator.Get_warning_header(Help.WARNING_ID.FILE_ALREADY_EXIST);
                string warningMessage = Help.WarningConfigurator.Get_warning_message(Help.WARNING_ID.FILE_ALREADY_EXIST);
                string[] buttonsTxt = Help.WarningConfigurator.Get_warning_buttons_text(Help.WARNING_ID.FILE_ALREADY_EXIST);
                WarningWindow warning = new WarningWindow(warningHeader, warningMessage, buttonsTxt);
                if (warning.ShowDialog() == DialogResult.OK)
                {
                    backupFile.CopyTo(backupDirectory + fileName, true);
                }
            }
            backupsGrid.Rows.Clear();
            Load_backups();
        }
        private void deleteBackupButton_Click(object sender, EventArgs e)
        {
            string selectedFile = Get_full_name_of_backup_file(backupsGrid.CurrentRow.Cells[0].Value.ToString(), backupsGrid.CurrentRow.Cells[3].Value.ToString());
            string warningHeader = Help.WarningConfigurator.Get_warning_header(Help.WARNING_ID.DELETE_BACKUP) + " \"" + selectedFile + "\"";
            string warningMessage = Help.WarningConfigurator.Get_warning_message(Help.WARNING_ID.DELETE_BACKUP);
            string[] buttonsTxt = Help.WarningConfigurator.Get_warning_buttons_text(Help.WARNING_ID.DELETE_BACKUP);
            WarningWindow window = new WarningWindow(warningHeader, warningMessage, buttonsTxt);
            if (window.ShowDialog() == DialogResult.OK)
            {
                int fileIndex = Get_backup_file_index(selectedFile);
                if (fileIndex >= 0)
                {
                    backupFiles[fileIndex].Delete();
                    Load_backups();
                }
            }
        }

        private string Get_full_name_of_backup_file(string fileName, string gridContent)
        {
            DTM.CloudFlex.Models.Receivers.BackupContents content = DTM.CloudFlex.Models.Receivers.BackupContents.Null;
            if (gridContent.Contains(Properties.Messages.Receiver_settings))
            {
                content |= DTM.CloudFlex.Models.Receivers.BackupContents.ReceiverSettings;
            }
            if (gridContent.Contains(Properties.Messages.Channels))
            {
                content |= DTM.CloudFlex.Models.Receivers.BackupContents.Channels;
            }
            if (gridContent.Contains(Properties.Messages.Manual_controll))
            {
                content |= DTM.CloudFlex.Models.Receivers.BackupContents.Controll;
            }
            if (gridContent.Contains(Properties.Messages.Remotes))
            {
                content |= DTM.CloudFlex.Models.Receivers.BackupContents.Remotes;
            }
            if (gridContent.Contains(Properties.Messages.Virtual_controller))
            {
                content |= DTM.CloudFlex.Models.Receivers.BackupContents.Exceptions;
            }
            if (gridContent.Contains(Properties.Messages.Schedulers))
            {
                content |= DTM.CloudFlex.Models.Receivers.BackupContents.Schedulers;
            }
            string extension = DTM.CloudFlex.Models.BackupPackagesStorage.ExpectedFile(content);
            string fullName = fileName + extension;

            return fullName;
        }

        private int Get_footprint_of_backup_content(string fileName, string gridContent)
        {
            int content = 0;
            if (gridContent.Contains(Properties.Messages.Receiver_settings))
            {
                content |= 1;
            }
            if (gridContent.Contains(Properties.Messages.Channels))
            {
                content |= 2;
            }
            if (gridContent.Contains(Properties.Messages.Manual_controll))
            {
                content |= 4;
            }
            if (gridContent.Contains(Properties.Messages.Remotes))
            {
                content |= 8;
            }
            if (gridContent.Contains(Properties.Messages.Schedulers))
            {
                content |= 16;
            }

            return content;
        }

        private int Get_backup_file_index(string fullName)
        {
            int fileIndex = -1;
            for (int i = 0; i < backupFiles.Length; i++)
            {
                if (backupFiles[i].Name == fullName)
                {
                    fileIndex = i;
                    break;
                }
            }
            return fileIndex;
        }

        private bool Load_backup_files_list()
        {
            bool temp = false;
            System.IO.DirectoryInfo programDirectory = new System.IO.DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\LocalFlex");
            string backupDirectory = programDirectory.FullName + "\\backup";
            System.IO.DirectoryInfo backup = new System.IO.DirectoryInfo(backupDirectory);
            System.IO.FileInfo[] files = new System.IO.FileInfo[1];
            List<System.IO.FileInfo> filesList = new List<System.IO.FileInfo>();
            try
            {
                files = backup.GetFiles("*.*", System.IO.SearchOption.AllDirectories);
                temp = true;
            }
            catch (System.IO.DirectoryNotFoundException)
            {
                temp = false;
            }

            if (temp == false)
            {
                try
                {
                    backup.Create();
                    files = backup.GetFiles("*.*", System.IO.SearchOption.AllDirectories);
                    temp = true;
                }
                catch (System.IO.IOException)
                {
                    temp = false;
                }
            }

            if (temp == true)
            {
                filesList.AddRange(files);
                backupFiles = new System.IO.FileInfo[files.Length];
                if (files.Length != 0)
                {
                    DateTime latestDate = DateTime.Now;
                    int latestFile = -1;

                    for (int j = backupFiles.Length - 1; j >= 0; j--)
                    {
                        for (int i = 0; i < filesList.Count; i++)
                        {
                            if (filesList[i].LastAccessTime <= latestDate)
                            {
                                latestDate = filesList[i].LastAccessTime;
                                latestFile = i;
                            }
                        }

                        backupFiles[j] = filesList[latestFile];
                        filesList.RemoveAt(latestFile);
                        latestDate = DateTime.Now;
                    }
                }
            }
            return temp;
        }

        private void exportBackupButton_Click(object sender, EventArgs e)
        {
            saveFileDialog.Filter = Properties.Messages.All_files_filter;
            saveFileDialog.FileName = backupFiles[backupsGrid.CurrentRow.Index].Name;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                backupFiles[backupsGrid.CurrentRow.Index].CopyTo(saveFileDialog.FileName, true);
            }
        }

        private void editBackupButton_Click(object sender, EventArgs e)
        {
            string currentFilename = backupsGrid.CurrentRow.Cells[0].Value.ToString();
            EditBackupWindow editWindow = new EditBackupWindow(currentFilename, Set_new_backup_name, backupsGrid.CurrentRow.Index);
            editWindow.ShowDialog();
        }

        public void Set_new_backup_name(string newBackupName, int index)
        {
            string currentFullFileName = Get_full_name_of_backup_file(backupsGrid.Rows[index].Cells[0].Value.ToString(), backupsGrid.Rows[index].Cells[3].Value.ToString());
            string currentExtension = currentFullFileName.Substring(currentFullFileName.LastIndexOf('.'));
            newBackupName += currentExtension;
            try
            {
                backupFiles[index].CopyTo(backupFiles[index].Directory.FullName + "\\" + newBackupName);
                backupFiles[index].Delete();
            }
            catch (System.IO.PathTooLongException)
            {
                MessageBox.Show("Zbyt długa nazwa pliku");
            }
            catch (ArgumentException)
            {
                MessageBox.Show("Użyto niedozwolonych znaków");
            }
            catch (System.IO.IOException)
            {
                MessageBox.Show("Plik już istnieje");
            }

            Load_backups();
        }

        private void newBackupButton_Click(object sender, EventArgs e)
        {
            NewBackupWindow newBackupWindow = new NewBackupWindow(Create_new_backup);
            newBackupWindow.ShowDialog();
        }

        public void Create_new_backup(string name, int content)
        {
            System.IO.DirectoryInfo backupDirectory = new System.IO.DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\LocalFlex\\backup");
            corePresenter.ViewCreate_new_backup_file(backupDirectory.FullName, name, content);
        }

        public void Reload_backups()
        {
            Load_backups();
        }

        private void restoreBackupButton_Click(object sender, EventArgs e)
        {
            int fileContent = Get_footprint_of_backup_content(backupsGrid.CurrentRow.Cells[0].Value.ToString(), backupsGrid.CurrentRow.Cells[3].Value.ToString());
            RestoreBackupWindow restoreWindow = new RestoreBackupWindow(idText.Text, backupsGrid.CurrentRow.Cells[0].Value.ToString(), Restore_backup_file, fileContent);
            restoreWindow.ShowDialog();
        }

        public void Restore_backup_file(bool overwriteName)
        {
            string fullName = Get_full_name_of_backup_file(backupsGrid.CurrentRow.Cells[0].Value.ToString(), backupsGrid.CurrentRow.Cells[3].Value.ToString());
            int fileIndex = Get_backup_file_index(fullName);
            if (fileIndex >= 0)
            {
                if (backupsGrid.CurrentRow.Cells[3].Value.ToString().Contains(Properties.Messages.Remotes))
                {
                    synchroNeedInfoLabel.Visible = false;
                }
                corePresenter.ViewRestore_backup_file(backupFiles[fileIndex].FullName, overwriteName);
            }
            else
            {
                Show_message(Properties.Messages.Backup_error);
            }
        }


        private void remotesReportCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (remotesReportCheck.Checked == true)
            {
                schedulesReportCheck.Location = new System.Drawing.Point(37, 367);
                eventsReportCheck.Location = new System.Drawing.Point(37, 421);
                eventsReportFilterPanel.Location = new System.Drawing.Point(33, 453);
                remotesReportFilterPanel.Location = new System.Drawing.Point(33, 215);
                remotesReportFilterPanel.Visible = true;
            }
            else
            {
                schedulesReportCheck.Location = new System.Drawing.Point(37, 222);
                eventsReportCheck.Location = new System.Drawing.Point(37, 276);
                eventsReportFilterPanel.Location = new System.Drawing.Point(33, 308);
                remotesReportFilterPanel.Location = new System.Drawing.Point(33, 215);
                remotesReportFilterPanel.Visible = false;
            }
            reportPanel.Focus();
        }

        private void eventsReportCheck_CheckedChanged(object sender, EventArgs e)
        {
            if (eventsReportCheck.Checked == true)
            {
                eventsReportFilterPanel.Visible = true;
            }
            else
            {
                eventsReportFilterPanel.Visible = false;
            }
            reportPanel.Focus();
        }

        private void receiverSettingReportCheck_CheckedChanged(object sender, EventArgs e)
        {
            reportPanel.Focus();
        }

        private void schedulesReportCheck_CheckedChanged(object sender, EventArgs e)
        {
            reportPanel.Focus();
        }
        private void createReportButton_Click(object sender, EventArgs e)
        {
            Create_report();
        }

        private void createReportLabel_Click(object sender, EventArgs e)
        {
            if (createReportButton.Enabled)
            {
                Create_report();
            }
        }
        private void Create_report()
        {
            int selection = 0;
            int remotesFilter = 0;
            int eventsFilter = 0;

            string remotDesc = "";
            string evntDesc = "";
            int evntNumb = 0;

            System.IO.DirectoryInfo programDirectory = new System.IO.DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\LocalFlex");
            string folderName = programDirectory.FullName;

            if (receiverSettingReportCheck.Checked == true)
            {
                selection |= 1;
            }
            if (remotesReportCheck.Checked == true)
            {
                selection |= 2;
            }
            if (schedulesReportCheck.Checked == true)
            {
                selection |= 4;
            }
            if (eventsReportCheck.Checked == true)
            {
                selection |= 8;
            }


            if (remo1Check.Checked == true)
            {
                remotesFilter |= 1;
            }
            if (remo2Check.Checked == true)
            {
                remotesFilter |= 0b00000010;
            }
            if (remo3Check.Checked == true)
            {
                remotesFilter |= 0b00000100;
            }
            if (remo4Check.Checked == true)
            {
                remotesFilter |= 0b00001000;
            }
            if (remo5Check.Checked == true)
            {
                remotesFilter |= 0b00010000;
            }
            if (remo6Check.Checked == true)
            {
                remotesFilter |= 0b00100000;
            }

            if (ev1Check.Checked == true)
            {
                eventsFilter |= 1;
            }
            if (ev2Check.Checked == true)
            {
                eventsFilter |= 0b00000000000000000000000000000010;
            }
            if (ev3Check.Checked == true)
            {
                eventsFilter |= 0b00000000000000000000000000000100;
            }
            if (ev4Check.Checked == true)
            {
                eventsFilter |= 0b00000000000000000000000000001000;
            }
            if (ev5Check.Checked == true)
            {
                eventsFilter |= 0b00000000000000000000000000010000;
            }
            if (ev6Check.Checked == true)
            {
                eventsFilter |= 0b00000000000000000000000000100000;
            }
            if (ev7Check.Checked == true)
            {
                eventsFilter |= 0b00000000000000000000000001000000;
            }
            if (ev8Check.Checked == true)
            {
                eventsFilter |= 0b00000000000000000000000010000000;
            }
            if (ev9Check.Checked == true)
            {
                eventsFilter |= 0b00000000000000000000000100000000;
            }
            if (ev10Check.Checked == true)
            {
                eventsFilter |= 0b00000000000000000000001000000000;
            }
            if (ev11Check.Checked == true)
            {
                eventsFilter |= 0b00000000000000000000010000000000;
            }
            if (ev12Check.Checked == true)
            {
                eventsFilter |= 0b00000000000000000000100000000000;
            }
            if (ev13Check.Checked == true)
            {
                eventsFilter |= 0b00000000000000000001000000000000;
            }
            if (ev14Check.Checked == true)
            {
                eventsFilter |= 0b00000000000000000010000000000000;
            }
            if (ev15Check.Checked == true)
            {
                eventsFilter |= 0b00000000000000000100000000000000;
            }
            if (ev16Check.Checked == true)
            {
                eventsFilter |= 0b00000000000000001000000000000000;
            }
            if (ev17Check.Checked == true)
            {
                eventsFilter |= 0b00000000000000010000000000000000;
            }
            if (ev18Check.Checked == true)
            {
                eventsFilter |= 0b00000000000000100000000000000000;
            }
            if (ev19Check.Checked == true)
            {
                eventsFilter |= 0b00000000000001000000000000000000;
            }
            if (ev20Check.Checked == true)
            {
                eventsFilter |= 0b00000000000010000000000000000000;
            }
            if (ev21Check.Checked == true)
            {
                eventsFilter |= 0b00000000000100000000000000000000;
            }
            if (ev22Check.Checked == true)
            {
                eventsFilter |= 0b00000000001000000000000000000000;
            }

            remotDesc = remoteReportDescriptionBox.Text;
            evntDesc = eventReportDescriptionBox.Text;
            evntNumb = (int)eventReportNumberBox.Value;

            DateTime start;
            if (start_date.Checked)
            {
                start = start_date.Value.Date + start_time.Value.TimeOfDay;
            }
            else
            {
                start = new DateTime(2000, 1, 1, 0, 0, 0);
            }

            DateTime stop;
            if (stop_date.Checked)
            {
                stop = stop_date.Value.Date + stop_time.Value.TimeOfDay;
            }
            else
            {
                stop = DateTime.Now;
            }
            corePresenter.ViewCreate_report(selection, remotesFilter, eventsFilter, remotDesc, evntDesc, evntNumb, folderName, start, stop);
        }

        public void Show_report(string filePath)
        {
            var report = new ReportWindow(filePath);
            report.Show();
        }

        private void start_date_MouseCaptureChanged(object sender, EventArgs e)
        {
            if (start_date.Checked)
            {
                start_time.Visible = true;
            }
            else
            {
                start_time.Visible = false;
            }
        }

        private void stop_date_MouseCaptureChanged(object sender, EventArgs e)
        {
            if (stop_date.Checked)
            {
                stop_time.Visible = true;
            }
            else
            {
                stop_time.Visible = false;
            }
        }

        private void showUsedRemoteCheck_CheckedChanged(object sender, EventArgs e)
        {
            Properties.Main.Default.ShowUsedRemote = ((CheckBox)sender).Checked;
            Properties.Main.Default.Save();
            corePresenter.ViewReport_used_remote(showUsedRemoteCheck.Checked);
        }

        public void Report_used_remote(List<string> remoteData)
        {
            if (InvokeRequired)
            {
                LoadStringDataFromList tcb = new LoadStringDataFromList(Report_used_remote);
                this.Invoke(tcb, new object[] { remoteData });
            }
            else
            {
                string info = Properties.Messages.Using_remote_control_from_pos + "   " + remoteData[0] + ",   " + Properties.Messages.With_serial_number + "   " + remoteData[1] + "   (" + remoteData[3] + ")";
                infoMessageLabel.Text = info;
                infoPanel.BringToFront();
                infoPanel.Visible = true;
                infoTimer.Interval = 4000;
                infoTimer.Start();
            }
        }

        public void Disable_clipboard()
        {
            remotePasteButton.Enabled = false;
            pasteScheduleButton.Enabled = false;
            pasteExceptionButton.Enabled = false;
            remotesClipboardButton.Visible = false;
            scheduleClipboardButton.Visible = false;
            clipboardExceptionButton.Visible = false;
        }

        private void reconnectButton_Click(object sender, EventArgs e)
        {
            corePresenter.Save_and_close_local_file();
            corePresenter.Prepare_reconnect();
            corePresenter.Flex_connection_status_change(flexIsConnected);
            corePresenter.Force_restart_connection();
        }

        private void themeBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (enableThemeBoxEvents && (themeBox.SelectedIndex >= 0 && themeBox.SelectedIndex < 2))
            {
                Properties.Main.Default.Theme = themeBox.SelectedIndex;
                Properties.Main.Default.Save();
                Set_app_theme(themeBox.SelectedIndex);
                settingsMenuActive = false;
                settingsPanel.Visible = false;
                System.Drawing.Point canvasPos = new System.Drawing.Point(settingsPanel.Location.X, settingsPanel.Location.Y);
                canvasPos.X = canvasPos.X + 492;
                settingsPanel.Location = canvasPos;
                canvasPos = new System.Drawing.Point(aboutButton.Location.X, aboutButton.Location.Y);
                canvasPos.Y = canvasPos.Y - 95;
                aboutButton.Location = canvasPos;
            }
        }

        private void pl_bt_Click(object sender, EventArgs e)
        {
            Properties.Main.Default.Language = "pl";
            Properties.Main.Default.Save();
            Set_app_language("pl");
            settingsMenuActive = false;
            settingsPanel.Visible = false;
            System.Drawing.Point canvasPos = new System.Drawing.Point(settingsPanel.Location.X, settingsPanel.Location.Y);
            canvasPos.X = canvasPos.X + 492;
            settingsPanel.Location = canvasPos;
            canvasPos = new System.Drawing.Point(aboutButton.Location.X, aboutButton.Location.Y);
            canvasPos.Y = canvasPos.Y - 95;
            aboutButton.Location = canvasPos;
        }

        private void en_bt_Click(object sender, EventArgs e)
        {
            Properties.Main.Default.Language = "en";
            Properties.Main.Default.Save();
            Set_app_language("en");
            settingsMenuActive = false;
            settingsPanel.Visible = false;
            System.Drawing.Point canvasPos = new System.Drawing.Point(settingsPanel.Location.X, settingsPanel.Location.Y);
            canvasPos.X = canvasPos.X + 492;
            settingsPanel.Location = canvasPos;
            canvasPos = new System.Drawing.Point(aboutButton.Location.X, aboutButton.Location.Y);
            canvasPos.Y = canvasPos.Y - 95;
            aboutButton.Location = canvasPos;
        }

        private void de_bt_Click(object sender, EventArgs e)
        {
            Properties.Main.Default.Language = "de";
            Properties.Main.Default.Save();
            Set_app_language("de");
            settingsMenuActive = false;
            settingsPanel.Visible = false;
            System.Drawing.Point canvasPos = new System.Drawing.Point(settingsPanel.Location.X, settingsPanel.Location.Y);
            canvasPos.X = canvasPos.X + 492;
            settingsPanel.Location = canvasPos;
            canvasPos = new System.Drawing.Point(aboutButton.Location.X, aboutButton.Location.Y);
            canvasPos.Y = canvasPos.Y - 95;
            aboutButton.Location = canvasPos;
        }

        private void ch1Button_Click(object sender, EventArgs e)
        {
            corePresenter.ViewRequest_channel_activation(1);
        }

        private void ch2Button_Click(object sender, EventArgs e)
        {
            corePresenter.ViewRequest_channel_activation(2);
        }

        private void ch3Button_Click(object sender, EventArgs e)
        {
            corePresenter.ViewRequest_channel_activation(3);
        }

        private void ch4Button_Click(object sender, EventArgs e)
        {
            corePresenter.ViewRequest_channel_activation(4);
        }

        private void aboutButton_Click(object sender, EventArgs e)
        {
            AboutWindow about = new AboutWindow();
            about.ShowDialog();
        }

        private void downloadFirmwareButton_Click(object sender, EventArgs e)
        {
            saveFileDialog.Filter = Properties.Messages.Firmware_files;
            saveFileDialog.FileName = "firmware_" + availableFirmwareBox.Text;
            if (saveFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    byte[] firmwareData;
                    System.Net.WebClient w = new System.Net.WebClient();
                    w.BaseAddress = Properties.Main.Default.FirmwareServerUrl;
                    firmwareData = w.DownloadData("/firmware/latestfirmware?receiverType=Flex868");
                    if (firmwareData.Length != 0)
                    {
                        System.IO.File.WriteAllBytes(saveFileDialog.FileName, firmwareData);
                        firmwareFileName = saveFileDialog.FileName;
                        string fileName = "\\" + System.IO.Path.GetFileName(firmwareFileName);
                        if (updateFirmwareCheck.Checked)
                        {
                            string warningHeader = Help.WarningConfigurator.Get_warning_header(Help.WARNING_ID.FIRMWARE_UPDATE);
                            string warningMessage = Properties.Messages.Are_you_sure_you_want_to_upload + " " + descBox.Text + " (" + idBox.Text + ") " + Properties.Messages.Firmware_file + fileName + "\r\n\r\n" + Properties.Messages.The_software_update_process;
                            string[] buttonsTxt = Help.WarningConfigurator.Get_warning_buttons_text(Help.WARNING_ID.FIRMWARE_UPDATE);
                            WarningWindow warning = new WarningWindow(warningHeader, warningMessage, buttonsTxt);
                            if (warning.ShowDialog() == DialogResult.OK)
                            {
                                corePresenter.ViewStart_firmware_update(firmwareFileName);
                            }
                        }
                    }
                    else
                    {
                        MessageBox.Show(Properties.Messages.Firmware_file_not_available);
                    }
                }
                catch (Exception)
                {
                    MessageBox.Show(Properties.Messages.Problem_with_file_download);
                }
            }
        }

        public void Set_bootloader_mode_status(bool bmValue)
        {
            bootloaderModeActive = bmValue;
        }

        private void updateFirmwareButton_Click(object sender, EventArgs e)
        {
            openFileDialog.Filter = Properties.Messages.Firmware_files;
            openFileDialog.FileName = "";
            if (openFileDialog.ShowDialog() == DialogResult.OK)
            {
                firmwareFileName = openFileDialog.FileName;
                string fileName = "\\" + System.IO.Path.GetFileName(firmwareFileName);
                string warningHeader = Help.WarningConfigurator.Get_warning_header(Help.WARNING_ID.FIRMWARE_UPDATE);
                string warningMessage = Properties.Messages.Are_you_sure_you_want_to_upload + " " + descBox.Text + " (" + idBox.Text + ") " + Properties.Messages.Firmware_file + fileName + "\r\n\r\n" + Properties.Messages.The_software_update_process;
                string[] buttonsTxt = Help.WarningConfigurator.Get_warning_buttons_text(Help.WARNING_ID.FIRMWARE_UPDATE);
                WarningWindow warning = new WarningWindow(warningHeader, warningMessage, buttonsTxt);
                if (warning.ShowDialog() == DialogResult.OK)
                {
                    corePresenter.ViewStart_firmware_update(firmwareFileName);
                }
            }
        }


        public void Show_bootloader_mode(bool value)
        {
            if (bootmodeLabel.InvokeRequired)
            {
                Searcher cb = new Searcher(Show_bootloader_mode);
                this.Invoke(cb, new object[] { value });
            }
            else
            {
                bootmodeLabel.Text = Properties.Messages.Flex_is_in_bootloader_mode;
                bootmodeLabel.Visible = value;
            }
        }

        public void Show_new_lf_version_available(string version)
        {
            if (bootmodeLabel.InvokeRequired)
            {
                Action<string> cb = Show_new_lf_version_available;
                this.Invoke(cb, new object[] { version });
            }
            else
            {
                bootModeInfoLabel.Text = Properties.Messages.New_lf_version_available + " (v" + version + ")";
                bootModeInfoLabel.Visible = true;
            }
        }

        public void Show_reconnect_button(bool value)
        {
            if (reconnectButton.InvokeRequired)
            {
                Searcher searcher = new Searcher(Show_reconnect_button);
                this.Invoke(searcher, new object[] { value });
            }
            else
            {
                reconnectButton.Visible = value;
            }
        }

        public void Show_update_progress_window(bool value)
        {
            if (updateWindow.InvokeRequired)
            {
                Searcher searcher = new Searcher(Show_update_progress_window);
                this.Invoke(searcher, new object[] { value });
            }
            else
            {
                if (value)
                {
                    if (!updateWindow.IsDisposed)
                    {
                        updateWindow.Show();
                    }
                    else
                    {
                        updateWindow = new UpdateProgressWindow(CancelUpdateInformer);
                        updateWindow.Show();
                    }
                }
                else
                {
                    updateWindow.Close();
                    updateWindow = new UpdateProgressWindow(CancelUpdateInformer);
                }
            }
        }

        public void CancelUpdateInformer()
        {
            corePresenter.ViewCancel_update();
        }

        public void Show_update_progress(int valPercent, bool value)
        {
            if (updateWindow.InvokeRequired)
            {
                ShowLoadinIndicator searcher = new ShowLoadinIndicator(Show_update_progress);
                this.Invoke(searcher, new object[] { valPercent, value });
            }
            else
            {
                try
                {
                    if (!updateWindow.IsDisposed)
                    {
                        updateWindow.Show_update_label(value, valPercent);
                    }
                }
                catch (Exception)
                {

                }
            }
        }
    }
}
