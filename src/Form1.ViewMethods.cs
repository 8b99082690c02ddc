/*
 * Partial methods of the main form that move receiver data into controls, show messages to the
 * user, and move files between the local temp and Flex folders. Most public methods that touch
 * controls first check InvokeRequired. If the caller is on another thread, they call themselves
 * again on the UI thread through Invoke and block until that call ends. The load methods convert
 * model objects into control text. Channel descriptions set by LoadOutputChannelsSettings also
 * label the association check boxes that LoadInputChannelSettings ticks. The file methods rely on
 * a dotted naming pattern: a stem taken from the first file in a source folder decides which older
 * files in the target folder are deleted before the new copy is written.
 */
using System.Windows.Forms;

namespace PELLEBEX
{
    public partial class Form1 : Form, IMainMenu, IHidService
    {
        #region public methods
        /* ------------------------------ */
        /* METHODS USED IN ANOTHER CLASSES */
        /* ------------------------------ */
        public void Show_message(int messId)
        {
            // Maps a numeric message code to a localized text. Codes 0 to 9 open a modal
            // MessageBox, codes 10 to 18 go to the top info bar, and any other code shows nothing
            // and returns silently.
            switch(messId)
            {
                case 0:
                    System.Windows.Forms.MessageBox.Show(Properties.Messages.File_read_error);
                    return;
                case 1:
                    System.Windows.Forms.MessageBox.Show(Properties.Messages.Communication_with_device_has_been_lost);
                    return;
                case 2:
                    System.Windows.Forms.MessageBox.Show(Properties.Messages.Flex_communication_problem);
                    return;
                case 3:
                    System.Windows.Forms.MessageBox.Show(Properties.Messages.Data_reading_is_in_progress);
                    return;
                case 4:
                    // Codes 4 to 8 join two resource strings with one space, so the general error
                    // text is followed by its specific detail.
                    System.Windows.Forms.MessageBox.Show(Properties.Messages.Error_adding_editing + " " + Properties.Messages.schedule2);
                    return;
                case 5:
                    System.Windows.Forms.MessageBox.Show(Properties.Messages.Error_adding_editing + " " + Properties.Messages.exception2);
                    return;
                case 6:
                    System.Windows.Forms.MessageBox.Show(Properties.Messages.Error_adding_editing + " " + Properties.Messages.remote2);
                    return;
                case 7:
                    System.Windows.Forms.MessageBox.Show(Properties.Messages.Error_while_backing_up + " " + Properties.Messages.File_path_too_long);
                    return;
                case 8:
                    System.Windows.Forms.MessageBox.Show(Properties.Messages.Error_while_backing_up + " " + Properties.Messages.Illegal_character_were_used);
                    return;
                case 9:
                    System.Windows.Forms.MessageBox.Show(Properties.Messages.Error_while_backing_up);
                    return;
                case 10:
                    // From here on, messages use the non-modal top bar rather than a blocking
                    // dialog, so the caller's flow is not paused.
                    this.Show_message_on_top_bar(Properties.Messages.No_free_schedule_slot);
                    return;
                case 11:
                    this.Show_message_on_top_bar(Properties.Messages.No_free_exception_slot);
                    return;
                case 12:
                    this.Show_message_on_top_bar(Properties.Messages.Correct_the_data_in_the_PIN_field);
                    return;
                case 13:
                    this.Show_message_on_top_bar(Properties.Messages.Please_wait_Writing_to_the_file_is_in_progress);
                    return;
                case 14:
                    this.Show_message_on_top_bar(Properties.Messages.Please_wait_Writing_to_the_file_is_in_progress);
                    return;
                case 15:
                    this.Show_message_on_top_bar(Properties.Messages.Data_corrupted);
                    return;
                case 16:
                    this.Show_message_on_top_bar(Properties.Messages.Operation_not_allowed);
                    return;
                case 17:
                    this.Show_message_on_top_bar(Properties.Messages.No_remote_selected);
                    return;
                case 18:
                    this.Show_message_on_top_bar(Properties.Messages.Some_remotes_are_repeated);
                    return;
            }
        }
        public void Show_message(int messId, string messData)
        {
            // Only code 14 adds a prefix. The text becomes the resource prefix, a space, then
            // messData. Every other code ignores messId and shows messData unchanged on the top
            // bar.
            if(messId == 14)
            {
                this.Show_message_on_top_bar(Properties.Messages.File_extension_change + " " + messData);
            }
            else
            {
                Show_message_on_top_bar(messData);
            }
        }
        /// <summary>
        /// No InvokeRequired check is made here, so callers must already be on the UI thread. True
        /// hides the controls and false shows them again.
        /// </summary>
        private void Hide_online_functions(bool value)
        {
            if(value)
            {
                showUsedRemoteCheck.Visible = false;
                remotesAddButton.Visible = false;
                synchroRemoteButton.Visible = false;
                getEventsReportButton.Visible = false;
                restoreBackupButton.Visible = false;
                pilotPanel.Visible = false;
                // Hiding also unchecks the firmware update option, so a hidden box cannot stay
                // selected. Showing the controls again does not restore the earlier checked state.
                updateFirmwareCheck.Checked = false;
                updateFirmwareCheck.Visible = false;
                updateFirmwareButton.Visible = false;
            }
            else
            {
                showUsedRemoteCheck.Visible = true;
                remotesAddButton.Visible = true;
                synchroRemoteButton.Visible = true;
                getEventsReportButton.Visible = true;
                restoreBackupButton.Visible = true;
                pilotPanel.Visible = true;
                updateFirmwareCheck.Visible = true;
                updateFirmwareButton.Visible = true;
            }
        }
        //METHOD TO LOAD PROPERTIES FROM CONFIG
        public void LoadProperties(DTM.CloudFlex.Models.Receivers.Flex868 flexData)
        {
            // If the call comes from a non-UI thread, the method re-enters itself through Invoke
            // on the form's thread. The calling thread waits until the controls are filled.
            if (descBox.InvokeRequired)
            {
                System.Action<DTM.CloudFlex.Models.Receivers.Flex868> changePropertiesCallback = LoadProperties;
                this.Invoke(new System.Action(() => changePropertiesCallback(flexData)));
            }
            else
            {
                try
                {
                    //Load main settings data
                    descBox.Text = flexData.Description;
                    idBox.Text = flexData.Id.ToString();
                    pinCheck.Checked = flexData.IsPinActive;
                    netTimeCheck.Checked = flexData.AutoClockSync;
                    summerTimeCheck.Checked = flexData.AutoSummerTimeChange;
                    remoteAddCheck.Checked = flexData.DenyNewRemotes;
                    eventsLockCheck.Checked = flexData.DoNotSendOfflineEvents;
                    // A null GalacticCode leaves the code check box and text box exactly as they
                    // were before this call.
                    if(flexData.GalacticCode != null)
                    {
                        gCodeBox.Text = flexData.GalacticCode.ToUpper();
                        // The code "FFFF", in any letter case, unchecks the option and hides the
                        // box. Any other code checks it and shows the box with the upper-cased
                        // value.
                        if(gCodeBox.Text.ToUpper().Equals("FFFF"))
                        {
                            gCodeCheck.Checked = false;
                            gCodeBox.Visible = false;
                        }
                        else
                        {
                            gCodeCheck.Checked = true;
                            gCodeBox.Visible = true;
                        }
                    }
                    pinBox.Text = flexData.Pin;
                    // The firmware number is shown with a dot after its first digit. For example,
                    // 205 becomes "205" and then "2.05".
                    string version = flexData.FirmwareVersion.ToString();
                    version = version.Insert(1, ".");
                    flexFirmwareBox.Text = version;
                    // The clear-events button is visible only for firmware numbers of 205 or more.
                    // A value of 204 hides it.
                    if (flexData.FirmwareVersion >= 205)
                    {
                        clearEventsButton.Visible = true;
                    }
                    else
                    {
                        clearEventsButton.Visible = false;
                    }

                }
                catch(System.Exception exc)
                {
                    // If an exception occurs, the controls filled before the failing line keep
                    // their new values, and the error is only written to the log box.
                    Show_in_log_box("ERROR (Load_main_settings_data): " + exc.Message);
                }
            }
        }

