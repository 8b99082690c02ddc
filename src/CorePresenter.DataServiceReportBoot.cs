using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using DTM.CloudFlex.Models;
using DTM.CloudFlex.Models.Receivers;
using DTM.CloudFlex.Models.Receivers.Controllers;
using DTM.CloudFlex.Models.Receivers.Events;
using DTM.CloudFlex.Models.Receivers.Protocols;
using DTM.CloudFlex.Models.Receivers.Schedules;
using PELLEBEX.Entity;
using PELLEBEX.Help;
using PELLEBEX.Properties;

namespace PELLEBEX
{
    /// <summary>
    /// The receiver's side of the presenter: every complete frame from the framing layer, the
    /// report and the firmware transfer in bootloader mode.
    /// </summary>
    internal partial class CorePresenter
    {
        #region Flex data service

        /// <summary>
        /// Called with every complete frame: websocket text from the receiver, or in bootloader
        /// mode the body of an HTTP message. Runs on the HID worker thread, on the UI thread when a
        /// frame is re-fed or typed into the debug console.
        /// </summary>
        public void Flex_data_service(string frame)
        {
            if (flexInBootMode)
            {
                Boot_data_service(frame);
                return;
            }

            view.Show_in_log_box($"Odebrano: {frame}");
            int command;
            try
            {
                command = GetCommandFromWebsocketFrame(frame);
            }
            catch (Exception)
            {
                command = -1;
            }

            switch (command)
            {
                case 100:
                    view.Show_in_log_box("PONG");
                    return;
                case 0:
                    Flex_handshake();
                    return;
                case -1:
                    // A close frame carries a status code, not records.
                    if (frame.Contains("=")) break;
                    Flex_closed_connection();
                    return;
            }

            if (frame.Contains("&86=")) Controller_removed(frame);
            List<object> data;
            try
            {
                data = frameCreator.ParseInboundData(frame);
            }
            catch (Exception e)
            {
                view.Show_in_log_box($"Błąd ramki: {e.Message}");
                return;
            }

            switch (appState)
            {
                case APP_STATE.WAITING_FOR_MAIN_SETTINGS:
                case APP_STATE.WAITING_FOR_CHANNELS_SETTINGS:
                    Configuration_received(frame, data);
                    break;
                case APP_STATE.WAITING_FOR_SCHEDULERS:
                    Schedules_received(data);
                    break;
                case APP_STATE.DOWNLOADING_REMOTES:
                    Remotes_received(frame);
                    break;
                case APP_STATE.DOWNLOADING_EVENTS:
                    Events_received(data);
                    break;
                case APP_STATE.UPDATEING_CONTROLLERS:
                case APP_STATE.UPDATEING_SCHEDULE:
                case APP_STATE.UPDATEING_EXCEPTION:
                case APP_STATE.DELETING_CONTROLLERS:
                case APP_STATE.RESTORING_BACKUP:
                    // Only an event is not a reply; a reply may echo the records it confirms.
                    if (Add_received_events(data) == 0) Command_confirmed();
                    break;
                default:
                    Live_event_received(data);
                    break;
            }
        }

        /// <summary>
        /// "mac=..&amp;sn=..": the receiver is there. A new session fetches the configuration.
        /// </summary>
        private void Flex_handshake()
        {
            flexConnected = true;
            if (appState == APP_STATE.FLEX_ATTACHED)
            {
                appState = APP_STATE.WAITING_FOR_MAIN_SETTINGS;
                Send_request(frameCreator.FetchConfiguration()[0].Data);
            }
        }

        /// <summary>
        /// The receiver closed its connection: the session ends as if the receiver was detached and
        /// reconnect is offered.
        /// </summary>
        private void Flex_closed_connection()
        {
            StopTimeoutTimer();
            appState = APP_STATE.DISCONNECTED;
            flexConnected = false;
            firstConnection = true;
            view.ShowMenu(false);
            view.Show_loading_indicator(0, false);
            hid.Set_communication_flag(PELLEBEX_FLAG.MAINTAIN_COMMUNICATION, false);
            hid.Set_communication_flag(PELLEBEX_FLAG.PING_STATUS, false);
            view.Show_reconnect_button(true);
            view.Show_message(1);
        }