        public void LoadOutputChannelsSettings (System.Collections.Generic.Dictionary<int, DTM.CloudFlex.Models.ReceiverChannel> outChannels)
        {
            //Load channels settings
            if (chDescCh1Box.InvokeRequired)
            {
                System.Action<System.Collections.Generic.Dictionary<int, DTM.CloudFlex.Models.ReceiverChannel>> changeOutChannelSettingsCallback = LoadOutputChannelsSettings;
                this.Invoke(new System.Action(() => changeOutChannelSettingsCallback(outChannels)));
            }
            else
            {
                try
                {
                    // Nothing is loaded unless the dictionary holds all four keys 1 to 4. With any
                    // key missing, the method returns without touching controls and without
                    // logging.
                    if (outChannels.ContainsKey(1) && outChannels.ContainsKey(2) && outChannels.ContainsKey(3) && outChannels.ContainsKey(4))
                    {
                        //STYKNIK 1
                        chDescCh1Box.Text = outChannels[1].Description;
                        // Each channel description is written to three controls: the description
                        // box, the channel button and the association check box used by the input
                        // channel settings.
                        ch1Button.Text = outChannels[1].Description;
                        chAssocCh1Check.Text = outChannels[1].Description;
                        // The Mode value is used directly as the combo index, so the combo items
                        // must follow the enum's numeric order. An index out of range throws and
                        // is caught below, leaving the earlier channels already filled.
                        chModeCh1Combo.SelectedIndex = (int)outChannels[1].Mode;
                        string tempTime = outChannels[1].ActivationTime.ToString(); // 0.00:05:06.0000000
                        // Only the ".0" append depends on the condition. The Replace after it is a
                        // separate statement and always runs, turning every dot into a colon so
                        // one Split handles all parts.
                        if(!tempTime.Contains(".")) tempTime += ".0"; tempTime = tempTime.Replace('.', ':');
                        // Worked trace for five minutes and six seconds: "00:05:06" gets ".0",
                        // becomes "00:05:06:0" and splits into four parts, "00", "05", "06" and
                        // "0".
                        string[] timeSplited = tempTime.Split(':');
                        if(timeSplited.Length >= 4)
                        {
                            // The first box holds hours times 60 plus minutes, which is total
                            // minutes. In the trace that is 0 * 60 + 5 = 5. The second box holds
                            // the seconds, 6.
                            int activationTime = System.Convert.ToInt32(timeSplited[0]) * 60;
                            activationTime += System.Convert.ToInt32(timeSplited[1]);
                            chTimeCh1Box1.Text = activationTime.ToString();
                            activationTime = System.Convert.ToInt32(timeSplited[2]);
                            chTimeCh1Box2.Text = activationTime.ToString();
                            // The third box keeps only the first fractional digit. For example, a
                            // fraction ".5000000" shows "5", and the appended ".0" shows "0".
                            chTimeCh1Box3.Text = timeSplited[3].Substring(0, 1);
                        }
                        else
                        {
                            // With fewer than four parts, all three time boxes are reset to zero
                            // instead of keeping the previous channel's values.
                            chTimeCh1Box1.Text = "0";
                            chTimeCh1Box2.Text = "0";
                            chTimeCh1Box3.Text = "0";
                        }
                        chClickCh1Check.Checked = outChannels[1].IsDoubleClick;
                        //STYKNIK 2
                        chDescCh2Box.Text = outChannels[2].Description;
                        ch2Button.Text = outChannels[2].Description;
                        chAssocCh2Check.Text = outChannels[2].Description;
                        chModeCh2Combo.SelectedIndex = (int)outChannels[2].Mode;
                        tempTime = outChannels[2].ActivationTime.ToString(); // 0.00:05:06.0000000
                        if (!tempTime.Contains(".")) tempTime += ".0"; tempTime = tempTime.Replace('.', ':');
                        timeSplited = tempTime.Split(':');
                        if (timeSplited.Length >= 4)
                        {
                            int activationTime = System.Convert.ToInt32(timeSplited[0]) * 60;
                            activationTime += System.Convert.ToInt32(timeSplited[1]);
                            chTimeCh2Box1.Text = activationTime.ToString();
                            activationTime = System.Convert.ToInt32(timeSplited[2]);
                            chTimeCh2Box2.Text = activationTime.ToString();
                            chTimeCh2Box3.Text = timeSplited[3].Substring(0, 1);
                        }
                        else
                        {
                            chTimeCh2Box1.Text = "0";
                            chTimeCh2Box2.Text = "0";
                            chTimeCh2Box3.Text = "0";
                        }
                        chClickCh2Check.Checked = outChannels[2].IsDoubleClick;
                        //STYKNIK 3
                        chDescCh3Box.Text = outChannels[3].Description;
                        ch3Button.Text = outChannels[3].Description;
                        chAssocCh3Check.Text = outChannels[3].Description;
                        chModeCh3Combo.SelectedIndex = (int)outChannels[3].Mode;
                        tempTime = outChannels[3].ActivationTime.ToString(); // 0.00:05:06.0000000
                        if (!tempTime.Contains(".")) tempTime += ".0"; tempTime = tempTime.Replace('.', ':');
                        timeSplited = tempTime.Split(':');
                        if (timeSplited.Length >= 4)
                        {
                            int activationTime = System.Convert.ToInt32(timeSplited[0]) * 60;
                            activationTime += System.Convert.ToInt32(timeSplited[1]);
                            chTimeCh3Box1.Text = activationTime.ToString();
                            activationTime = System.Convert.ToInt32(timeSplited[2]);
                            chTimeCh3Box2.Text = activationTime.ToString();
                            chTimeCh3Box3.Text = timeSplited[3].Substring(0, 1);
                        }
                        else
                        {
                            chTimeCh3Box1.Text = "0";
                            chTimeCh3Box2.Text = "0";
                            chTimeCh3Box3.Text = "0";
                        }
                        chClickCh3Check.Checked = outChannels[3].IsDoubleClick;
                        //STYKNIK 4
                        chDescCh4Box.Text = outChannels[4].Description;
                        ch4Button.Text = outChannels[4].Description;
                        chAssocCh4Check.Text = outChannels[4].Description;
                        chModeCh4Combo.SelectedIndex = (int)outChannels[4].Mode;
                        tempTime = outChannels[4].ActivationTime.ToString(); // 0.00:05:06.0000000
                        if (!tempTime.Contains(".")) tempTime += ".0"; tempTime = tempTime.Replace('.', ':');
                        timeSplited = tempTime.Split(':');
                        if (timeSplited.Length >= 4)
                        {
                            int activationTime = System.Convert.ToInt32(timeSplited[0]) * 60;
                            activationTime += System.Convert.ToInt32(timeSplited[1]);
                            chTimeCh4Box1.Text = activationTime.ToString();
                            activationTime = System.Convert.ToInt32(timeSplited[2]);
                            chTimeCh4Box2.Text = activationTime.ToString();
                            chTimeCh4Box3.Text = timeSplited[3].Substring(0, 1);
                        }
                        else
                        {
                            chTimeCh4Box1.Text = "0";
                            chTimeCh4Box2.Text = "0";
                            chTimeCh4Box3.Text = "0";
                        }
                        chClickCh4Check.Checked = outChannels[4].IsDoubleClick;
                    }
                }
                catch(System.Exception exc)
                {
                    Show_in_log_box("ERROR (Load_channels_settings_data): " + exc.Message);
                }
            }
        }

        public void LoadInputChannelSettings (DTM.CloudFlex.Models.Receivers.Controllers.Flex868ManualController inputChannel)
        {
            //Load input channel settings
            if (inDescBox.InvokeRequired)
            {
                System.Action<DTM.CloudFlex.Models.Receivers.Controllers.Flex868ManualController> changeInputChSettingsCallback = LoadInputChannelSettings;
                this.Invoke(new System.Action(() => changeInputChSettingsCallback(inputChannel)));
            }
            else
            {
                // Only the first controller button is read, so the buttons collection must hold at
                // least one entry. Unlike the other load methods, there is no try/catch here, so
                // an exception reaches the caller.
                DTM.CloudFlex.Models.Receivers.Controllers.ReceiverControllerButton[] controllerButtons = new DTM.CloudFlex.Models.Receivers.Controllers.ReceiverControllerButton[inputChannel.Buttons.Count];
                inputChannel.Buttons.CopyTo(controllerButtons, 0);
                // Each radio pair is set from one boolean and its negation, so exactly one radio
                // of each pair ends up checked.
                inModeSignalizeRadio.Checked = controllerButtons[0].IsSignalizationMode;
                inModeControlRadio.Checked = !controllerButtons[0].IsSignalizationMode;
                inNoRadio.Checked = controllerButtons[0].UseAscendingSlope;
                inNcRadio.Checked = !controllerButtons[0].UseAscendingSlope;
                inDescBox.Text = controllerButtons[0].InputStatusDescription;
                // The activation time is shown as total seconds. Fractional seconds appear as a
                // decimal in the current culture's format.
                inActivationTimeBox.Text = controllerButtons[0].ActivationTime.TotalSeconds.ToString();
                inNoneViolatedDescBox.Text = controllerButtons[0].InputStatusInactiveDescription;
                inViolatedDescBox.Text = controllerButtons[0].InputStatusActiveDescription;
                DTM.CloudFlex.Models.ReceiverChannel[] receiverChannels = new DTM.CloudFlex.Models.ReceiverChannel[controllerButtons[0].Channels.Count];
                controllerButtons[0].Channels.CopyTo(receiverChannels, 0);
                // All four association boxes are cleared first. This way a channel no longer
                // linked to the button does not stay ticked from an earlier load.
                chAssocCh1Check.Checked = false;
                chAssocCh2Check.Checked = false;
                chAssocCh3Check.Checked = false;
                chAssocCh4Check.Checked = false;
                // Channel numbers other than 1 to 4 are skipped. Duplicate numbers just set the
                // same box again.
                foreach (DTM.CloudFlex.Models.ReceiverChannel ch in receiverChannels)
                {
                    if (ch.Number == 1) chAssocCh1Check.Checked = true;
                    if (ch.Number == 2) chAssocCh2Check.Checked = true;
                    if (ch.Number == 3) chAssocCh3Check.Checked = true;
                    if (ch.Number == 4) chAssocCh4Check.Checked = true;
                }
                // After new input settings are loaded, the state lamps are reset to unknown until
                // a fresh state is reported.
                SetInputStateIndicator(Help.EInChannelState.UNKNOWN);
            }
        }