        /// <summary>
        /// Settings, input and channels arrive for a configuration request (&amp;82=A). When the
        /// channels are not among them they are asked for next (&amp;82=B). Once all is in, the
        /// first load of a session waits for the PIN when the receiver has one; then the view is
        /// filled and the schedules are asked for (&amp;82=`).
        /// </summary>
        private void Configuration_received(string frame, List<object> data)
        {
            var signature = GetDataSignature(data);
            if ((signature & (1 | 2 | 4)) == 0)
            {
                Live_event_received(data);
                return;
            }

            StopTimeoutTimer();
            LoadDataFromObjectList(data, true, CheckForSerial(frame));
            if ((signature & 4) == 0)
            {
                appState = APP_STATE.WAITING_FOR_CHANNELS_SETTINGS;
                Send_request(FrameCreator.Create_channel_settings_request_frame());
                return;
            }

            if (firstConnection)
            {
                // No data reaches the view before the right PIN. Declining it ends the session in
                // Get_pin_info.
                if (receiverSettings.IsPinActive)
                {
                    Require_a_pin(receiverSettings.Pin);
                    if (!pinAllow) return;
                }

                firstConnection = false;
                view.ShowMenu(true);
            }

            view.ShowDeviceInfo(receiverSettings.Description, receiverSettings.Id.ToString(), EConnectionSource.WIRED);
            view.LoadProperties(receiverSettings);
            view.LoadOutputChannelsSettings(receiverChannels);
            view.LoadInputChannelSettings(receiverInputChannel);

            appState = APP_STATE.WAITING_FOR_SCHEDULERS;
            Send_request(FrameCreator.Create_schedulers_request_frame());
        }

        /// <summary>
        /// Schedules and exceptions end the configuration fetch.
        /// </summary>
        private void Schedules_received(List<object> data)
        {
            if ((GetDataSignature(data) & (32 | 64)) == 0)
            {
                Live_event_received(data);
                return;
            }

            StopTimeoutTimer();
            LoadDataFromObjectList(data, true, receiverSettings.SerialNumber);
            view.AddSchedulesToList(receiverSchedules.Values.ToArray());
            view.Add_exception_to_list(receiverExceptions.Values.ToArray());
            appState = APP_STATE.NORMAL_COMMUNICATION;
            hid.Set_communication_flag(PELLEBEX_FLAG.PING_STATUS, true);
            view.Show_loading_indicator(0, false);
        }

        private void Send_request(string request)
        {
            websocCreator.Send_data(WEBSOC_FLAG.DELAYED_SEND_WEBSOC_DATA, request, this);
            lastSendedCommand = new ReceiverCommand(request);
            StartTimeoutTimer(1000);
        }

        /// <summary>
        /// One frame per remote; a frame without remote records (the receiver's "&amp;82=D") ends
        /// the list.
        /// </summary>
        private void Remotes_received(string frame)
        {
            var remotes = UpdateControllers(frame);
            if (remotes.Length > 0)
            {
                foreach (var rc in remotes)
                {
                    view.UpdateControllerRecord(rc);
                }

                view.UpdateControllersQty(receiverControllers.Count);
                view.UpdateControllerNavigator(receiverControllers.Count);
                StartTimeoutTimer(1000);
            }
            else
            {
                StopTimeoutTimer();
                remotesSynchronized = true;
                view.ShowNeedSynchroNotification(false);
                view.Show_loading_indicator(0, false);
                appState = APP_STATE.NORMAL_COMMUNICATION;
            }
        }

        /// <summary>
        /// Event records are added to the list as they come; the download ends after one second
        /// of silence (Timer_Elapsed), or on a frame without events, such as the reply to the
        /// events memory format.
        /// </summary>
        private void Events_received(List<object> data)
        {
            if (Add_received_events(data) > 0)
            {
                StartTimeoutTimer(1000);
            }
            else
            {
                StopTimeoutTimer();
                view.Show_loading_indicator(0, false);
                appState = APP_STATE.NORMAL_COMMUNICATION;
            }
        }

        private int Add_received_events(List<object> data)
        {
            var events = data.Where(o => o is ReceiverEvent).ToList();
            if (events.Count > 0)
            {
                LoadDataFromObjectList(events);
                numOfEvents += events.Count;
                view.Add_events_to_list(GetEvents(events.Count));
                view.UpdateEventsQty(numOfEvents);
            }

            return events.Count;
        }

        /// <summary>
        /// Display names of the remote types, in the order of ReceiverControllerType.
        /// </summary>
        private static readonly string[] controllerTypeNames =
            {"Standard", "Hex", "Motion Plus", "Standard 433", "Mix", "Default"};