        public void SetInputStateIndicator (Help.EInChannelState state)
        {
            if (InvokeRequired)
            {
                System.Action<Help.EInChannelState> setInputStateCallback = SetInputStateIndicator;
                this.Invoke(new System.Action(() => setInputStateCallback(state)));
            }
            else
            {
                // The three checks are independent. Each known state enables at most one of the
                // two boxes, and any other enum value leaves both unchanged.
                if (state == Help.EInChannelState.VIOLATED)
                {
                    inViolatedBox.Enabled = true;
                    inNoneViolatedBox.Enabled = false;
                }

                if (state == Help.EInChannelState.NONE_VIOLATED)
                {
                    inNoneViolatedBox.Enabled = true;
                    inViolatedBox.Enabled = false;
                }

                if (state == Help.EInChannelState.UNKNOWN)
                {
                    inViolatedBox.Enabled = false;
                    inNoneViolatedBox.Enabled = false;
                }
            }
        }
        #endregion

        #region private methods
        //METHOD TO SHOW MESSAGE ON TOP INFO BAR
        private void Show_message_on_top_bar(string mess)
        {
            // Uses the SetTextCallback delegate so the same string can be passed again on the UI
            // thread.
            if (infoMessageLabel.InvokeRequired)
            {
                SetTextCallback messageCallback = new SetTextCallback(Show_message_on_top_bar);
                this.Invoke(messageCallback, new object[] { mess });
            }
            else
            {
                // The panel is brought to the front before it is made visible, so it is drawn over
                // other controls. Then infoTimer is started.
                infoMessageLabel.Text = mess;
                infoPanel.BringToFront();
                infoPanel.Visible = true;
                infoTimer.Start();
            }
        }
        //METHOD TO SHOW MESSAGE SERIAL LOG
        public void Show_in_log_box(string data)
        {
            if (logBox.InvokeRequired)
            {
                SetTextCallback messageCallback = new SetTextCallback(Show_in_log_box);
                // On a worker thread, the call is skipped once the form is disposed, so late log
                // lines after closing are dropped instead of invoking on a dead form.
                if(!this.IsDisposed)this.Invoke(messageCallback, new object[] { data });
            }
            else
            {
                try
                {
                    // While consoleLock is true, log lines are discarded rather than queued. Any
                    // exception from AppendText is swallowed.
                    if (consoleLock == false) logBox.AppendText(data + "\r\n");
                }
                catch (System.Exception)
                {
                }
            }
        }
        //METHOD TO MOVE FLEX BACKUP FROM TEMP DIRECTORY TO BACKUP DIRECTORY
        public void Move_backup_to_flex_directory(string sourcePath)
        {
            // The target is the Flex subfolder of the local flex directory. The source folder is
            // searched recursively, and only the first file found is moved.
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(sourcePath);
            System.IO.DirectoryInfo flexDi = new System.IO.DirectoryInfo(Get_local_flex_directory() + "\\Flex\\");
            System.IO.FileInfo[] scheduleFile = di.GetFiles("*.*", System.IO.SearchOption.AllDirectories);
            if (scheduleFile.Length != 0)
            {
                //Check extension and remove old backups
                int index = scheduleFile[0].Name.IndexOf('.');
                // Example with the name "x.stem.ext": the first dot is at index 1, so the part
                // after it is "stem.ext". It is then cut to "stem", and the search pattern becomes
                // "stem.*".
                string extension = scheduleFile[0].Name.Substring(index + 1);
                // The name needs at least two dots. With one dot, IndexOf returns -1 and Substring
                // throws, and the exception goes to the caller.
                extension = extension.Substring(0, extension.IndexOf("."));
                extension += ".*";
                //file name to search
                System.IO.FileInfo[] filePath = flexDi.GetFiles(extension, System.IO.SearchOption.AllDirectories);
                //remove all file similar
                for (int i = 0; i < filePath.Length; i++) filePath[i].Delete();
                // Substring(2) removes the two characters before the stem, so "x.stem.ext" is
                // saved as "stem.ext". It lands under the name pattern that was just cleared, and
                // the source file is then deleted, making this a move.
                scheduleFile[0].CopyTo(flexDi.FullName + scheduleFile[0].Name.Substring(2), true);
                scheduleFile[0].Delete();
            }
        }