        /// <summary>
        /// A live event is an event record (&amp;08..) sent as it happens. Besides going into the
        /// event list, a remote used (kind 1 in memory, 2 not in memory) feeds the add-remote
        /// wizard or the used-remote report, and an input status change (12) the input state.
        /// Returns false when the frame holds no event.
        /// </summary>
        private bool Live_event_received(List<object> data)
        {
            if (Add_received_events(data) == 0) return false;

            foreach (var ev in data.OfType<ReceiverEvent>())
            {
                if (ev.Type == 1 || ev.Type == 2)
                {
                    var typeName = controllerTypeNames[(int) ev.ControllerType];
                    if (appState == APP_STATE.ADDING_REMOTE_CONTROLLER)
                    {
                        Added_remote_pressed(ev.SerialNumber, typeName, ev.Button.ToString(), ev.Type == 1);
                    }
                    else if (reportUsedRemote && ev.Type == 1)
                    {
                        var flex = new Flex868 {Controllers = new List<ReceiverController>(receiverControllers.Values)};
                        view.Report_used_remote(new List<string>
                            {ev.Position.ToString(), ev.SerialNumber, typeName, Szukaj_opisu_pilota(ev.SerialNumber, ev.ControllerType, flex)});
                        view.Play_sound();
                    }
                }
                else if (ev.Type == 12)
                {
                    view.SetInputStateIndicator(ev.Button == 1 ? EInChannelState.VIOLATED : EInChannelState.NONE_VIOLATED);
                }
            }

            return true;
        }

        /// <summary>
        /// The add-remote wizard: a remote not in memory has to be pressed three times in a row to
        /// be put on the list, at the first free position. All remotes on the list have the type
        /// of the first one.
        /// </summary>
        private void Added_remote_pressed(string serial, string typeName, string button, bool inMemory)
        {
            IAddRcWindow window = addWindow;
            var rcData = new List<string> {serial, typeName, button, ""};
            if (inMemory)
            {
                window.Show_added_remote_info(rcData);
                window.Show_added_message(3);
                return;
            }

            window.Hide_rc_info();
            if (Check_added_remote_list(serial))
            {
                window.Show_added_message(2);
                return;
            }

            if (currentlyAddedRcType.Length > 0 && currentlyAddedRcType != typeName)
            {
                window.Show_added_message(4);
                return;
            }

            if (currentlyAddedRc != serial)
            {
                if (currentlyAddedRc.Length > 0) window.Show_added_message(1);
                currentlyAddedRc = serial;
                buttonPressCnt = 3;
            }

            buttonPressCnt--;
            window.Update_pressed_button_counter(buttonPressCnt);
            if (buttonPressCnt > 0) return;

            var position = Get_free_record();
            receiverTakenRcRecords.Add(position);
            rcData[3] = position.ToString();
            addedRcList.Add(new SimpleRcRepresentation(rcData));
            currentlyAddedRcType = typeName;
            currentlyAddedRc = "";
            buttonPressCnt = 3;
            window.Add_new_rc_to_list(rcData, position, receiverTakenRcRecords);
            window.Update_pressed_button_counter(buttonPressCnt);
            window.Show_added_message(0);
        }

        /// <summary>
        /// "&amp;86=position": a remote was removed from the receiver.
        /// </summary>
        private void Controller_removed(string frame)
        {
            var position = RemoveController(frame.Substring(frame.IndexOf("&86=", StringComparison.Ordinal)));
            if (position >= 0)
            {
                view.RemoveControllerRecord(position);
                view.UpdateControllersQty(receiverControllers.Count);
                view.UpdateControllerNavigator(receiverControllers.Count);
            }
        }

        /// <summary>
        /// A reply to a command that waits for one (its timeout timer runs) moves the queue on.
        /// Some senders drop the sent command from the head of the queue, others leave it there
        /// for ViewSend_next_frame_to_flex to drop; the sent command is put back at the head for
        /// the first kind. A confirmed remote goes into memory and the list.
        /// </summary>
        private void Command_confirmed()
        {
            if (!timeoutTimer.Enabled) return;

            StopTimeoutTimer();
            if (appState == APP_STATE.UPDATEING_CONTROLLERS || appState == APP_STATE.RESTORING_BACKUP)
            {
                var remotes = UpdateControllers(lastSendedCommand.Data);
                foreach (var rc in remotes)
                {
                    view.UpdateControllerRecord(rc);
                }

                if (remotes.Length > 0)
                {
                    view.UpdateControllersQty(receiverControllers.Count);
                    view.UpdateControllerNavigator(receiverControllers.Count);
                }
            }

            if (commandForFlex.Count == 0 || commandForFlex[0].Data != lastSendedCommand.Data)
            {
                commandForFlex.Insert(0, lastSendedCommand);
            }

            ViewSend_next_frame_to_flex();
        }