        public void Move_file_to_flex_directory(string sourcePath, string destFileName)
        {
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(sourcePath);
            System.IO.DirectoryInfo flexDi = new System.IO.DirectoryInfo(Get_local_flex_directory() + "\\Flex\\");
            System.IO.FileInfo[] scheduleFile = di.GetFiles("*.*", System.IO.SearchOption.AllDirectories);
            if (scheduleFile.Length != 0)
            {
                //Check extension and remove old backups
                int index = scheduleFile[0].Name.IndexOf('.');
                string extension = scheduleFile[0].Name.Substring(index + 1);
                // Only the last extension is kept for the new name. With "x.stem.ext",
                // destFileName gets ".ext" appended. The deletion pattern still comes from the
                // source stem, not from destFileName.
                destFileName += extension.Substring(extension.LastIndexOf('.'));
                extension = extension.Substring(0, extension.IndexOf("."));
                extension += ".*";
                //file name to search
                System.IO.FileInfo[] filePath = flexDi.GetFiles(extension, System.IO.SearchOption.AllDirectories);
                //remove all file similar
                for (int i = 0; i < filePath.Length; i++) filePath[i].Delete();
                // The old files matching the stem were deleted before this copy, and overwrite is
                // set, so an existing file with the same final name is replaced.
                scheduleFile[0].CopyTo(flexDi.FullName + destFileName, true);
                scheduleFile[0].Delete();
            }
        }