        #endregion

        #region Report

        /// <summary>
        /// Writes report.html into folderName with the chosen parts, selection bits: 1 receiver
        /// settings, 2 remotes, 4 schedules with exceptions, 8 events. Remote type bits follow the
        /// report's check boxes: 1 Standard, 2 Motion Plus, 4 Hex, 8 Standard 433, 16 Mix,
        /// 32 Default. An empty description filter passes everything. Events are the last
        /// eventNumber ones inside [start, stop], filtered by type bits and by text.
        /// </summary>
        public void ViewCreate_report(int selection, int remotesFilter, int eventsFilter, string remoteDescription,
            string eventDescription, int eventNumber, string folderName, DateTime start, DateTime stop)
        {
            try
            {
                var flex = new Flex868();
                flex.Controllers = new List<ReceiverController>(receiverControllers.Values);
                var html = new StringBuilder();
                html.Append("<html><head><meta charset=\"utf-8\"><title>" + Messages.Report + "</title>");
                html.Append("<style>table{border-collapse:collapse}td,th{border:1px solid #999;padding:2px 6px}</style>");
                html.Append("</head><body><h2>" + Messages.Report + "</h2>");
                html.Append("<table>" + Dodaj_wiersz_w_raporcie_2(Messages.Generate_date, DateTime.Now.ToString()));
                html.Append(Dodaj_wiersz_w_raporcie_2(Messages.Description, Html(receiverSettings.Description)));
                html.Append(Dodaj_wiersz_w_raporcie_2(Messages.Device_id, receiverSettings.Id.ToString()) + "</table>");

                if ((selection & 1) != 0) Report_settings(html);
                if ((selection & 2) != 0) Report_remotes(html, flex, remotesFilter, remoteDescription);
                if ((selection & 4) != 0) Report_schedules(html);
                if ((selection & 8) != 0) Report_events(html, flex, eventsFilter, eventDescription, eventNumber, start, stop);

                html.Append("</body></html>");
                Directory.CreateDirectory(folderName);
                var filePath = Path.Combine(folderName, "report.html");
                File.WriteAllText(filePath, html.ToString(), Encoding.UTF8);
                view.Show_report(filePath);
            }
            catch (Exception e)
            {
                view.Show_in_log_box($"Błąd tworzenia raportu: {e.Message}");
            }
        }

        private static string Html(string text)
        {
            return WebUtility.HtmlEncode(text ?? "");
        }

        private static string Yes_no(bool value)
        {
            return value ? Messages.Yes : Messages.Not;
        }

        private static string Table_row(string tag, params string[] cells)
        {
            return "<tr><" + tag + ">" + string.Join("</" + tag + "><" + tag + ">", cells) + "</" + tag + "></tr>";
        }

        private void Report_settings(StringBuilder html)
        {
            html.Append("<h3>" + Messages.Receiver_settings + "</h3><table>");
            var version = receiverSettings.FirmwareVersion.ToString();
            html.Append(Dodaj_wiersz_w_raporcie_2(Messages.Firmware_version, version.Length > 1 ? version.Insert(1, ".") : version));
            html.Append(Dodaj_wiersz_w_raporcie_2(Messages.Pin, Yes_no(receiverSettings.IsPinActive)));
            html.Append(Dodaj_wiersz_w_raporcie_2(Messages.Get_time_automatically_from_the_internet, Yes_no(receiverSettings.AutoClockSync)));
            html.Append(Dodaj_wiersz_w_raporcie_2(Messages.Automatic_daylight_saving_time_change, Yes_no(receiverSettings.AutoSummerTimeChange)));
            html.Append(Dodaj_wiersz_w_raporcie_2(Messages.Blockade_of_remote_adding_remotes, Yes_no(receiverSettings.DenyNewRemotes)));
            html.Append(Dodaj_wiersz_w_raporcie_2(Messages.Do_not_send_offline_logged_events, Yes_no(receiverSettings.DoNotSendOfflineEvents)));
            html.Append(Dodaj_wiersz_w_raporcie_2(Messages.Galactic_authentication_code, Html(receiverSettings.GalacticCode)));
            html.Append("</table>");

            var modes = new[] {Messages.Bistable, Messages.Monostable, Messages.Momentary};
            html.Append("<h3>" + Messages.Output_channels + "</h3><table>");
            html.Append(Table_row("th", Messages.Channel_no, Messages.Description, Messages.Mode, Messages.Activation_time,
                Messages.Double_press));
            foreach (var ch in receiverChannels.Values.OrderBy(c => c.Number))
            {
                var mode = (int) ch.Mode;
                html.Append(Table_row("td", ch.Number.ToString(), Html(ch.Description),
                    mode >= 0 && mode < modes.Length ? modes[mode] : mode.ToString(), ch.ActivationTime.ToString(),
                    Yes_no(ch.IsDoubleClick)));
            }

            html.Append("</table>");

            if (receiverInputChannel.Buttons.Count > 0)
            {
                var input = receiverInputChannel.Buttons.First();
                var inputChannels = input.Channels.ToArray();
                var associated = new List<string>();
                for (var i = 1; i <= 4; i++)
                {
                    if (Szukaj_kanalu(ref inputChannels, i)) associated.Add(i.ToString());
                }

                html.Append("<h3>" + Messages.Input + "</h3><table>");
                html.Append(Dodaj_wiersz_w_raporcie_2(Messages.Input_description, Html(input.InputStatusDescription)));
                html.Append(Dodaj_wiersz_w_raporcie_2(Messages.Input_stimulation_mode,
                    input.IsSignalizationMode ? Messages.Signalizing : Messages.Control));
                html.Append(Dodaj_wiersz_w_raporcie_2(Messages.Trigger_slope,
                    input.UseAscendingSlope ? Messages.By_short : Messages.By_open));
                html.Append(Dodaj_wiersz_w_raporcie_2(Messages.Minimum_stimulation_time, input.ActivationTime.TotalSeconds.ToString()));
                html.Append(Dodaj_wiersz_w_raporcie_2(Messages.Input_state_description_violated, Html(input.InputStatusActiveDescription)));
                html.Append(Dodaj_wiersz_w_raporcie_2(Messages.Input_state_description_none_violated,
                    Html(input.InputStatusInactiveDescription)));
                html.Append(Dodaj_wiersz_w_raporcie_2(Messages.Associated_channels, string.Join(", ", associated)));
                html.Append("</table>");
            }
        }

        /// <summary>
        /// Remote types in the order of the report's check boxes, bit 0 first.
        /// </summary>
        private static readonly Type[] reportRemoteTypes =
            {typeof(Standard), typeof(MotionPlus), typeof(Hex), typeof(Standard433), typeof(Mix), typeof(Default)};

        private void Report_remotes(StringBuilder html, Flex868 flex, int remotesFilter, string remoteDescription)
        {
            var serials = new List<string>();
            if (remoteDescription.Length > 0) Szukaj_numeru_po_opisie(remoteDescription, ref serials, flex);

            html.Append("<h3>" + Messages.Remotes + "</h3><table>");
            html.Append(Table_row("th", Messages.Position, Messages.Serial_number, Messages.Type, Messages.Description,
                Messages.Channel_no + " 1", Messages.Channel_no + " 2", Messages.Channel_no + " 3", Messages.Channel_no + " 4"));
            var bindings = new string[4];
            foreach (var remote in receiverControllers.Values.OrderBy(r => r.Position))
            {
                var typeBit = Array.IndexOf(reportRemoteTypes, remote.GetType());
                if (typeBit < 0 || (remotesFilter & (1 << typeBit)) == 0) continue;
                if (remoteDescription.Length > 0 && !serials.Contains(remote.SerialNumber)) continue;

                ReceiverController rc = remote;
                Pobierz_powiazania_z_pilota(ref bindings, ref rc);
                html.Append(Table_row("td", remote.Position.ToString(), Html(remote.SerialNumber),
                    ControllerTypeHelper.Get_controller_type_name(remote), Html(remote.Description), bindings[0], bindings[1],
                    bindings[2], bindings[3]));
            }

            html.Append("</table>");
        }