        public void Move_file_to_directory(string sourcePath, string destPath, string destFileName)
        {
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(sourcePath);
            // Same steps as the Flex variant, but the target folder is given by the caller and
            // only its top level is searched for old files to delete.
            System.IO.DirectoryInfo flexDi = new System.IO.DirectoryInfo(destPath);
            System.IO.FileInfo[] scheduleFile = di.GetFiles("*.*", System.IO.SearchOption.AllDirectories);
            if (scheduleFile.Length != 0)
            {
                //Check extension and remove old backups
                int index = scheduleFile[0].Name.IndexOf('.');
                string extension = scheduleFile[0].Name.Substring(index + 1);
                destFileName += extension.Substring(extension.LastIndexOf('.'));
                extension = extension.Substring(0, extension.IndexOf("."));
                extension += ".*";
                //file name to search
                System.IO.FileInfo[] filePath = flexDi.GetFiles(extension, System.IO.SearchOption.TopDirectoryOnly);
                //remove all file similar
                for (int i = 0; i < filePath.Length; i++) filePath[i].Delete();
                // A backslash is added between the folder path and the file name because destPath
                // may be given without a trailing separator.
                scheduleFile[0].CopyTo(flexDi.FullName + "\\" + destFileName, true);
                scheduleFile[0].Delete();
            }
        }
        //METHOD TO GET FILE EXTENSION
        public string Get_file_expansion(string filePath)
        {
            var extensionOut = "";
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(filePath);
            System.IO.FileInfo[] scheduleFile = di.GetFiles("*.*", System.IO.SearchOption.AllDirectories);
            if (scheduleFile.Length != 0)
            {
                //Check extension
                int index = scheduleFile[0].Name.LastIndexOf('.');
                // Returns the text after the last dot without the dot, for example "ext" from
                // "x.stem.ext". A name with no dot returns the whole name, and an empty folder
                // returns "".
                extensionOut = scheduleFile[0].Name.Substring(index + 1);
            }
            return extensionOut;
        }
        //METHOD TO REMOVE OLD FLEX BACKUP
        public void Remove_old_file(string filePath)
        {
            try
            {
                // FileInfo.Delete does nothing when the file does not exist. Any other error, such
                // as a locked file, is swallowed without logging.
                System.IO.FileInfo oldFile = new System.IO.FileInfo(filePath);
                oldFile.Delete();
            }
            catch (System.Exception)
            {
            }
        }
        //METHOD TO CLEAR TEMP DIRECTORY
        public void Clear_temp_directory(string subPath)
        {
            try
            {
                // Targets the folder temp\subPath under the local flex directory. A missing folder
                // makes GetFiles throw, which leads to the failure log line.
                System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(Get_local_flex_directory() + "\\temp\\" + subPath + "\\");
                System.IO.FileInfo[] oldFiles = di.GetFiles("*.*", System.IO.SearchOption.AllDirectories);
                if (oldFiles.Length != 0)
                {
                    for (int i = 0; i < oldFiles.Length; i++) oldFiles[i].Delete();
                }
                // Only files are deleted above. Delete without the recursive flag throws if
                // subfolders remain, so in that case the files are gone but the failure message is
                // logged.
                di.Delete();
                Show_in_log_box("Katalog temp wyczyszczony");
            }
            catch (System.Exception)
            {
                Show_in_log_box("Nie udało się wyczyścić katalogu temp");
            }
        }
        public string Get_flex_backup_file_path(string sn)
        {
            string pathOut = "";
            System.IO.DirectoryInfo di = new System.IO.DirectoryInfo(Get_local_flex_directory() + "\\Flex\\");
            // Looks for files whose name is sn followed by a dot, at any depth under Flex. This
            // matches the stem naming the move methods use. It returns the first match's full
            // path, or "" when none is found.
            System.IO.FileInfo[] files = di.GetFiles(sn + ".*", System.IO.SearchOption.AllDirectories);
            if (files.Length != 0) pathOut = files[0].FullName;
            return pathOut;
        }
        #endregion

        #region public methods
        //METHODS TO ADD SCHEDULES, EXCEPTIONS, EVENTS TO TABLE
        public void AddSchedulesToList (DTM.CloudFlex.Models.Receivers.Schedules.ReceiverSchedule[] list)
        {
            if (schedulersGrid.InvokeRequired)
            {
                System.Action<DTM.CloudFlex.Models.Receivers.Schedules.ReceiverSchedule[]> addSchedulesCallback = AddSchedulesToList;
                this.Invoke(new System.Action(() => addSchedulesCallback(list)));
            }
            else
            {
                int gridRowNumber = 0;
                // The grid and the selection state are cleared before filling, so each call
                // replaces the whole list rather than adding to it.
                schedulersGrid.Rows.Clear();
                Clear_all_schedule_selection();
                try
                {
                    foreach (DTM.CloudFlex.Models.Receivers.Schedules.ReceiverSchedule item in list)
                    {
                        if (item.Description != null)
                        {
                            // Entries with a null Description get no row, so grid row indexes do
                            // not match the array positions.
                            gridRowNumber = schedulersGrid.Rows.Add();
                            schedulersGrid.Rows[gridRowNumber].Cells[0].Value = false;
                            schedulersGrid.Rows[gridRowNumber].Cells[1].Value = item.Number.ToString();
                            schedulersGrid.Rows[gridRowNumber].Cells[2].Value = item.Description;
                            if (item.IsActive == true) schedulersGrid.Rows[gridRowNumber].Cells[3].Value = Properties.Messages.Yes;
                            else schedulersGrid.Rows[gridRowNumber].Cells[3].Value = Properties.Messages.Not;
                            schedulersGrid.Rows[gridRowNumber].Cells[4].Value = item.Time.ToString();
                            // Bit 0 means Monday and bit 6 means Sunday. Each set bit appends its
                            // name and ", " to a cell that starts as null. For example, 0b0000101
                            // gives "Monday, Wednesday, " with the trailing separator kept.
                            byte weekDays = Help.DaysConverter.Get_week_days(item.DaysOfWeek.ToString());
                            if ((weekDays & 0b00000001) != 0) schedulersGrid.Rows[gridRowNumber].Cells[5].Value += Properties.Messages.Monday + ", ";
                            if ((weekDays & 0b00000010) != 0) schedulersGrid.Rows[gridRowNumber].Cells[5].Value += Properties.Messages.Tuesday + ", ";
                            if ((weekDays & 0b00000100) != 0) schedulersGrid.Rows[gridRowNumber].Cells[5].Value += Properties.Messages.Wednesday + ", ";
                            if ((weekDays & 0b00001000) != 0) schedulersGrid.Rows[gridRowNumber].Cells[5].Value += Properties.Messages.Thursday + ", ";
                            if ((weekDays & 0b00010000) != 0) schedulersGrid.Rows[gridRowNumber].Cells[5].Value += Properties.Messages.Friday + ", ";
                            if ((weekDays & 0b00100000) != 0) schedulersGrid.Rows[gridRowNumber].Cells[5].Value += Properties.Messages.Saturday + ", ";
                            if ((weekDays & 0b01000000) != 0) schedulersGrid.Rows[gridRowNumber].Cells[5].Value += Properties.Messages.Sunday + ", ";
                            if (item.IncludeExceptions == true) schedulersGrid.Rows[gridRowNumber].Cells[6].Value = Properties.Messages.Yes;
                            else schedulersGrid.Rows[gridRowNumber].Cells[6].Value = Properties.Messages.Not;
                            // Action indexes 0 to 3 are mapped to texts. Any other index leaves
                            // the action cell empty.
                            switch (Help.ActionConverter.Get_action_index(item.Action.ToString()))
                            {
                                case 0: schedulersGrid.Rows[gridRowNumber].Cells[7].Value = Properties.Messages.Disable; break;
                                case 1: schedulersGrid.Rows[gridRowNumber].Cells[7].Value = Properties.Messages.Enable; break;
                                case 2: schedulersGrid.Rows[gridRowNumber].Cells[7].Value = Properties.Messages.Unlock; break;
                                case 3: schedulersGrid.Rows[gridRowNumber].Cells[7].Value = Properties.Messages.Lock; break;
                            }
                            if (item.Channel != null)
                            {
                                // Channel descriptions are keyed by channel number, from 1. A null
                                // channel shows channel 1.
                                schedulersGrid.Rows[gridRowNumber].Cells[8].Value = this.corePresenter.ViewGet_channel_description(item.Channel.Number);
                            }
                            else
                            {
                                schedulersGrid.Rows[gridRowNumber].Cells[8].Value = this.corePresenter.ViewGet_channel_description(1);
                            }
                        }
                    }
                }
                catch (System.Exception exc)
                {
                    // If an exception occurs, the rows added so far stay in the grid, and only the
                    // message is logged.
                    Show_in_log_box("ERROR (Add_schedule_to_list): " + exc.Message);
                }
            }
        }

        public void Add_exception_to_list(DTM.CloudFlex.Models.Receivers.Schedules.ReceiverScheduleException[] list)
        {
            if (exceptionsGrid.InvokeRequired)
            {
                LoadExceptions loadExceptionsDelegate = new LoadExceptions(Add_exception_to_list);
                this.Invoke(loadExceptionsDelegate, new object[] { list });
            }
            else
            {
                int gridRowNumber = 0;
                exceptionsGrid.Rows.Clear();
                Clear_all_exception_selection();
                // Any exception in this loop is swallowed without logging, so a failing item
                // silently stops the rest of the list.
                try
                {
                    foreach (DTM.CloudFlex.Models.Receivers.Schedules.ReceiverScheduleException item in list)
                    {
                        if (item.Description != null)
                        {
                            gridRowNumber = exceptionsGrid.Rows.Add();
                            exceptionsGrid.Rows[gridRowNumber].Cells[0].Value = false;
                            exceptionsGrid.Rows[gridRowNumber].Cells[1].Value = item.Number.ToString();
                            exceptionsGrid.Rows[gridRowNumber].Cells[2].Value = item.Description;
                            if (item.EveryYear == false)
                            {
                                // The first ten characters of the culture-formatted date and time
                                // are kept. They hold the date part only when the culture's short
                                // date is ten characters long.
                                exceptionsGrid.Rows[gridRowNumber].Cells[3].Value = item.StartDate.ToString().Substring(0, 10);
                                exceptionsGrid.Rows[gridRowNumber].Cells[4].Value = item.EndDate.ToString().Substring(0, 10);
                            }
                            else
                            {
                                // Yearly exceptions show the day without padding and the month
                                // with two digits, each followed by a dot. For example, day 5 of
                                // month 3 shows "5.03.".
                                exceptionsGrid.Rows[gridRowNumber].Cells[3].Value = item.StartDate.Day.ToString() + "." + item.StartDate.Month.ToString("D2") + ".";
                                exceptionsGrid.Rows[gridRowNumber].Cells[4].Value = item.EndDate.Day.ToString() + "." + item.EndDate.Month.ToString("D2") + ".";
                            }
                            if (item.EveryYear == true) exceptionsGrid.Rows[gridRowNumber].Cells[5].Value = Properties.Messages.Yes;
                            else exceptionsGrid.Rows[gridRowNumber].Cells[5].Value = Properties.Messages.Not;
                        }
                    }
                }
                catch (System.Exception) { }
            }
        }