        private void Report_schedules(StringBuilder html)
        {
            var actions = new[] {Messages.Disable, Messages.Enable, Messages.Unlock, Messages.Lock};
            var dayNames = new[]
            {
                Messages.Monday, Messages.Tuesday, Messages.Wednesday, Messages.Thursday, Messages.Friday,
                Messages.Saturday, Messages.Sunday
            };
            html.Append("<h3>" + Messages.Schedulers + "</h3><table>");
            html.Append(Table_row("th", Messages.Number, Messages.Description, Messages.Active, Messages.Hour,
                Messages.Days_of_week, Messages.Action, Messages.Channel_no, Messages.Exceptions));
            foreach (var schedule in receiverSchedules.Values.Where(s => s.Description != null).OrderBy(s => s.Number))
            {
                var days = DaysConverter.Get_week_days(schedule.DaysOfWeek.ToString());
                var dayList = dayNames.Where((name, i) => (days & (1 << i)) != 0);
                var action = ActionConverter.Get_action_index(schedule.Action.ToString());
                var exceptions = schedule.IncludeExceptions
                    ? string.Join(", ", schedule.ExceptionRelations.Select(r => r.ScheduleException.Number))
                    : "";
                html.Append(Table_row("td", schedule.Number.ToString(), Html(schedule.Description),
                    Yes_no(schedule.IsActive), schedule.Time.ToString(@"hh\:mm"), string.Join(", ", dayList),
                    action >= 0 && action < actions.Length ? actions[action] : "",
                    schedule.Channel != null ? Html(ViewGet_channel_description(schedule.Channel.Number)) : "", exceptions));
            }

            html.Append("</table>");

            html.Append("<h3>" + Messages.Exceptions + "</h3><table>");
            html.Append(Table_row("th", Messages.Number, Messages.Description, Messages.From, Messages.To, Messages.Every_year));
            foreach (var exception in receiverExceptions.Values.Where(e => e.Description != null).OrderBy(e => e.Number))
            {
                html.Append(Table_row("td", exception.Number.ToString(), Html(exception.Description),
                    exception.StartDate.ToShortDateString(), exception.EndDate.ToShortDateString(), Yes_no(exception.EveryYear)));
            }

            html.Append("</table>");
        }

        private void Report_events(StringBuilder html, Flex868 flex, int eventsFilter, string eventDescription,
            int eventNumber, DateTime start, DateTime stop)
        {
            var culture = System.Threading.Thread.CurrentThread.CurrentUICulture;
            var serials = new List<string>();
            if (eventDescription.Length > 0) Szukaj_numeru_po_opisie(eventDescription, ref serials, flex);

            html.Append("<h3>" + Messages.Events + "</h3><table>");
            html.Append(Table_row("th", Messages.Date, Messages.Hour, Messages.Event_type));
            var events = GetEvents(Math.Min(eventNumber, receiverEvents.Count));
            foreach (var ev in Enumerable.Reverse(events))
            {
                if (ev.Timestamp < start || ev.Timestamp > stop) continue;

                var text = ev.ToString(culture);
                if (ev.Type > 0 && (eventsFilter & (1 << (ev.Type - 1))) == 0) continue;
                if (eventDescription.Length > 0 &&
                    text.IndexOf(eventDescription, StringComparison.OrdinalIgnoreCase) < 0 &&
                    !serials.Contains(ev.SerialNumber)) continue;

                html.Append(Table_row("td", ev.Timestamp.ToShortDateString(), ev.Timestamp.ToLongTimeString(), Html(text)));
            }

            html.Append("</table>");
        }

        #endregion

        #region Bootloader transfer

        // The transfer after StartBootloadMode. In bootloader mode the receiver sends HTTP
        // messages and each message body reaches Boot_data_service; every answer goes back with
        // Send_http_data. The receiver's message ends one step, the answer starts the next:
        //   BOOTLOADER_MODE / BOOT_START_UPDATE, first message -> "erase"           -> BOOT_ERASE
        //   BOOT_ERASE, erase done     -> "write=AAAAAA&data=<256 bytes as hex>"    -> BOOT_WRITE_DATA
        //   BOOT_WRITE_DATA, written   -> "read=AAAAAA"                             -> BOOT_READ_REQUEST
        //   BOOT_READ_REQUEST, body holds the page as hex -> the next page is written, or the same
        //     page again when it differs (three tries), or "finish" after the last page
        //                                                                           -> BOOT_FINISH_UPDATE
        //   BOOT_FINISH_UPDATE, done   -> the adapter goes back to normal mode (HID 96) and the
        //     session starts again as for a new attach.
        // Each page is one 912-character block of the firmware file (16 text lines), turned into
        // 256 bytes and its flash address by Get_firmware_data_to_save.