        public void Add_events_to_list(DTM.CloudFlex.Models.Receivers.Events.ReceiverEvent[] list)
        {
            if (eventsGrid.InvokeRequired)
            {
                LoadUiDataFromEvent loadUiDataFromEventDelegate = new LoadUiDataFromEvent(Add_events_to_list);
                this.Invoke(loadUiDataFromEventDelegate, new object[] { list });
            }
            else
            {
                // The record count is logged before any row is added, so the log shows the attempt
                // even if a later insert fails.
                Show_in_log_box("EVENT (Trying to add event to list - records to add: " + list.Length.ToString() + ")");
                try
                {
                    foreach (DTM.CloudFlex.Models.Receivers.Events.ReceiverEvent item in list)
                    {
                        //Dodaj wiersz na początku
                        System.Windows.Forms.DataGridViewRow row = new System.Windows.Forms.DataGridViewRow();
                        row.DefaultCellStyle = eventsGrid.RowTemplate.DefaultCellStyle;
                        row.Height = eventsGrid.RowTemplate.Height;
                        // Each event is inserted at row 0, so the list ends up in reverse order:
                        // the last array element is at the top. Style and height are copied from
                        // the row template.
                        eventsGrid.Rows.Insert(0, row);
                        //Wypełnij ją danymi
                        eventsGrid.Rows[0].Cells[0].Value = item.Timestamp.ToShortDateString();
                        eventsGrid.Rows[0].Cells[1].Value = item.Timestamp.ToShortTimeString();
                        // The event text is built with the current UI culture of the thread
                        // running this code, which is the UI thread at this point.
                        eventsGrid.Rows[0].Cells[2].Value = item.ToString(System.Threading.Thread.CurrentThread.CurrentUICulture);
                        eventsGrid.Rows[0].Selected = true;
                    }
                }
                catch (System.Exception exc)
                {
                    Show_in_log_box("ERROR (Add_events_to_list): " + exc.Message);
                }
            }
        }

        //FUNCTION TO SHOW LOADING INDICATOR
        public void Show_loading_indicator(int indicatorId, bool value)
        {
            if (waitWindow.InvokeRequired)
            {
                ShowLoadinIndicator showLoadingCallback = new ShowLoadinIndicator(Show_loading_indicator);
                this.Invoke(showLoadingCallback, new object[] { indicatorId, value });
            }
            else
            {
                if (value == true)
                {
                    // A disposed wait window cannot be shown again, so a new one is created with
                    // the same cancel callback before it is shown.
                    if (!waitWindow.IsDisposed) waitWindow.Show();
                    else
                    {
                        waitWindow = new WaitWindow(new WaitWindow.CancelCallback(Cancel_synchronization), System.Threading.Thread.CurrentThread.CurrentUICulture);
                        waitWindow.Show();
                    }
                }
                else
                {
                    // Hidden first: Mono ignores Close on a form that a modal dialog disables.
                    waitWindow.Hide();
                    // Closing a window shown without a dialog also disposes it, so a fresh
                    // instance is created right away. This way the field always holds a window
                    // that can be shown next time.
                    waitWindow.Close();
                    waitWindow = new WaitWindow(new WaitWindow.CancelCallback(Cancel_synchronization), System.Threading.Thread.CurrentThread.CurrentUICulture);
                }
            }
        }

        public void ShowPinValidationMessage(int messageId)
        {
            if (pinValidMessageLabel.InvokeRequired)
            {
                IntSetter messageCallback = ShowPinValidationMessage;
                this.Invoke(messageCallback, new object[] { messageId });
            }
            else
            {
                // Zero clears and hides the label. Any non-zero value keeps the label visible
                // after the checks below.
                if(messageId == 0)
                {
                    pinValidMessageLabel.Text = "";
                    pinValidMessageLabel.Visible = false;
                    return;
                }
                // Bit 0x01 and bit 0x02 each assign the whole text. For 3 both match, and the
                // second assignment replaces the first, so only the non-digit message is shown.
                if ((messageId & 0x01) == 0x01) pinValidMessageLabel.Text = Properties.Messages.The_pin_must_consist_of_four_digits + " ";
                if ((messageId & 0x02) == 0x02) pinValidMessageLabel.Text = Properties.Messages.Characters_other_than_numbers_are_not_allowed + " ";
                // A value with neither bit set, such as 4, still makes the label visible with
                // whatever text it held before.
                pinValidMessageLabel.Visible = true;
            }
        }
        #endregion
    }
}