        private void Boot_data_service(string message)
        {
            view.Show_in_log_box($"Bootloader: {message}");
            if (fileStream == null) return;

            try
            {
                switch (appState)
                {
                    case APP_STATE.BOOTLOADER_MODE:
                    case APP_STATE.BOOT_START_UPDATE:
                        Start_boot_transfer();
                        break;
                    case APP_STATE.BOOT_ERASE:
                        Write_next_firmware_page();
                        break;
                    case APP_STATE.BOOT_WRITE_DATA:
                        appState = APP_STATE.BOOT_READ_REQUEST;
                        Send_boot_command("read=" + flashAddress.ToString("X6"));
                        break;
                    case APP_STATE.BOOT_READ_REQUEST:
                        if (message.ToUpperInvariant().Contains(Page_to_hex()))
                        {
                            repeatCounter = 0;
                            fileAddress += 912;
                            updatePercent = Math.Min(updatePercent + singleDataPicePercent, 100);
                            view.Show_update_progress((int) updatePercent, true);
                            Write_next_firmware_page();
                        }
                        else if (++repeatCounter < 3)
                        {
                            Write_next_firmware_page();
                        }
                        else
                        {
                            Stop_firmware_update(false);
                        }

                        break;
                    case APP_STATE.BOOT_FINISH_UPDATE:
                        Stop_firmware_update(true);
                        break;
                    default:
                        // ViewCancel_update left the transfer.
                        Stop_firmware_update(false);
                        break;
                }
            }
            catch (Exception e)
            {
                view.Show_in_log_box($"Błąd aktualizacji: {e.Message}");
                Stop_firmware_update(false);
            }
        }

        /// <summary>
        /// The transfer's first step: the receiver erases its flash.
        /// </summary>
        private void Start_boot_transfer()
        {
            StopTimeoutTimer();
            view.Set_bootloader_mode_status(true);
            fileAddress = 0;
            repeatCounter = 0;
            appState = APP_STATE.BOOT_ERASE;
            Send_boot_command("erase");
        }

        /// <summary>
        /// Sends the page at fileAddress, or "finish" when the file has no more data.
        /// </summary>
        private void Write_next_firmware_page()
        {
            var block = new byte[912];
            fileStream.Position = fileAddress;
            var size = fileStream.Read(block, 0, block.Length);
            if (size == 0)
            {
                appState = APP_STATE.BOOT_FINISH_UPDATE;
                Send_boot_command("finish");
                return;
            }

            Array.Resize(ref block, size);
            outBuffer = Get_firmware_data_to_save(block, ref flashAddress);
            appState = APP_STATE.BOOT_WRITE_DATA;
            Send_boot_command("write=" + flashAddress.ToString("X6") + "&data=" + Page_to_hex());
        }

        private string Page_to_hex()
        {
            return BitConverter.ToString(outBuffer).Replace("-", "");
        }

        private void Send_boot_command(string command)
        {
            websocCreator.Send_http_data(WEBSOC_FLAG.SEND_WEBSOC_DATA, command, this);
        }

        /// <summary>
        /// Ends the transfer. After a full transfer the adapter returns to normal mode and the
        /// receiver is connected again as after an attach; otherwise it stays in bootloader mode.
        /// </summary>
        private void Stop_firmware_update(bool done)
        {
            fileStream?.Dispose();
            fileStream = null;
            view.Set_bootloader_mode_status(false);
            view.Show_update_progress_window(false);
            if (done)
            {
                view.Show_in_log_box("Aktualizacja zakończona");
                flexInBootMode = false;
                firstConnection = true;
                appState = APP_STATE.DISCONNECTED;
                hid.Set_communication_flag(PELLEBEX_FLAG.SWITCH_PELLEBEX_TO_NORMAL_MODE, true);
            }
            else if (appState >= APP_STATE.BOOTLOADER_MODE)
            {
                appState = APP_STATE.BOOTLOADER_MODE;
                view.Show_message(2);
            }
        }

        #endregion
    }
}
