/*
 * Sits between the main window (view), the HID link to the receiver (hid) and an in-memory copy of
 * the receiver's data kept in dictionaries keyed by position or number. It works in one of two
 * modes. Connected to a receiver, edits become command lists in commandForFlex that are sent one
 * at a time through websocCreator, guarded by a retrying timeout timer. Working on a file
 * (workingOnFile), the same edits are applied to the dictionaries and written out by
 * Save_local_file_data. Inbound bytes go HidProvide_flex_data → websocParser → Set_websoc_flag →
 * Flex_data_service. appState gates most user actions, which usually require NORMAL_COMMUNICATION.
 * Three clipboards hold remotes, schedules and exceptions between copy or cut and paste.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Timers;
using DTM.CloudFlex.Models.Receivers;
using DTM.CloudFlex.Models.Receivers.Controllers;
using DTM.CloudFlex.Models.Receivers.Events;
using DTM.CloudFlex.Models.Receivers.Protocols;
using DTM.CloudFlex.Models.Receivers.Schedules;
using PELLEBEX.Help;
using PELLEBEX.Properties;
using DTM.CloudFlex.Models;
using PELLEBEX.Entity;
using Timer = System.Timers.Timer;

namespace PELLEBEX
{
    internal partial class CorePresenter : IWebsocParserCallback, IWebsocketCreatorCallback, IScheduleEditorCallback,
        IExceptionEditorCallback, IRemoteEditorCallback
    {
        /// <summary>
        /// Message ids passed to view.Show_message: 12 when a PIN is required but invalid, 13 when
        /// a file edit is asked for while another is still running.
        /// </summary>
        public const int CORRECT_PIN_VALUE = 12;
        public const int FILE_OPERATION_IN_PROGRESS = 13;

        /// <summary>
        /// Status values for Update_remote_controllers, which treats any value above zero as "write
        /// these remotes" and zero or less as "cancelled".
        /// </summary>
        public const int ADD_NOTHING = 0;

        /// <summary>
        /// Paste_remotes passes this value (1), so the pasted remotes take the write path without
        /// the extra save-to-file offer that status 3 triggers.
        /// </summary>
        public const int ADD_ALL_RECORDS = 1;


        /// <summary>
        /// The main window; every UI change made by this presenter goes through it.
        /// </summary>
        private readonly IMainMenu view;
        /// <summary>
        /// HID transport; its communication and task flags start or stop pinging, keeping the link
        /// alive and sending data pieces.
        /// </summary>
        private readonly IHidService hid;
        /// <summary>
        /// Decodes inbound bytes and calls back Set_websoc_flag when a frame is complete.
        /// </summary>
        private readonly IWebsocketParser websocParser;

        /// <summary>
        /// Splits an outbound frame into pieces and calls back Set_webcreator_flag for each piece
        /// to hand it to hid.
        /// </summary>
        private readonly IWebsocketCreator websocCreator;
        private readonly IWebsocketCreator websocConfirmator;

        /// <summary>
        /// Window opened by ViewAdd_remote while appState is ADDING_REMOTE_CONTROLLER.
        /// </summary>
        private AddRemoteControllerWindow addWindow;

        /// <summary>
        /// Tracks whether a receiver is plugged in; Flex_connection_status_change only acts when
        /// the reported value differs from this one.
        /// </summary>
        private bool flexAttached;
        private bool flexConnected;
        private bool flexInBootMode;
        /// <summary>
        /// When true, edits go to the dictionaries and the working file instead of the receiver,
        /// and most receiver-only actions are refused or skipped.
        /// </summary>
        public bool workingOnFile;
        /// <summary>
        /// Set by ViewReport_used_remote from the view.
        /// </summary>
        private bool reportUsedRemote;
        /// <summary>
        /// Cleared on every attach; while false, ViewAdd_remote and ViewImport_remotes first offer
        /// to download the remotes.
        /// </summary>
        private bool remotesSynchronized;

        private readonly byte[] inBuffer = new byte[65];

        /// <summary>
        /// Path of the working file; while it is empty, Save_local_file_data writes nothing.
        /// </summary>
        private string workFileName = "";

        /// <summary>
        /// Current phase of the receiver dialogue; timeout handling and most View* methods branch
        /// on it.
        /// </summary>
        private APP_STATE appState;

        /// <summary>
        /// Set by ViewCancel_synchronization and consumed by Force_restart_connection, which only
        /// restarts after a cancel.
        /// </summary>
        private bool canceledSynchro;

        private string backupPath;

        /// <summary>
        /// Count of downloaded events; reset to 0 on detach and before each event download or
        /// format.
        /// </summary>
        private int numOfEvents;

        /// <summary>
        /// Reset to empty each time the add-remote window is opened.
        /// </summary>
        private string currentlyAddedRc;
        private string currentlyAddedRcType;


        /// <summary>
        /// Set to 3 each time the add-remote window is opened.
        /// </summary>
        private int buttonPressCnt;
        /// <summary>
        /// Created in ViewAdd_remote; it is null until then, so Delete_selected_rc_from_added_list
        /// and Check_added_remote_list need that method to have run first.
        /// </summary>
        private List<SimpleRcRepresentation> addedRcList;
        /// <summary>
        /// Positions already in use, filled in ViewAdd_remote from every non-input controller;
        /// Get_free_record and Update_taken_positions work on it.
        /// </summary>
        private List<int> receiverTakenRcRecords;

        /// <summary>
        /// Builds receiver command lists from model objects and parses frames back into model
        /// objects.
        /// </summary>
        private readonly Flex868Translator frameCreator;
        /// <summary>
        /// Outbound command queue. The head is the command in flight: ViewSend_next_frame_to_flex
        /// drops it and sends the next. Some senders drop the head right after sending it; others
        /// leave it in place for that method.
        /// </summary>
        private List<ReceiverCommand> commandForFlex;

        /// <summary>
        /// Clipboard entries are the in-memory objects themselves until a paste replaces them with
        /// copies rebuilt from their frames.
        /// </summary>
        private List<ReceiverController> remotesClipboard;
        private List<ReceiverSchedule> schedulesClipboard;
        private List<ReceiverScheduleException> exceptionsClipboard;

        /// <summary>
        /// True while the command at the head of the queue is a REMOTE_UPDATE.
        /// </summary>
        private bool updateRemote;

        /// <summary>
        /// Passed to hid as CHECK_FOR_NEXT_FLEX_COMMAND_TO_SEND on the next Set_webcreator_flag
        /// call and then cleared, so it applies to one data piece only.
        /// </summary>
        private bool needToCheckCommandBuffer;

        /// <summary>
        /// Saved copy of needToCheckCommandBuffer for the current command, restored before each
        /// further piece because Set_webcreator_flag clears the original.
        /// </summary>
        private bool needToCheckTemp;

        /// <summary>
        /// Firmware file opened by ViewStart_firmware_update; disposed and nulled by
        /// ViewCancel_update.
        /// </summary>
        private FileStream fileStream;

        private int fileAddress;

        private int flashAddress;

        private int repeatCounter;

        private byte[] outBuffer;

        /// <summary>
        /// Progress share of one 912-byte piece of the firmware file, as a percent of its length;
        /// set in ViewStart_firmware_update.
        /// </summary>
        private double singleDataPicePercent;

        private double updatePercent;

        private bool trap;

        /// <summary>
        /// Set when the receiver reports NEED_TIME; the next ViewSend_next_frame_to_flex puts
        /// lastSendedCommand back at the head of the queue and resends it.
        /// </summary>
        private bool brokenCommunication;

        private bool pinAllow = true;

        /// <summary>
        /// Set back to true on detach and in Prepare_reconnect.
        /// </summary>
        private bool firstConnection = true;

        /// <summary>
        /// The last frame sent. The timeout retransmit and the broken-communication resend both
        /// send it again.
        /// </summary>
        private ReceiverCommand lastSendedCommand = new ReceiverCommand();

        /// <summary>
        /// A System.Timers.Timer raises Elapsed on a thread-pool thread. This first instance is
        /// never started; StartTimeoutTimer replaces it before any use.
        /// </summary>
        private Timer timeoutTimer;

        /// <summary>
        /// Number of timeouts since the last StartTimeoutTimer; Timer_Elapsed gives up at 3.
        /// </summary>
        private int retransmitCounter;

        /// <summary>
        /// Set by ViewValidatePassedPin. ViewSend_properties_to_flex reads it, together with
        /// pinValidOk, to decide whether an invalid PIN blocks the send or is replaced by "0000".
        /// </summary>
        private bool pinIsRequired;

        private bool pinValidOk = true;

        /// <summary>
        /// Guards the file-mode branches of the ViewSend_* methods against a second edit starting
        /// before the first is saved.
        /// </summary>
        private bool fileOperationInProgress;

        /// <summary>
        /// The three filter fields are set together by SetControllersFilter and read by
        /// ControllerPassedTheFilter.
        /// </summary>
        private bool controllersFilterActive;

        private string controllersFilterString = "";

        private int controllersFilterOptions;

        /// <summary>
        /// Position of the last remote merged by LoadDataFromObjectList in list order, not the
        /// highest one; -1 until a remote is loaded.
        /// </summary>
        private int lastAddedControllerRecord = -1;

        /// <summary>
        /// InnerId of the last event merged by LoadDataFromObjectList; -1 until an event is loaded.
        /// </summary>
        private int lastAddedEventRecord = -1;

        /// <summary>
        /// Remotes keyed by Position; a second remote at the same position replaces the first.
        /// </summary>
        private Dictionary<int, RemoteController> receiverControllers;

        /// <summary>
        /// Output channels keyed by Number (1 to 4 in a new file).
        /// </summary>
        private Dictionary<int, ReceiverChannel> receiverChannels;

        /// <summary>
        /// Schedules keyed by Number. An entry with a null Description counts as a free slot for
        /// ViewCreate_new_scheduler.
        /// </summary>
        private Dictionary<int, ReceiverSchedule> receiverSchedules;

        /// <summary>
        /// Schedule exceptions keyed by Number; an entry with a null Description counts as free for
        /// ViewCreate_new_exception.
        /// </summary>
        private Dictionary<int, ReceiverScheduleException> receiverExceptions;

        /// <summary>
        /// Events keyed by InnerId, cast to int.
        /// </summary>
        private Dictionary<int, ReceiverEvent> receiverEvents;

        /// <summary>
        /// The receiver's input channel, stored as a manual controller and saved alongside the
        /// remotes.
        /// </summary>
        private Flex868ManualController receiverInputChannel;

        /// <summary>
        /// Receiver settings object. Save paths assign it to flexReceiver and then fill its
        /// collections.
        /// </summary>
        private Flex868 receiverSettings;

        /// <summary>
        /// The object handed to FlexFileManager for saving. It is often the same instance as
        /// receiverSettings, so filling its Channels, Controllers or Schedules changes
        /// receiverSettings too.
        /// </summary>
        private Flex868 flexReceiver;

        private bool setBreak;


        /// <summary>
        /// Creates every collection and helper up front, so none of the dictionaries or clipboards
        /// is ever null.
        /// </summary>
        public CorePresenter(IMainMenu view, IHidService hid, string backupPath)
        {
            this.view = view;
            this.hid = hid;
            websocParser = new WebSocketParser();
            websocCreator = new WebsocketCreator();
            websocConfirmator = new WebsocketCreator();
            commandForFlex = new List<ReceiverCommand>();
            frameCreator = new Flex868Translator();

            remotesClipboard = new List<ReceiverController>();
            schedulesClipboard = new List<ReceiverSchedule>();
            exceptionsClipboard = new List<ReceiverScheduleException>();

            receiverControllers = new Dictionary<int, RemoteController>();
            receiverChannels = new Dictionary<int, ReceiverChannel>();
            receiverSchedules = new Dictionary<int, ReceiverSchedule>();
            receiverExceptions = new Dictionary<int, ReceiverScheduleException>();
            receiverEvents = new Dictionary<int, ReceiverEvent>();
            receiverInputChannel = new Flex868ManualController();
            receiverSettings = new Flex868();

            this.backupPath = backupPath;

            // Replaces the default command set at the field, so lastSendedCommand carries an empty
            // frame until the first real send.
            lastSendedCommand = new ReceiverCommand("", null);

            brokenCommunication = false;

            // The timer is created but not started and has no Elapsed handler; StartTimeoutTimer
            // disposes it and creates a new one.
            timeoutTimer = new Timer(100);
        }


        #region Flex Connection status

        /// <summary>
        /// Called with the plug state of the receiver. Repeated values are ignored. Changes switch
        /// the UI and the HID flags between "connecting" and "disconnected", except while a file is
        /// open, when only the reconnect button changes.
        /// </summary>
        public void Flex_connection_status_change(bool value)
        {
            if (flexAttached != value)
            {
                flexAttached = value;
                if (flexAttached)
                {
                    // While a file is open the state still records the attach, but the file's data
                    // and view are left alone.
                    appState = APP_STATE.FLEX_ATTACHED;
                    if (!workingOnFile)
                    {
                        view.ShowVirtualControl(true);
                        view.Clear_all_ui_data();
                        receiverControllers.Clear();
                        remotesSynchronized = false;
                        view.ShowConnectingIndicator();
                        view.Show_loading_indicator(0, true);
                        view.Show_reconnect_button(false);

                        // These three flags start communication: keep the link up, ping the
                        // receiver and check its condition. They are only raised when no file is
                        // open.
                        hid.Set_communication_flag(PELLEBEX_FLAG.MAINTAIN_COMMUNICATION, true);
                        hid.Set_communication_flag(PELLEBEX_FLAG.PING_STATUS, true);
                        hid.Set_communication_flag(PELLEBEX_FLAG.CHECK_FLEX_CONDITION, true);
                    }
                    else
                    {
                        // With a file open, the button offers the user a way back to the receiver
                        // now plugged in.
                        view.Show_reconnect_button(true);
                    }
                }
                else
                {
                    // Resets connection bookkeeping so the next attach starts like a first
                    // connection.
                    firstConnection = true;
                    flexConnected = false;
                    numOfEvents = 0;
                    appState = APP_STATE.DISCONNECTED;
                    if (!workingOnFile)
                    {
                        view.ShowMenu(false);
                        view.Show_loading_indicator(0, false);
                        view.ShowDeviceInfo("", "", EConnectionSource.NONE);

                        // CHECK_FLEX_CONDITION is left as it is here; only link upkeep and pinging
                        // are stopped.
                        hid.Set_communication_flag(PELLEBEX_FLAG.MAINTAIN_COMMUNICATION, false);
                        hid.Set_communication_flag(PELLEBEX_FLAG.PING_STATUS, false);
                    }
                    else
                    {
                        // With the receiver gone there is nothing to reconnect to, so the button
                        // is hidden.
                        view.Show_reconnect_button(false);
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Builds a blank receiver in memory, saves it to filePath, and on success makes that file
        /// the working file. This switches the presenter into file mode and stops link upkeep even
        /// if a receiver is attached.
        /// </summary>
        public void CreateAndLoadNewFile(string filePath)
        {
            flexConnected = false;
            workingOnFile = true;
            // Stops link upkeep, so the receiver is no longer driven while the file is edited.
            hid.Set_communication_flag(PELLEBEX_FLAG.MAINTAIN_COMMUNICATION, false);

            view.Clear_all_ui_data();
            view.ShowVirtualControl(false);
            view.Show_reconnect_button(flexAttached);

            // New settings get Id 1 and SerialNumber 1. The Id also names the temp directory
            // cleared by Save_local_file_data.
            receiverSettings = new Flex868();
            receiverSettings.Description = "Created by LocalFlex2";
            receiverSettings.Id = 1;
            receiverSettings.SerialNumber = 1;

            receiverChannels.Clear();
            // Channels 1 to 4, named "C1" to "C4", in SERIES mode with a 1 second activation time.
            for (var i = 1; i <= 4; i++)
            {
                var ch = new ReceiverChannel();
                ch.Number = i;
                ch.Description = "C" + i;
                ch.Mode = ReceiverChannelMode.SERIES;
                var time = TimeSpan.FromSeconds(1);
                ch.ActivationTime = time;
                receiverChannels.Add(ch.Number, ch);
            }

            // The input channel gets one button whose status description is "INPUT".
            var btn = new ReceiverControllerButton();
            btn.InputStatusDescription = "INPUT";
            receiverInputChannel = new Flex868ManualController();
            receiverInputChannel.Buttons.Add(btn);

            receiverControllers.Clear();
            receiverSchedules.Clear();
            receiverExceptions.Clear();

            // Only settings, channels and the input channel go into a new file; remotes, schedules
            // and exceptions start empty.
            var backupContentToSave = BackupContents.SETTINGS | BackupContents.CHANNELS | BackupContents.INPUT_CHANNEL;

            // flexReceiver and receiverSettings become one object, so the channels added below
            // also land in receiverSettings.Channels.
            flexReceiver = receiverSettings;
            foreach (var ch in receiverChannels.Values)
            {
                flexReceiver.Channels.Add(ch);
            }

            // The controllers set holds only the input channel at this point.
            flexReceiver.Controllers = new HashSet<ReceiverController>();
            flexReceiver.Controllers.Add(receiverInputChannel);
            // status 0 means the save succeeded. Only then does the file become the working file
            // and the view get filled.
            var result = FlexFileManager.SaveReceiverDataToFile(filePath, flexReceiver, backupContentToSave);
            if (result.status == 0)
            {
                // From here on Save_local_file_data writes every file-mode edit to this path.
                workFileName = filePath;
                view.ShowMenu(true);
                view.ShowDeviceInfo(receiverSettings.Description, receiverSettings.Id.ToString(),
                    EConnectionSource.CUSTOM_FILE);
                view.LoadProperties(flexReceiver);
                view.LoadOutputChannelsSettings(receiverChannels);
                view.LoadInputChannelSettings(receiverInputChannel);
                view.UpdateControllersQty(0);
                view.UpdateControllerNavigator(0);
                view.AddSchedulesToList(receiverSchedules.Values.ToArray());
                view.Add_exception_to_list(receiverExceptions.Values.ToArray());
            }
            else
            {
                view.Show_in_log_box("Nie udało się zapisać nowego pliku.");
            }
        }

        /// <summary>
        /// Loads a saved receiver file and shows it, switching to file mode. As an async void
        /// method, it continues after the await on the caller's context, and its caller cannot
        /// await it.
        /// </summary>
        public async void LoadReceiverDataFromFile(string filePath, bool overwriteName = true)
        {
            flexConnected = false;
            workingOnFile = true;

            canceledSynchro = false;
            hid.Set_communication_flag(PELLEBEX_FLAG.MAINTAIN_COMMUNICATION, false);

            // A default input channel is set first, so a file without one still leaves a usable
            // input channel.
            var btn = new ReceiverControllerButton();
            btn.InputStatusDescription = "INPUT";
            receiverInputChannel = new Flex868ManualController();
            receiverInputChannel.Buttons.Add(btn);

            // Remotes, schedules and exceptions are emptied, but channels and events are not; file
            // entries replace channels and events by key.
            receiverControllers.Clear();
            receiverSchedules.Clear();
            receiverExceptions.Clear();

            view.Clear_all_ui_data();
            view.ShowVirtualControl(false);
            // Only when a receiver is plugged in is there something to reconnect to.
            if (flexAttached) view.Show_reconnect_button(true);
            // An empty list means the file could not be read or held nothing, and is reported as a
            // read error.
            var objectContent = await FlexFileManager.GetDataFromFileAsync(filePath);
            if (objectContent.Count > 0)
            {
                // serial is left at its default 0, so a Flex868 from the file ends up with Id and
                // SerialNumber 0. overwriteName false keeps the description already in memory.
                if (LoadDataFromObjectList(objectContent, overwriteName) == 0)
                {
                    workFileName = filePath;
                    // The device panel shows the bare file name in place of a description and the
                    // full path in place of an Id.
                    var displayFileName = System.IO.Path.GetFileName(workFileName);
                    view.ShowMenu(true);
                    view.ShowDeviceInfo(displayFileName, workFileName, EConnectionSource.LOCAL_FILE);
                    view.LoadProperties(receiverSettings);
                    view.LoadOutputChannelsSettings(receiverChannels);
                    view.LoadInputChannelSettings(receiverInputChannel);
                    view.UpdateControllersQty(receiverControllers.Count);
                    view.UpdateControllerNavigator(receiverControllers.Count);
                    // Remotes are sorted by Position before display, since dictionary order is not
                    // relied on here.
                    if (receiverControllers.Count > 0)
                    {
                        var tmpControllerList = receiverControllers.Values.ToList();
                        tmpControllerList.Sort(CompareRemotes);
                        view.FillControllersSheet(tmpControllerList);
                    }

                    view.AddSchedulesToList(receiverSchedules.Values.ToArray());
                    view.Add_exception_to_list(receiverExceptions.Values.ToArray());
                }
                else
                {
                    view.Show_message(0);
                    view.Show_in_log_box($"Błąd odczytu pliku: {filePath}");
                }
            }
            else
            {
                view.Show_message(0);
                view.Show_in_log_box($"Błąd odczytu pliku: {filePath}");
            }
        }

        /// <summary>
        /// Orders remotes by ascending Position; used as the sort comparison wherever remotes are
        /// listed.
        /// </summary>
        private static int CompareRemotes(RemoteController x, RemoteController y)
        {
            return x.Position.CompareTo(y.Position);
        }

        /// <summary>
        /// Merges a list of model objects into the in-memory state, each type into its own
        /// dictionary. Later items with the same key replace earlier ones. Descriptions are trimmed
        /// to fixed lengths. Returns 0, or -1 on any exception; items merged before the failure
        /// stay merged.
        /// </summary>
        private int LoadDataFromObjectList(List<object> objectContent, bool overwrite = true, long serial = 0)
        {
            var result = 0;
            try
            {
                for (var i = 0; i < objectContent.Count; i++)
                {
                    if (objectContent[i] is Flex868)
                    {
                        // The old description is kept before the new settings object replaces
                        // receiverSettings, so overwrite false can put it back.
                        var oldDescription = receiverSettings.Description;
                        ((Flex868) objectContent[i]).Description =
                            TruncateDescription.Trim(((Flex868) objectContent[i]).Description, 60);

                        // The file's settings object replaces the current one. serial then
                        // overwrites both SerialNumber and Id, so callers pass the value they want
                        // kept.
                        receiverSettings = (Flex868) objectContent[i];
                        receiverSettings.SerialNumber = serial;
                        receiverSettings.Id = serial;
                        // overwrite false keeps the receiver's own name when a backup is restored
                        // or a file loaded.
                        if (!overwrite) receiverSettings.Description = oldDescription;
                    }

                    if (objectContent[i] is ReceiverChannel)
                    {
                        ((ReceiverChannel) objectContent[i]).Description =
                            TruncateDescription.Trim(((ReceiverChannel) objectContent[i]).Description, 60);
                        receiverChannels[((ReceiverChannel) objectContent[i]).Number] =
                            (ReceiverChannel) objectContent[i];
                    }

                    if (objectContent[i] is Flex868ManualController)
                    {
                        ((Flex868ManualController) objectContent[i]).Description =
                            TruncateDescription.Trim(((Flex868ManualController) objectContent[i]).Description, 60);
                        // Buttons are copied to an array, their descriptions trimmed (general 60
                        // characters, active and inactive 20), and the collection is then cleared
                        // and refilled from the array.
                        var size = ((Flex868ManualController) objectContent[i]).Buttons.Count;
                        var btnArr = new ReceiverControllerButton[size];
                        ((Flex868ManualController) objectContent[i]).Buttons.CopyTo(btnArr, 0);
                        for (var j = 0; j < size; j++)
                        {
                            btnArr[j].InputStatusDescription =
                                TruncateDescription.Trim(btnArr[j].InputStatusDescription, 60);
                            btnArr[j].InputStatusActiveDescription =
                                TruncateDescription.Trim(btnArr[j].InputStatusActiveDescription, 20);
                            btnArr[j].InputStatusInactiveDescription =
                                TruncateDescription.Trim(btnArr[j].InputStatusInactiveDescription, 20);
                        }

                        ((Flex868ManualController) objectContent[i]).Buttons.Clear();
                        // Refills Buttons with the trimmed buttons in array order.
                        for (var j = 0; j < size; j++)
                        {
                            ((Flex868ManualController) objectContent[i]).Buttons.Add(btnArr[j]);
                        }

                        receiverInputChannel = (Flex868ManualController) objectContent[i];
                    }


                    // Remote descriptions are trimmed to 56 characters, shorter than the 60 used
                    // for settings and channels.
                    if (objectContent[i] is RemoteController)
                    {
                        ((RemoteController) objectContent[i]).Description =
                            TruncateDescription.Trim(((RemoteController) objectContent[i]).Description, 56);
                        // Keyed by Position, so a remote at an occupied position replaces the one
                        // there.
                        receiverControllers[((RemoteController) objectContent[i]).Position] =
                            (RemoteController) objectContent[i];
                        lastAddedControllerRecord = ((RemoteController) objectContent[i]).Position;
                    }

                    if (objectContent[i] is ReceiverEvent)
                    {
                        // InnerId is cast to int for the key. Two events whose InnerIds give the
                        // same int share one entry.
                        receiverEvents[(int) ((ReceiverEvent) objectContent[i]).InnerId] =
                            (ReceiverEvent) objectContent[i];
                        lastAddedEventRecord = (int) ((ReceiverEvent) objectContent[i]).InnerId;
                    }

                    if (objectContent[i] is ReceiverSchedule)
                    {
                        ((ReceiverSchedule) objectContent[i]).Description =
                            TruncateDescription.Trim(((ReceiverSchedule) objectContent[i]).Description, 32);
                        // A schedule that arrives with relations is marked as including
                        // exceptions. This method never clears that flag.
                        if (((ReceiverSchedule) objectContent[i]).ExceptionRelations.Count > 0)
                        {
                            ((ReceiverSchedule) objectContent[i]).IncludeExceptions = true;
                        }

                        // Schedules and exceptions are trimmed to 32 characters and stored by
                        // Number.
                        receiverSchedules[((ReceiverSchedule) objectContent[i]).Number] =
                            (ReceiverSchedule) objectContent[i];
                    }

                    if (objectContent[i] is ReceiverScheduleException)
                    {
                        ((ReceiverScheduleException) objectContent[i]).Description =
                            TruncateDescription.Trim(((ReceiverScheduleException) objectContent[i]).Description, 32);
                        receiverExceptions[((ReceiverScheduleException) objectContent[i]).Number] =
                            (ReceiverScheduleException) objectContent[i];
                    }
                }
            }
            catch
            {
                // The exception is swallowed. Callers only see -1, so any part merged before the
                // failure stays in memory.
                result = -1;
            }

            return result;
        }

        /// <summary>
        /// Turns restored backup objects into receiver commands, in the order found in the list.
        /// Schedules and exceptions are sent last, and only once, from the dictionaries (already
        /// merged by LoadDataFromObjectList) and not from the list items. Any exception returns an
        /// empty list, so no part of the backup is sent.
        /// </summary>
        private List<ReceiverCommand> CreateCommandList(List<object> backupContent, bool overwriteName)
        {
            var result = new List<ReceiverCommand>();

            var schedulesFound = false;
            var exceptionFound = false;
            var remotesRemoveRequest = false;
            try
            {
                for (var i = 0; i < backupContent.Count; i++)
                {
                    if (backupContent[i] is Flex868)
                    {
                        // Uses receiverSettings, which LoadDataFromObjectList has already merged
                        // with the name rule applied, rather than the item in the list.
                        result.AddRange(frameCreator.SendReceiver(receiverSettings, overwriteName));
                    }

                    if (backupContent[i] is ReceiverChannel)
                    {
                        result.AddRange(
                            frameCreator.SendChannel(new[] {(ReceiverChannel) backupContent[i]}));
                    }

                    if (backupContent[i] is Flex868ManualController)
                    {
                        result.AddRange(
                            frameCreator.SendController(new ReceiverController[] {(Flex868ManualController) backupContent[i]}));
                    }

                    if (backupContent[i] is RemoteController)
                    {
                        // On the first remote, the remove-all request goes to the very front of
                        // the list, ahead of settings or channel commands already queued. For
                        // example, [settings, channel, remoteA] gives [remove-all…, settings…,
                        // channel…, remoteA…].
                        if (!remotesRemoveRequest)
                        {
                            remotesRemoveRequest = true;
                            var removeRequest = frameCreator.RequestAllRemoteControllersRemove();
                            for (var j = 0; j < removeRequest.Count; j++)
                            {
                                result.Insert(j, removeRequest[j]);
                            }
                        }

                        // Each remote becomes its own SendController command group, in list order.
                        result.AddRange(
                            frameCreator.SendController(new ReceiverController[] {(RemoteController) backupContent[i]}));
                    }

                    if (backupContent[i] is ReceiverSchedule)
                    {
                        schedulesFound = true;
                    }

                    if (backupContent[i] is ReceiverScheduleException)
                    {
                        exceptionFound = true;
                    }
                }

                // Taken from the merged dictionaries, so schedules or exceptions already in memory
                // but missing from the backup are sent too.
                if (schedulesFound)
                {
                    result.AddRange(frameCreator.SendSchedule(receiverSchedules.Values.ToArray()));
                }

                if (exceptionFound)
                {
                    result.AddRange(
                        frameCreator.SendScheduleException(receiverExceptions.Values.ToArray()));
                }
            }
            catch
            {
                // Any failure empties the result, so ViewRestore_backup_file sends nothing rather
                // than part of a backup.
                result.Clear();
            }

            return result;
        }

        #region Remote settings reapoert buiild #######################

        /// <summary>
        /// Builds one HTML table row: a bold label cell and a value cell. Both strings are inserted
        /// as given.
        /// </summary>
        private string Dodaj_wiersz_w_raporcie_2(string kolumna1, string kolumna2)
        {
            return "<tr><td><b>" + kolumna1 + "</b></td><td>" + kolumna2 + "</td></tr>";
        }

        /// <summary>
        /// Linear search by channel Number. It returns true on the first match and false for an
        /// empty array.
        /// </summary>
        private bool Szukaj_kanalu(ref ReceiverChannel[] kanaly, int numer)
        {
            var result = false;

            for (var i = 0; i < kanaly.Length; i++)
            {
                if (kanaly[i].Number == numer)
                {
                    result = true;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Fills powiaz[0..3] with comma-separated button numbers linked to channels 1 to 4, so
        /// powiaz needs at least 4 slots. For example, button 1 on channels 1 and 2 plus button 3
        /// on channel 1 give powiaz[0] = "1, 3" and powiaz[1] = "1".
        /// </summary>
        private void Pobierz_powiazania_z_pilota(ref string[] powiaz, ref ReceiverController pil)
        {
            var btnArr = new ReceiverControllerButton[pil.Buttons.Count];
            pil.Buttons.CopyTo(btnArr, 0);

            powiaz[0] = "";
            powiaz[1] = "";
            powiaz[2] = "";
            powiaz[3] = "";
            for (var ch = 0; ch < 4; ch++)
            {
                for (var i = 0; i < btnArr.Length; i++)
                {
                    var x = new ReceiverChannel[btnArr[i].Channels.Count];
                    btnArr[i].Channels.CopyTo(x, 0);
                    for (var j = 0; j < x.Length; j++)
                    {
                        if (x[j].Number == ch + 1)
                        {
                            // A separator is added only when something is already in the slot, so
                            // the list has no leading comma.
                            if (powiaz[ch] != "") powiaz[ch] += ", ";
                            powiaz[ch] += btnArr[i].Number.ToString();
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Fills wynik with the serials of every controller whose Description contains the search
        /// text, ignoring case. wynik is emptied first.
        /// </summary>
        private void Szukaj_numeru_po_opisie(string szukany_opis, ref List<string> wynik, Flex868 flex)
        {
            wynik.Clear();
            try
            {
                foreach (var c in flex.Controllers)
                {
                    // A NullReferenceException, such as from a null Description or a null
                    // Controllers set, ends the search. Serials found before it stay in wynik.
                    if (c.Description.ToLower().Contains(szukany_opis.ToLower()))
                        wynik.Add(c.SerialNumber);
                }
            }
            catch (NullReferenceException)
            {
            }
        }

        /// <summary>
        /// Returns the description of the controller whose serial and type both match, or
        /// Messages.Remote_removed when none does.
        /// </summary>
        private string Szukaj_opisu_pilota(string szukany_serial, ReceiverControllerType typ_szukanego, Flex868 flex)
        {
            var result = Messages.Remote_removed;
            var typ_pilota = default(ReceiverControllerType);

            // The type is derived from the concrete class. When several checks match, the later
            // ones win, since each assigns the same variable.
            foreach (var c in flex.Controllers)
            {
                if (c is Standard) typ_pilota = ReceiverControllerType.STANDARD;
                if (c is Hex) typ_pilota = ReceiverControllerType.HEX;
                if (c is MotionPlus) typ_pilota = ReceiverControllerType.MOTION_PLUS;
                if (c is Standard433) typ_pilota = ReceiverControllerType.STANDARD_433;
                if (c is Mix) typ_pilota = ReceiverControllerType.MIX;
                if (c is Default) typ_pilota = ReceiverControllerType.DEFAULT;
                if (c.SerialNumber == szukany_serial && typ_pilota == typ_szukanego)
                {
                    result = c.Description;
                    break;
                }
            }

            return result;
        }
        #endregion

        /// <summary>
        /// Opens the clipboard window modally. It gets the three live clipboard lists and
        /// Remove_data_from_clipboard as its callback.
        /// </summary>
        public void ViewShow_clipboard(int src)
        {
            var cbWnd = new ClipboardWindow(src, remotesClipboard, schedulesClipboard, exceptionsClipboard,
                Remove_data_from_clipboard);
            cbWnd.ShowDialog();
        }

        /// <summary>
        /// src selects the clipboard: 0 remotes, 1 schedules, 2 exceptions. Other values remove
        /// nothing, but the clipboardIsEmpty check still runs.
        /// </summary>
        public void Remove_data_from_clipboard(int src, int[] positions, bool clipboardIsEmpty)
        {
            switch (src)
            {
                // Items are collected by index first and only then removed by reference. Removing
                // by index in the loop would shift the later indexes: positions [0, 2] on [A, B,
                // C] must remove A and C.
                case 0:
                    var listRc = new List<ReceiverController>();
                    foreach (var i in positions)
                    {
                        listRc.Add(remotesClipboard[i]);
                    }

                    // A position listed twice yields the same item twice; the second Remove finds
                    // nothing and does nothing.
                    foreach (var remote in listRc)
                    {
                        remotesClipboard.Remove(remote);
                    }

                    break;
                case 1:
                    var listSc = new List<ReceiverSchedule>();
                    foreach (var i in positions)
                    {
                        listSc.Add(schedulesClipboard[i]);
                    }

                    foreach (var rs in listSc)
                    {
                        schedulesClipboard.Remove(rs);
                    }

                    break;
                case 2:
                    var listExc = new List<ReceiverScheduleException>();
                    foreach (var i in positions)
                    {
                        listExc.Add(exceptionsClipboard[i]);
                    }

                    foreach (var rse in listExc)
                    {
                        exceptionsClipboard.Remove(rse);
                    }

                    break;
            }

            // The window decides emptiness and passes it in; this method does not count the lists.
            if (clipboardIsEmpty)
            {
                view.Disable_clipboard();
            }
        }


        #region While working with Flex file

        /// <summary>
        /// Stores the view's choice; this method does nothing else with it.
        /// </summary>
        public void ViewReport_used_remote(bool value)
        {
            reportUsedRemote = value;
        }

        /// <summary>
        /// Validates a PIN string and reports the result as a bit mask to the view. Bit 1 means the
        /// length is not 4 after trimming; bit 2 means it is not a plain unsigned integer.
        /// </summary>
        public void ViewValidatePassedPin(string pin, bool pinIsActive)
        {
            var invalidMessages = 0;
            pin = pin.Trim();
            // For example, " 123 " trims to "123" and sets bit 1; "12345" also sets bit 1.
            if (pin.Length != 4)
            {
                invalidMessages |= 1;
            }

            try
            {
                // Convert.ToInt32 throws on text like "12a4" or "1 34"; the catch turns that into
                // bit 2.
                var tmp = Convert.ToInt32(pin);
                // A sign still parses, so "+123" or "-123" (both 4 characters) is rejected here
                // with bit 2.
                if (pin.StartsWith("-") || pin.StartsWith("+"))
                {
                    invalidMessages |= 2;
                }
            }
            catch (Exception)
            {
                invalidMessages |= 2;
            }

            // pinValidOk and pinIsRequired are read later by ViewSend_properties_to_flex to decide
            // whether the send goes ahead.
            if (invalidMessages == 0)
                pinValidOk = true;
            else pinValidOk = false;
            pinIsRequired = pinIsActive;
            view.ShowPinValidationMessage(invalidMessages);
        }

        #endregion

        /// <summary>
        /// Callback from websocParser. It turns parser events into HID flag changes or hands
        /// finished frames to Flex_data_service.
        /// </summary>
        public void Set_websoc_flag(WEBSOC_FLAG flag, bool value)
        {
            switch (flag)
            {
                // The HID flags are set to the inverse: processing done (true) clears PARSE_DATA
                // and DATA_PROCESSING; false sets them.
                case WEBSOC_FLAG.DATA_PROCESSING_DONE:
                    hid.Set_hid_task_flag(HID_TASK_FLAG.PARSE_DATA, !value);
                    hid.Set_communication_flag(PELLEBEX_FLAG.DATA_PROCESSING, !value);
                    break;
                case WEBSOC_FLAG.DATA_READY_TO_USE:
                    // A decoded websocket frame, the normal-mode path.
                    if (value)
                    {
                        Flex_data_service(websocParser.Get_decoded_websocket_frame());
                    }

                    break;
                // An HTTP frame; HidProvide_flex_data uses HtmlParse_data for these while the
                // receiver is in bootloader mode.
                case WEBSOC_FLAG.HTTP_READY_TO_USE:
                    if (value)
                    {
                        Flex_data_service(websocParser.Get_http_frame());
                    }

                    break;
            }
        }

        /// <summary>
        /// Feeds a frame string straight into Flex_data_service, bypassing HID and the parser.
        /// </summary>
        public void Test_incomming_data(string data)
        {
            Flex_data_service(data);
        }

        /// <summary>
        /// Classifies a frame by its '&amp;'-separated parts: -1 when nothing matches, 100 for a
        /// ping, 0 for a mac/sn greeting, otherwise the command code from the third part.
        /// </summary>
        private int GetCommandFromWebsocketFrame(string websocketData)
        {
            var flexCommand = -1;

            var splittedFrame = websocketData.Split('&');
            // One part counts as a ping if it contains "ping" anywhere.
            if (splittedFrame.Length == 1)
            {
                if (splittedFrame[0].Contains("ping"))
                {
                    flexCommand = 100;
                }
            }
            else if (splittedFrame.Length == 2)
            {
                // Two parts count as a greeting only if the first contains "mac" and the second
                // contains "sn".
                if (splittedFrame[0].Contains("mac") && splittedFrame[1].Contains("sn"))
                {
                    flexCommand = 0;
                }
            }
            else if (splittedFrame.Length > 2)
            {
                // The first two characters of the third part are read as hex. For example,
                // "x&y&1Fab" gives 0x1F = 31. A third part shorter than 2 characters or not hex
                // throws here.
                flexCommand = Convert.ToInt32(splittedFrame[2].Substring(0, 2), 16);
            }

            return flexCommand;
        }

        /// <summary>
        /// Builds a bit mask of the object kinds present: 1 settings, 2 input channel, 4 channel, 8
        /// remote, 16 event, 32 schedule, 64 exception. For example, settings plus two channels
        /// give 5.
        /// </summary>
        private int GetDataSignature(List<object> data)
        {
            var result = 0;
            foreach (var obj in data)
            {
                // else-if means each object sets at most one bit, the first of these checks it
                // matches.
                if (obj is Flex868) result |= 1;
                else if (obj is Flex868ManualController)
                    result |= 2;
                else if (obj is ReceiverChannel)
                    result |= 4;
                else if (obj is RemoteController)
                    result |= 8;
                else if (obj is ReceiverEvent)
                    result |= 16;
                else if (obj is ReceiverSchedule)
                    result |= 32;
                else if (obj is ReceiverScheduleException)
                    result |= 64;
            }

            return result;
        }

        /// <summary>
        /// Extracts the number after the first "&amp;sn=", up to the next '&amp;'. Returns 0 when
        /// the key is missing or the value is not numeric.
        /// </summary>
        private long CheckForSerial(string frame)
        {
            long result = 0;
            string serial = "";
            // For example, "mac=x&sn=1234&v=2" leaves "1234&v=2", which is cut at '&' to "1234".
            if (frame.Contains("&sn="))
            {
                serial = frame.Substring(frame.IndexOf("&sn=") + 4);
                if (serial.Contains("&"))
                {
                    serial = serial.Substring(0, serial.IndexOf("&"));
                }
            }

            try
            {
                // An empty serial (key missing) also fails to convert, and the catch leaves the
                // result at 0.
                result = Convert.ToInt64(serial);
            }
            catch
            {
            }


            return result;
        }

        /// <summary>
        /// Callback from websocCreator for each piece of an outbound frame. It queues the bytes in
        /// hid and tells hid whether more pieces follow and whether to look for the next queued
        /// command.
        /// </summary>
        public void Set_webcreator_flag(WEBSOC_FLAG flag, bool thereIsDataToSend, byte[] data, byte dataSize)
        {
            // SEND_WEBSOC_DATA sends at once; any other flag, such as DELAYED_SEND_WEBSOC_DATA,
            // uses the delayed path.
            if (flag == WEBSOC_FLAG.SEND_WEBSOC_DATA)
            {
                hid.Set_hid_task_flag(HID_TASK_FLAG.IMMEDIATELY_SEND_DATA, data, dataSize);
            }
            else
            {
                hid.Set_hid_task_flag(HID_TASK_FLAG.DELAYED_SEND_DATA, data, dataSize);
            }

            // Tells hid to request the next piece while the creator still has data.
            hid.Set_hid_task_flag(HID_TASK_FLAG.ASK_FOR_ANOTHER_DATA_PICE, thereIsDataToSend);
            hid.Set_hid_task_flag(HID_TASK_FLAG.CHECK_FOR_NEXT_FLEX_COMMAND_TO_SEND, needToCheckCommandBuffer);

            // The check request is one-shot. ViewSend_next_pice_of_websocet_data restores it from
            // needToCheckTemp before later pieces.
            needToCheckCommandBuffer = false;
        }

        /// <summary>
        /// Same as the overload above, but without the "more data" and "check next command" flags.
        /// </summary>
        public void Set_webcreator_flag(WEBSOC_FLAG flag, byte[] data, byte dataSize)
        {
            if (flag == WEBSOC_FLAG.SEND_WEBSOC_DATA)
            {
                hid.Set_hid_task_flag(HID_TASK_FLAG.IMMEDIATELY_SEND_DATA, data, dataSize);
            }
            else
            {
                hid.Set_hid_task_flag(HID_TASK_FLAG.DELAYED_SEND_DATA, data, dataSize);
            }
        }

        /// <summary>
        /// Parses a text block of hex lines into a 256-byte buffer. The first line's leading 6 hex
        /// characters set address (left unchanged if they do not parse). The text after the last
        /// '\n' is ignored.
        /// </summary>
        private byte[] Get_firmware_data_to_save(byte[] dataIn, ref int address)
        {
            var result = new byte[0x100];
            var ptr = 0;
            // Code page 65001 is UTF-8.
            var ascii_in = Encoding.GetEncoding(65001).GetString(dataIn);
            var new_lines = ascii_in.Split('\n');
            // Drops the character before each '\n', for example the '\r' of a CRLF line ending.
            for (var i = 0; i < new_lines.Length - 1; i++)
            {
                new_lines[i] = new_lines[i].Remove(new_lines[i].Length - 1);
            }

            // Every line after the first loses its first 7 characters, the column before the data
            // bytes.
            for (var i = 1; i < new_lines.Length - 1; i++)
            {
                new_lines[i] = new_lines[i].Remove(0, 7);
            }

            try
            {
                // For example, "000100 0A 0B " gives address 0x100 = 256. After the 7 characters
                // are removed, tokens "0A" and "0B" become bytes.
                var address_str = new_lines[0].Substring(0, 6);
                address = Convert.ToInt32(address_str, 16);
            }
            catch (Exception)
            {
            }

            new_lines[0] = new_lines[0].Remove(0, 7);
            for (var i = 0; i < new_lines.Length - 1; i++)
            {
                var splitted_data = new_lines[i].Split(' ');
                // The last token of each line is skipped. With a trailing space this is the empty
                // string after it, so lines are expected to end with a space.
                for (var j = 0; j < splitted_data.Length - 1; j++)
                {
                    result[ptr] = Convert.ToByte(splitted_data[j], 16);
                    if (ptr < 0x100) ptr++;
                }
            }

            return result;
        }


        /// <summary>
        /// Restarts the reply timeout: disposes any old timer, builds a new one firing every time
        /// milliseconds, and resets the retry count.
        /// </summary>
        private void StartTimeoutTimer(int time)
        {
            // The old timer is stopped and disposed, so only one timer drives Timer_Elapsed at a
            // time.
            if (timeoutTimer != null)
            {
                timeoutTimer.Stop();
                timeoutTimer.Dispose();
            }

            timeoutTimer = new Timer(time);

            // The handler is attached to each new timer. The old timer was disposed above, so its
            // handler will not fire again.
            timeoutTimer.Elapsed += Timer_Elapsed;
            retransmitCounter = 0;
            // AutoReset makes the timer fire repeatedly until stopped. This is how Timer_Elapsed
            // gets the second and third timeouts.
            timeoutTimer.AutoReset = true;
            timeoutTimer.Interval = time;
            timeoutTimer.Start();
            view.Show_in_log_box($"Timer start ({time})");
        }

        /// <summary>
        /// Stops without disposing; the next StartTimeoutTimer disposes and replaces this timer.
        /// </summary>
        private void StopTimeoutTimer()
        {
            timeoutTimer.Stop();
        }

        /// <summary>
        /// Runs on a thread-pool thread each time the timer fires. During an event download, the
        /// first timeout ends the download. Otherwise the last frame is resent up to two times
        /// before the operation is abandoned.
        /// </summary>
        private void Timer_Elapsed(object sender, ElapsedEventArgs e)
        {
            retransmitCounter++;
            view.Show_in_log_box("Timeout");
            // A download or format of event memory stops at the first timeout and returns to
            // normal, with no retransmit.
            if (appState == APP_STATE.DOWNLOADING_EVENTS)
            {
                timeoutTimer.Stop();
                view.Show_loading_indicator(0, false);
                appState = APP_STATE.NORMAL_COMMUNICATION;
            }
            else
            {
                // Counts 1 and 2 retransmit; count 3 gives up. With a 1000 ms timer this means
                // resends at about 1 s and 2 s and failure at about 3 s.
                if (retransmitCounter < 3)
                {
                    if (lastSendedCommand != null)
                    {
                        // The creator is reset first so any half-sent frame is discarded before
                        // the resend.
                        websocCreator.Reset_creator();
                        websocCreator.Send_data(WEBSOC_FLAG.DELAYED_SEND_WEBSOC_DATA,
                            lastSendedCommand.Data, this);
                        view.Show_in_log_box("Retransmit (from timeout)");
                    }
                }
                else
                {
                    // After the third timeout: stop, hide the spinner, show message 2 and accept
                    // new commands again.
                    timeoutTimer.Stop();
                    view.Show_loading_indicator(0, false);
                    view.Show_message(2);
                    appState = APP_STATE.NORMAL_COMMUNICATION;
                }
            }
        }

        /// <summary>
        /// Counts remotes that pass the active filter, or all of them when no filter is set.
        /// </summary>
        public int GetControllersCount()
        {
            var count = 0;
            var tmpList = new List<RemoteController>();
            var list = receiverControllers.Values.ToArray();
            if (controllersFilterActive)
            {
                for (var i = 0; i < list.Length; i++)
                {
                    if (ControllerPassedTheFilter(list[i]))
                    {
                        tmpList.Add(list[i]);
                    }
                }

                count = tmpList.Count;
            }
            else
            {
                count = list.Length;
            }

            return count;
        }

        /// <summary>
        /// Stores a new remote filter and redraws the first page. The filter is on when there is
        /// text or any type bit; otherwise all three fields are reset.
        /// </summary>
        public void SetControllersFilter(string filterString, int filterType)
        {
            // Length > 0 or filterType > 0; an empty string with type 0 turns the filter off.
            if (filterString.Length > 0 || filterType > 0)
            {
                controllersFilterActive = true;
                controllersFilterString = filterString;
                controllersFilterOptions = filterType;
            }
            else
            {
                controllersFilterActive = false;
                controllersFilterString = "";
                controllersFilterOptions = 0;
            }

            var size = GetControllersCount();
            view.UpdateControllersQty(size);
            view.SetControllersFilterActive(controllersFilterActive, size);
            // Always shows page one, sized by the RemotesPerPage user setting.
            var array = GetControllers(0, Main.Default.RemotesPerPage);
            view.FillControllersSheet(array);
        }

        /// <summary>
        /// Returns one page of the filtered remotes: sorted by Position, then filtered, then items
        /// start to start+count-1.
        /// </summary>
        public List<RemoteController> GetControllers(int start, int count)
        {
            var listFull = new List<RemoteController>();
            var listLimitted = new List<RemoteController>();
            var arrayFull = receiverControllers.Values.ToList();
            // Sorting comes before filtering, so page boundaries follow Position order.
            arrayFull.Sort(CompareRemotes);
            var descArray = arrayFull.ToArray();

            for (var i = 0; i < descArray.Length; i++)
            {
                if (ControllerPassedTheFilter(descArray[i]))
                {
                    listFull.Add(descArray[i]);
                }
            }

            // The loop stops at the end of the list. For example, 25 matches with start 20 and
            // count 10 return items 20 to 24, five remotes.
            for (var i = start; i < start + count; i++)
            {
                if (i >= listFull.Count) break;
                listLimitted.Add(listFull[i]);
            }

            return listLimitted;
        }

        /// <summary>
        /// A remote passes when it matches the text filter and the type filter. A criterion that is
        /// not set counts as matched.
        /// </summary>
        private bool ControllerPassedTheFilter(RemoteController remo)
        {
            if (!controllersFilterActive)
            {
                return true;
            }

            bool foundSomething = false;
            bool filterTyped = false;
            // Text matches the serial or the description as a substring, ignoring case.
            if (controllersFilterString.Length > 0)
            {
                if (remo.SerialNumber.ToLower().Contains(controllersFilterString.ToLower()) ||
                    remo.Description.ToLower().Contains(controllersFilterString.ToLower()))
                {
                    foundSomething = true;
                }
            }
            else foundSomething = true;

            // Type bits are checked only when some are set; otherwise any type passes.
            if (controllersFilterOptions > 0)
            {
                filterTyped = CheckForFilterType(controllersFilterOptions, remo);
            }
            else filterTyped = true;


            // The non-short-circuit & gives the same result here as &&, since both operands are
            // plain bools.
            if (foundSomething & filterTyped)
            {
                return true;
            }
            else return false;
        }

        /// <summary>
        /// Type bits are ORed: 1 Standard, 2 Standard433, 4 MotionPlus, 8 Hex, 16 Mix, 32 Default.
        /// For example, ft = 5 lets Standard and MotionPlus remotes through.
        /// </summary>
        private bool CheckForFilterType(int ft, RemoteController rc)
        {
            var result = false;
            if ((ft & 1) > 0 && rc is Standard)
            {
                result = true;
            }

            if ((ft & 2) > 0 && rc is Standard433)
            {
                result = true;
            }

            if ((ft & 4) > 0 && rc is MotionPlus)
            {
                result = true;
            }

            if ((ft & 8) > 0 && rc is Hex)
            {
                result = true;
            }

            if ((ft & 16) > 0 && rc is Mix)
            {
                result = true;
            }

            if ((ft & 32) > 0 && rc is Default)
            {
                result = true;
            }

            return result;
        }

        /// <summary>
        /// Returns the last count events, taken in the order the dictionary enumerates its keys.
        /// </summary>
        private ReceiverEvent[] GetEvents(int count)
        {
            var result = new ReceiverEvent[count];
            var indexes = receiverEvents.Keys.ToArray();
            // When there are fewer events than count, offset is negative and the array of count
            // entries stays all null. For example, 10 events with count 3 return the entries at
            // key indexes 7, 8 and 9.
            var offset = indexes.Length - count;
            if (offset >= 0)
            {
                var j = 0;
                for (var i = offset; i < indexes.Length; i++)
                {
                    result[j++] = receiverEvents[indexes[i]];
                }
            }

            return result;
        }

        #region Operacje na danych systemowych

        /// <summary>
        /// Parses a frame, stores every remote in it by Position (replacing any remote there), and
        /// returns just those remotes. Other object kinds in the frame are ignored.
        /// </summary>
        private RemoteController[] UpdateControllers(string data)
        {
            var parsed = frameCreator.ParseInboundData(data);
            var controllers = new List<RemoteController>();
            foreach (var o in parsed)
            {
                if (o is RemoteController)
                {
                    // Assigning by key replaces the remote at that position.
                    receiverControllers[((RemoteController) o).Position] = (RemoteController) o;
                    controllers.Add((RemoteController) o);
                }
            }

            return controllers.ToArray();
        }

        /// <summary>
        /// Handles a "&amp;86=&lt;position&gt;" frame by removing that position. Returns the
        /// position, or -1 for any other format or a non-numeric value.
        /// </summary>
        private int RemoveController(string data)
        {
            var result = -1;
            try
            {
                // For example, "&86=17" removes and returns 17. A position not in the dictionary
                // still returns 17.
                if (data.StartsWith("&86="))
                {
                    result = Convert.ToInt32(data.Substring(4));
                    receiverControllers.Remove(result);
                }
            }
            catch (Exception)
            {
            }

            return result;
        }

        /// <summary>
        /// Returns every remote whose serial is listed, whatever its type, grouped in the order of
        /// selSerials.
        /// </summary>
        private RemoteController[] GetSelectedController(string[] selSerials)
        {
            var result = new List<RemoteController>();
            foreach (var serial in selSerials)
            {
                foreach (var rc in receiverControllers.Values)
                {
                    if (rc.SerialNumber.Equals(serial))
                    {
                        result.Add(rc);
                    }
                }
            }

            return result.ToArray();
        }

        #endregion

        #region IRemoveEditorCallback

        /// <summary>
        /// Writes remotes, from the editor, paste or import. Status &gt; 0 writes and 0 or less
        /// only clears the selection. Status 3 also offers to save the remotes to a separate file
        /// first. Connected, the commands go to the receiver one at a time; on a file, they are
        /// applied in memory and saved.
        /// </summary>
        public void Update_remote_controllers(int status, ReceiverController[] remotesToAdd)
        {
            if (status > 0)
            {
                try
                {
                    view.ShowNeedSynchroNotification(false);
                    // Status 3 saves only the given remotes, as a CONTROLLERS-only file. A failed
                    // save is logged, and the write below still goes ahead.
                    if (status == 3)
                    {
                        try
                        {
                            var saveFileDialog = new SaveFileDialog();
                            if (saveFileDialog.ShowDialog() == DialogResult.OK)
                            {
                                var bcontent = BackupContents.CONTROLLERS;
                                // flexReceiver is replaced by a new object here, unlike other save
                                // paths, so receiverSettings is not touched.
                                flexReceiver = new Flex868();
                                flexReceiver.Controllers = new HashSet<ReceiverController>();
                                foreach (var rc in remotesToAdd)
                                {
                                    flexReceiver.Controllers.Add(rc);
                                }

                                var result = FlexFileManager.SaveReceiverDataToFile(saveFileDialog.FileName,
                                    flexReceiver, bcontent);
                                if (result.status != 0)
                                {
                                    view.Show_in_log_box(result.errorMessage);
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            view.Show_in_log_box($"Błąd zapisu pliku: {e.Message}");
                        }
                    }

                    view.Show_loading_indicator(0, true);
                    // The write commands come from the remotes as given; removal of moved remotes
                    // is put in front below.
                    commandForFlex = frameCreator.SendController(remotesToAdd);
                    // A remote (same serial and type) saved at another position leaves its old
                    // position: that one is removed first, as a deletion does.
                    var moved = receiverControllers.Values.Where(o => remotesToAdd.Any(rc => rc.SerialNumber == o.SerialNumber && rc.GetType() == o.GetType() && rc.Position != o.Position)).ToArray();
                    // Removals come first, so the old positions are gone before the same remotes
                    // are written to new ones.
                    commandForFlex.InsertRange(0, frameCreator.RequestControllerRemove(moved));
                    if (commandForFlex.Count > 0)
                    {
                        // Pinging is paused while the writes are in flight.
                        hid.Set_communication_flag(PELLEBEX_FLAG.PING_STATUS, false);
                        if (!workingOnFile)
                        {
                            appState = APP_STATE.UPDATEING_CONTROLLERS;
                            // Only the first command is sent here. It stays at the head of the
                            // queue until ViewSend_next_frame_to_flex drops it and sends the next.
                            websocCreator.Send_data(WEBSOC_FLAG.SEND_WEBSOC_DATA, commandForFlex[0].Data, this);
                            lastSendedCommand = new ReceiverCommand(commandForFlex[0].Data);
                            StartTimeoutTimer(1000);
                        }
                        else
                        {
                            // In file mode, moved remotes leave their old positions first, so the
                            // new entries are not removed again.
                            foreach (var rc in moved)
                            {
                                view.RemoveControllerRecord(rc.Position);
                                receiverControllers.Remove(rc.Position);
                            }

                            foreach (var rc in remotesToAdd)
                            {
                                view.UpdateControllerRecord((RemoteController) (object) rc);
                                receiverControllers[rc.Position] = (RemoteController) (object) rc;
                            }

                            view.UpdateControllersQty(receiverControllers.Count);
                            view.UpdateControllerNavigator(receiverControllers.Count);
                            view.ClearControllersSelection();
                            // The working file is saved after every file-mode change of remotes.
                            Save_local_file_data();
                            view.Show_loading_indicator(0, false);
                        }
                    }
                    else
                    {
                        // Nothing to remove and nothing to write: the user is told and the state
                        // goes back to normal.
                        view.Show_loading_indicator(0, false);
                        view.Show_message("Brak pilotów do zapisania");
                        appState = APP_STATE.NORMAL_COMMUNICATION;
                    }
                }
                catch (Exception e)
                {
                    view.Show_message($"Błąd dodawania pilotów: {e.Message}");
                    appState = APP_STATE.NORMAL_COMMUNICATION;
                }
            }
            else
            {
                // A cancelled editor only clears the selection and returns to normal.
                view.ClearControllersSelection();
                appState = APP_STATE.NORMAL_COMMUNICATION;
            }
        }

        /// <summary>
        /// Removes the first added remote whose serial is in slot 0 and frees the record number
        /// held in slot 3. An unknown serial does nothing.
        /// </summary>
        public void Delete_selected_rc_from_added_list(string serial)
        {
            var index = -1;
            for (var i = 0; i < addedRcList.Count; i++)
            {
                if (addedRcList[i].Get_rc()[0].Equals(serial))
                {
                    index = i;
                    break;
                }
            }

            if (index >= 0)
            {
                // The record number is stored as text in slot 3 and converted back before it is
                // freed.
                receiverTakenRcRecords.Remove(Convert.ToInt32(addedRcList[index].Get_rc()[3]));
                addedRcList.RemoveAt(index);
            }
        }

        /// <summary>
        /// True if any added remote has this serial in slot 0; false on an empty list.
        /// </summary>
        private bool Check_added_remote_list(string serial)
        {
            var found = false;
            foreach (var rc in addedRcList)
            {
                if (rc.Get_rc()[0].Equals(serial))
                {
                    found = true;
                    break;
                }
            }

            return found;
        }

        /// <summary>
        /// Returns the lowest position from 1 to 9998 not yet taken, or 0 when all are taken. For
        /// example, with taken {1, 2, 4} it returns 3.
        /// </summary>
        private int Get_free_record()
        {
            var result = 0;
            for (var i = 1; i < 9999; i++)
            {
                if (!receiverTakenRcRecords.Contains(i))
                {
                    result = i;
                    break;
                }
            }

            return result;
        }

        /// <summary>
        /// Moves a taken position: old is removed (nothing happens if absent) and newOne is
        /// appended, even if it is already in the list.
        /// </summary>
        public void Update_taken_positions(int old, int newOne)
        {
            receiverTakenRcRecords.Remove(old);
            receiverTakenRcRecords.Add(newOne);
        }

        /// <summary>
        /// Lets the view enable or disable paste for remotes.
        /// </summary>
        public int ViewGet_clipboard_remotes_number()
        {
            return remotesClipboard.Count;
        }

        #endregion

        #region ### Obsługa list Schedule ###
        #region IScheduleEditorCallback
        /// <summary>
        /// Takes schedules from the editor as UI records and writes them, to the receiver when
        /// connected or into memory and the working file otherwise.
        /// </summary>
        public void Update_schedule(List<UiDataRecord> data)
        {
            try
            {
                // null means the editor was cancelled; only the selection is cleared.
                if (data != null)
                {
                    view.Show_loading_indicator(0, true);
                    var schedules = new ReceiverSchedule[data.Count];
                    for (var o = 0; o < data.Count; o++)
                    {
                        schedules[o] =
                            FlexObjectCreator.Create_receiver_schedule(data[o].Get_single_object_data());
                    }

                    // The frames are built the same way in both modes, so the file stores exactly
                    // what the receiver would be sent.
                    commandForFlex = frameCreator.SendSchedule(schedules);
                    if (!workingOnFile)
                    {
                        appState = APP_STATE.UPDATEING_SCHEDULE;
                        websocCreator.Send_data(WEBSOC_FLAG.SEND_WEBSOC_DATA, commandForFlex[0].Data, this);
                        lastSendedCommand = new ReceiverCommand(commandForFlex[0].Data);
                        StartTimeoutTimer(1000);
                        view.Show_in_log_box($"Wysyłam: {commandForFlex[0].Data}");
                        // The head is dropped right after sending, unlike the remote and restore
                        // paths, which leave it for ViewSend_next_frame_to_flex.
                        commandForFlex.RemoveAt(0);
                    }
                    else
                    {
                        // On a file, each frame is parsed back into objects and merged, so the
                        // stored schedules have the shape the receiver would report.
                        for (var i = 0; i < commandForFlex.Count; i++)
                        {
                            List<object> backupContent = frameCreator.ParseInboundData(commandForFlex[i].Data);

                            // The current SerialNumber is passed, so a Flex868 in the parsed data
                            // cannot reset the serial or Id to 0.
                            LoadDataFromObjectList(backupContent, true, receiverSettings.SerialNumber);
                        }

                        view.AddSchedulesToList(receiverSchedules.Values.ToArray());
                        Save_local_file_data();
                        view.Show_loading_indicator(0, false);
                    }
                }
                else
                {
                    // Clearing the selection is all that happens when the editor was cancelled.
                    view.Clear_all_schedule_selection();
                }
            }
            catch (Exception)
            {
                // Any failure, such as an empty command list, shows message 3 and returns to
                // normal.
                view.Show_message(3);
                appState = APP_STATE.NORMAL_COMMUNICATION;
            }
        }

        /// <summary>
        /// Same as the list overload but takes ready-made schedules; used by Paste_schedules.
        /// </summary>
        public void Update_schedule(ReceiverSchedule[] scheduleToAdd)
        {
            try
            {
                view.Show_loading_indicator(0, true);
                commandForFlex = frameCreator.SendSchedule(scheduleToAdd);
                if (!workingOnFile)
                {
                    appState = APP_STATE.UPDATEING_SCHEDULE;
                    websocCreator.Send_data(WEBSOC_FLAG.SEND_WEBSOC_DATA, commandForFlex[0].Data, this);
                    lastSendedCommand = new ReceiverCommand(commandForFlex[0].Data);
                    StartTimeoutTimer(1000);
                    view.Show_in_log_box($"Wysyłam: {commandForFlex[0].Data}");
                    commandForFlex.RemoveAt(0);
                }
                else
                {
                    for (var i = 0; i < commandForFlex.Count; i++)
                    {
                        List<object> backupContent = frameCreator.ParseInboundData(commandForFlex[i].Data);

                        LoadDataFromObjectList(backupContent, true, receiverSettings.SerialNumber);
                    }

                    view.AddSchedulesToList(receiverSchedules.Values.ToArray());
                    Save_local_file_data();
                    view.Show_loading_indicator(0, false);
                }
            }
            catch (Exception)
            {
                view.Show_message(3);
                appState = APP_STATE.NORMAL_COMMUNICATION;
            }
        }
        #endregion

        /// <summary>
        /// A number from 1 to 30 without a record, or whose record has a null Description, counts
        /// as free. The first such number is offered. When none is free, message 10 is shown.
        /// </summary>
        public void ViewCreate_new_scheduler()
        {
            // Passes the descriptions of channels 1 to 4 to the editor; a missing channel leaves
            // null in its slot.
            var schChannels = new string[4];
            var schNumber = "";
            for (var i = 0; i < 4; i++)
            {
                if (receiverChannels.ContainsKey(i + 1))
                {
                    schChannels[i] = receiverChannels[i + 1].Description;
                }
            }

            // The loop condition stops at the first free number.
            for (var i = 1; i <= 30 && schNumber.Length == 0; i++)
            {
                if (!receiverSchedules.ContainsKey(i) || receiverSchedules[i].Description == null)
                {
                    schNumber = i.ToString();
                }
            }

            var ex = receiverExceptions.Values.ToArray();
            if (schNumber.Length > 0)
            {
                var newScheduler = new ScheduleEditor(schNumber, ex, schChannels, this);
                newScheduler.ShowDialog();
            }
            else
            {
                view.Show_message(10);
            }
        }

        /// <summary>
        /// Opens the editor on an existing schedule. A number not in the dictionary throws
        /// KeyNotFoundException.
        /// </summary>
        public void ViewEdit_schedule(int scheduleNumber)
        {
            var edit_scheduler = new ScheduleEditor();
            var schChannels = new string[4];
            for (var i = 0; i < 4; i++)
            {
                if (receiverChannels.ContainsKey(i + 1))
                {
                    schChannels[i] = receiverChannels[i + 1].Description;
                }
            }

            // The editor gets every exception, so it can offer them for linking.
            edit_scheduler.Set_scheduler_data(receiverSchedules[scheduleNumber],
                receiverExceptions.Values.ToArray(), schChannels, this);
            edit_scheduler.ShowDialog();
        }

        /// <summary>
        /// Adds the selected schedules to the clipboard unless one with the same Number and
        /// Description is already there. The view is told 0 if anything was added, 2 if nothing new
        /// was.
        /// </summary>
        public void ViewCopy_schedules(List<int> positions)
        {
            var size = schedulesClipboard.Count;
            var schList = new List<ReceiverSchedule>();
            foreach (var sched in receiverSchedules.Values)
            {
                if (positions.Contains(sched.Number))
                {
                    schList.Add(sched);
                }
            }

            var tabSch = schList.ToArray();
            // The duplicate test compares Number and Description, so an edited schedule at the
            // same number is added again.
            foreach (var sch in tabSch)
            {
                var znalazlem = false;
                for (var i = 0; i < schedulesClipboard.Count; i++)
                {
                    if (schedulesClipboard[i].Number == sch.Number &&
                        schedulesClipboard[i].Description == sch.Description)
                    {
                        znalazlem = true;
                        break;
                    }
                }

                if (!znalazlem)
                {
                    schedulesClipboard.Add(sch);
                }
            }

            view.Clear_all_schedule_selection();
            // Comparing counts before and after is how "something was copied" is detected.
            if (size != schedulesClipboard.Count)
            {
                view.Remote_was_copied(0);
            }
            else
            {
                view.Remote_was_copied(2);
            }
        }

        /// <summary>
        /// Copies the selected schedules to the clipboard like ViewCopy_schedules, then clears
        /// them, on the receiver when connected or in memory and the file otherwise.
        /// </summary>
        public void ViewCut_schedules(List<int> positions)
        {
            var size = schedulesClipboard.Count;
            var schList = new List<ReceiverSchedule>();
            foreach (var sched in receiverSchedules.Values)
            {
                if (positions.Contains(sched.Number))
                {
                    schList.Add(sched);
                }
            }

            var tabSch = schList.ToArray();
            foreach (var sch in tabSch)
            {
                var znalazlem = false;
                for (var i = 0; i < schedulesClipboard.Count; i++)
                {
                    if (schedulesClipboard[i].Number == sch.Number &&
                        schedulesClipboard[i].Description == sch.Description)
                    {
                        znalazlem = true;
                        break;
                    }
                }

                if (!znalazlem)
                {
                    schedulesClipboard.Add(sch);
                }
            }


            // The clipboard is filled before this state check, so a refused cut still leaves the
            // schedules copied.
            if (!workingOnFile)
            {
                if (appState == APP_STATE.NORMAL_COMMUNICATION)
                {
                    // Clearing is sent as SCHEDULE_CLEAR commands, which get a 5 s timeout when
                    // ViewSend_next_frame_to_flex sends them.
                    commandForFlex = frameCreator.SendScheduleClear(positions.ToArray());
                    appState = APP_STATE.UPDATEING_SCHEDULE;
                    websocCreator.Send_data(WEBSOC_FLAG.SEND_WEBSOC_DATA, commandForFlex[0].Data, this);
                    lastSendedCommand = new ReceiverCommand(commandForFlex[0].Data);
                    StartTimeoutTimer(1000);
                }
                else
                {
                    view.Show_message(3);
                }
            }
            else
            {
                // In file mode, numbers that are not present are skipped in memory but still
                // removed from the view.
                foreach (var number in positions)
                {
                    if (receiverSchedules.ContainsKey(number))
                    {
                        receiverSchedules.Remove(number);
                    }

                    view.Remove_schedule_record(number.ToString());
                }

                Save_local_file_data();
            }

            // The same copied/not-copied report as ViewCopy_schedules, given after the clear has
            // been started.
            if (size != schedulesClipboard.Count)
            {
                view.Remote_was_copied(0);
            }
            else
            {
                view.Remote_was_copied(2);
            }
        }

        /// <summary>
        /// Opens the paste window with the schedule clipboard and a list of the numbers whose
        /// Description is not null. Connected, it only does so in NORMAL_COMMUNICATION.
        /// </summary>
        public void ViewPaste_schedules()
        {
            var pasteSchedule = new ClipboardPasteWindow();
            var freeRecords = new List<int>();
            var allowPass = false;

            if (!workingOnFile)
            {
                if (appState == APP_STATE.NORMAL_COMMUNICATION)
                {
                    // Only entries with a non-null Description are listed; entries with a null
                    // Description are left out.
                    foreach (var rs in receiverSchedules.Values)
                    {
                        if (rs.Description != null) freeRecords.Add(rs.Number);
                    }

                    allowPass = true;
                }
                else
                {
                    view.Show_message(3);
                }
            }
            else
            {
                // The file branch builds the same list without any state check.
                foreach (var rs in receiverSchedules.Values)
                {
                    if (rs.Description != null) freeRecords.Add(rs.Number);
                }

                allowPass = true;
            }

            // Paste_schedules is passed as the window's callback.
            if (allowPass)
            {
                pasteSchedule.Set_schedule_data(schedulesClipboard, freeRecords, Paste_schedules);
                pasteSchedule.ShowDialog();
            }
        }

        public int ViewGet_clipboard_schedules_number()
        {
            return schedulesClipboard.Count;
        }

        /// <summary>
        /// Clipboard items are replaced by copies (made through their frames) renumbered to the
        /// chosen positions, so the clipboard keeps the new numbers and the schedules they were
        /// copied from keep theirs. The paste is only done when both counts match.
        /// </summary>
        public void Paste_schedules(List<int> positions, bool clearClip)
        {
            if (schedulesClipboard.Count == positions.Count)
            {
                for (var i = 0; i < schedulesClipboard.Count; i++)
                {
                    // Sending the schedule through SendSchedule and ParseInboundData gives a
                    // separate object, so renumbering it leaves the original untouched. Only the
                    // first command and the first parsed object are used.
                    schedulesClipboard[i] = (ReceiverSchedule) frameCreator.ParseInboundData(frameCreator.SendSchedule(new[] { schedulesClipboard[i] })[0].Data)[0];
                    schedulesClipboard[i].Number = positions[i];
                }

                // The array is taken before the optional clear, so the paste still has its
                // schedules.
                var schArr = new ReceiverSchedule[schedulesClipboard.Count];
                schedulesClipboard.CopyTo(schArr);
                if (clearClip)
                {
                    schedulesClipboard.Clear();
                    view.Disable_paste_button(1);
                }

                // The write goes through the same path as the editor, including the mode check.
                Update_schedule(schArr);
            }
        }

        /// <summary>
        /// Deletes schedules after a confirmation dialog. Connected, it sends clear commands (only
        /// in NORMAL_COMMUNICATION); on a file, it removes them from memory and the view and saves.
        /// </summary>
        public void ViewDelete_schedule(List<int> scheduleNumbers)
        {
            var header = WarningConfigurator.Get_warning_header(WARNING_ID.DELETE_SCHEDULES);
            var message = WarningConfigurator.Get_warning_message(WARNING_ID.DELETE_SCHEDULES);
            var buttons = WarningConfigurator.Get_warning_buttons_text(WARNING_ID.DELETE_SCHEDULES);

            var dialog = new WarningWindow(header, message, buttons);
            // Anything but OK cancels, and nothing is changed.
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                if (!workingOnFile)
                {
                    if (appState == APP_STATE.NORMAL_COMMUNICATION)
                    {
                        view.Show_loading_indicator(0, true);
                        // Head is dropped after sending, like the other schedule senders.
                        commandForFlex = frameCreator.SendScheduleClear(scheduleNumbers.ToArray());
                        appState = APP_STATE.UPDATEING_SCHEDULE;
                        websocCreator.Send_data(WEBSOC_FLAG.SEND_WEBSOC_DATA, commandForFlex[0].Data, this);
                        lastSendedCommand = new ReceiverCommand(commandForFlex[0].Data);
                        StartTimeoutTimer(1000);
                        view.Show_in_log_box($"Wysyłam: {commandForFlex[0].Data}");
                        commandForFlex.RemoveAt(0);
                    }
                    else
                    {
                        view.Show_message(3);
                    }
                }
                else
                {
                    // Numbers not in the dictionary are still removed from the view.
                    foreach (var number in scheduleNumbers)
                    {
                        if (receiverSchedules.ContainsKey(number))
                        {
                            receiverSchedules.Remove(number);
                        }

                        view.Remove_schedule_record(number.ToString());
                    }

                    Save_local_file_data();
                }
            }
        }
        #endregion

        #region ### Obslga Exceptions ###

        #region IExceptionEditorCallback
        /// <summary>
        /// Exception counterpart of Update_schedule: UI records become exceptions and are written
        /// to the receiver or, on a file, parsed back, merged and saved. Failures show message 5.
        /// </summary>
        public void Update_exception(List<UiDataRecord> exceptions)
        {
            try
            {
                if (exceptions != null)
                {
                    view.Show_loading_indicator(0, true);
                    var exceptionId = new ReceiverScheduleException[exceptions.Count];
                    for (var o = 0; o < exceptions.Count; o++)
                    {
                        exceptionId[o] =
                            FlexObjectCreator.Create_receiver_exception(exceptions[o].Get_single_object_data());
                    }

                    // Frames are built once and then either sent or parsed back, so both modes
                    // store the same data.
                    commandForFlex = frameCreator.SendScheduleException(exceptionId);
                    if (!workingOnFile)
                    {
                        appState = APP_STATE.UPDATEING_EXCEPTION;
                        websocCreator.Send_data(WEBSOC_FLAG.SEND_WEBSOC_DATA, commandForFlex[0].Data, this);
                        lastSendedCommand = new ReceiverCommand(commandForFlex[0].Data);
                        StartTimeoutTimer(1000);
                        view.Show_in_log_box($"Wysyłam: {commandForFlex[0].Data}");
                        commandForFlex.RemoveAt(0);
                    }
                    else
                    {
                        // On a file, parsing the frames back and merging them updates
                        // receiverExceptions by Number.
                        for (var i = 0; i < commandForFlex.Count; i++)
                        {
                            var backupContent = frameCreator.ParseInboundData(commandForFlex[i].Data);

                            LoadDataFromObjectList(backupContent, true, receiverSettings.SerialNumber);
                        }

                        view.Add_exception_to_list(receiverExceptions.Values.ToArray());
                        Save_local_file_data();
                        view.Show_loading_indicator(0, false);
                    }
                }
                else
                {
                    view.Clear_all_exception_selection();
                }
            }
            catch (Exception)
            {
                // Message 5 here plays the part message 3 plays for schedules.
                view.Show_message(5);
                appState = APP_STATE.NORMAL_COMMUNICATION;
            }
        }

        /// <summary>
        /// Array form used by Paste_exception; otherwise the same as the list overload.
        /// </summary>
        public void Update_exception(ReceiverScheduleException[] exceptionToAdd)
        {
            try
            {
                view.Show_loading_indicator(0, true);
                commandForFlex = frameCreator.SendScheduleException(exceptionToAdd);
                if (!workingOnFile)
                {
                    appState = APP_STATE.UPDATEING_EXCEPTION;
                    websocCreator.Send_data(WEBSOC_FLAG.SEND_WEBSOC_DATA, commandForFlex[0].Data, this);
                    lastSendedCommand = new ReceiverCommand(commandForFlex[0].Data);
                    StartTimeoutTimer(1000);
                    view.Show_in_log_box($"Wysyłam: {commandForFlex[0].Data}");
                    commandForFlex.RemoveAt(0);
                }
                else
                {
                    for (var i = 0; i < commandForFlex.Count; i++)
                    {
                        var backupContent = frameCreator.ParseInboundData(commandForFlex[i].Data);

                        LoadDataFromObjectList(backupContent, true, receiverSettings.SerialNumber);
                    }

                    view.Add_exception_to_list(receiverExceptions.Values.ToArray());
                    Save_local_file_data();
                    view.Show_loading_indicator(0, false);
                }
            }
            catch (Exception)
            {
                view.Show_message(5);
                appState = APP_STATE.NORMAL_COMMUNICATION;
            }
        }
        #endregion

        /// <summary>
        /// Finds the lowest exception number from 1 to 16 with no described entry and opens the
        /// editor for it, or shows message 11 when all 16 are taken.
        /// </summary>
        public void ViewCreate_new_exception()
        {
            var schNumber = "1";
            var areExceptionNumbersLeft = false;
            // For example, with described exceptions 1 and 2, number 3 is offered. An entry with a
            // null Description counts as free.
            for (var i = 1; i <= 16; i++)
            {
                var free = true;
                foreach (var ex in receiverExceptions.Values)
                {
                    if (ex.Number == i && ex.Description != null)
                    {
                        free = false;
                        break;
                    }
                }

                if (free)
                {
                    schNumber = i.ToString();
                    areExceptionNumbersLeft = true;
                    break;
                }
            }


            // schNumber defaults to "1", but the editor only opens when a free number was really
            // found.
            if (areExceptionNumbersLeft)
            {
                var newException = new ExceptionEditor(schNumber, this);
                newException.ShowDialog();
            }
            else
            {
                view.Show_message(11);
            }
        }

        /// <summary>
        /// Opens the editor on an existing exception. An unknown number throws
        /// KeyNotFoundException.
        /// </summary>
        public void ViewEdit_exception(int exceptionNumber)
        {
            var edit_exception = new ExceptionEditor();

            edit_exception.Set_exception_data(receiverExceptions[exceptionNumber], this);
            edit_exception.ShowDialog();
        }

        /// <summary>
        /// Like ViewCopy_schedules, but for exceptions. The view is told 3 when nothing new was
        /// copied.
        /// </summary>
        public void ViewCopy_exception(List<int> positions)
        {
            var tmpList = new List<ReceiverScheduleException>();
            var size = exceptionsClipboard.Count;
            foreach (var sched in receiverExceptions.Values)
            {
                if (positions.Contains(sched.Number))
                {
                    tmpList.Add(sched);
                }
            }

            var tab = tmpList.ToArray();
            foreach (var exc in tab)
            {
                var znalazlem = false;
                for (var i = 0; i < exceptionsClipboard.Count; i++)
                {
                    if (exceptionsClipboard[i].Number == exc.Number &&
                        exceptionsClipboard[i].Description == exc.Description)
                    {
                        znalazlem = true;
                        break;
                    }
                }

                if (!znalazlem)
                {
                    exceptionsClipboard.Add(exc);
                }
            }

            view.Clear_all_exception_selection();
            // Same copied/not-copied report as the schedule copy, using 3 for "nothing new".
            if (size != exceptionsClipboard.Count)
            {
                view.Remote_was_copied(0);
            }
            else
            {
                view.Remote_was_copied(3);
            }
        }

        /// <summary>
        /// Copies the selected exceptions to the clipboard, then removes them and their links from
        /// schedules after a warning when any schedule uses them. Connected, this is done with
        /// commands; on a file, in memory.
        /// </summary>
        public void ViewCut_exception(List<int> positions)
        {
            var tmpList = new List<ReceiverScheduleException>();
            var toCut = true;
            var changedSchedules = new List<int>();
            var size = exceptionsClipboard.Count;

            foreach (var sched in receiverExceptions.Values)
            {
                if (positions.Contains(sched.Number))
                {
                    tmpList.Add(sched);
                }
            }

            var tab = tmpList.ToArray();
            foreach (var exc in tab)
            {
                var znalazlem = false;
                for (var i = 0; i < exceptionsClipboard.Count; i++)
                {
                    if (exceptionsClipboard[i].Number == exc.Number &&
                        exceptionsClipboard[i].Description == exc.Description)
                    {
                        znalazlem = true;
                        break;
                    }
                }

                if (!znalazlem)
                {
                    exceptionsClipboard.Add(exc);
                }
            }

            if (!workingOnFile)
            {
                if (appState == APP_STATE.NORMAL_COMMUNICATION)
                {
                    // Collects every schedule that links to a cut exception. A schedule linking to
                    // two of them appears twice.
                    foreach (var exc in positions)
                    {
                        foreach (var sch in receiverSchedules.Values)
                        {
                            if (sch.IncludeExceptions)
                            {
                                foreach (var rel in sch.ExceptionRelations)
                                {
                                    if (rel.ScheduleException.Number == exc)
                                    {
                                        changedSchedules.Add(sch.Number);
                                    }
                                }
                            }
                        }
                    }

                    // The warning is shown only when some schedule would lose a link; Cancel keeps
                    // everything but the clipboard copy.
                    if (changedSchedules.Count > 0)
                    {
                        var header =
                            WarningConfigurator.Get_warning_header(WARNING_ID.DELETE_EXCEPTIONS_ANYWAY);
                        var message = WarningConfigurator.Get_warning_message(WARNING_ID.DELETE_EXCEPTIONS_ANYWAY);
                        var buttons = WarningConfigurator.Get_warning_buttons_text(WARNING_ID.DELETE_EXCEPTIONS_ANYWAY);
                        var dialog = new WarningWindow(header, message, buttons);
                        if (dialog.ShowDialog() == DialogResult.Cancel)
                        {
                            toCut = false;
                        }
                    }

                    // The list is rebuilt as the relations are actually removed. For example,
                    // cutting [1, 2] where schedule 5 links both gives [5, 5].
                    if (toCut)
                    {
                        changedSchedules.Clear();
                        var tmpIndex = new List<int>();
                        foreach (var exc in positions)
                        {
                            tmpIndex.Clear();
                            foreach (var sch in receiverSchedules.Values)
                            {
                                if (sch.IncludeExceptions)
                                {
                                    var tmp = new ReceiverScheduleToExceptionRelation();
                                    var found = false;
                                    foreach (var rel in sch.ExceptionRelations)
                                    {
                                        if (rel.ScheduleException.Number == exc)
                                        {
                                            tmp = rel;
                                            found = true;
                                            break;
                                        }
                                    }

                                    if (found)
                                    {
                                        // The number and the relation are removed together, so
                                        // ExceptionNumbers and ExceptionRelations stay in step.
                                        // Only the first matching relation per schedule is
                                        // removed.
                                        sch.ExceptionNumbers.Remove(tmp.ScheduleException.Number);
                                        sch.ExceptionRelations.Remove(tmp);
                                        if (sch.ExceptionRelations.Count == 0)
                                        {
                                            sch.IncludeExceptions = false;
                                        }

                                        changedSchedules.Add(sch.Number);
                                    }
                                }
                            }
                        }

                        // Changed schedules are resent in full after the clear, so the receiver
                        // drops the links too.
                        var schArr = new ReceiverSchedule[changedSchedules.Count];
                        for (var i = 0; i < changedSchedules.Count; i++)
                        {
                            schArr[i] = receiverSchedules[changedSchedules[i]];
                        }

                        view.Show_loading_indicator(0, true);
                        // The exception clears are sent before the schedule rewrites in one queue.
                        commandForFlex = frameCreator.SendScheduleExceptionClear(positions.ToArray());
                        commandForFlex.AddRange(frameCreator.SendSchedule(schArr));
                        appState = APP_STATE.UPDATEING_EXCEPTION;
                        websocCreator.Send_data(WEBSOC_FLAG.SEND_WEBSOC_DATA, commandForFlex[0].Data, this);
                        lastSendedCommand = new ReceiverCommand(commandForFlex[0].Data);
                        StartTimeoutTimer(1000);
                        view.Show_in_log_box($"Wysyłam: {commandForFlex[0].Data}");
                        commandForFlex.RemoveAt(0);
                    }
                }
                else
                {
                    view.Show_message(3);
                }
            }
            else
            {
                // File branch: the same warning and unlinking, followed by removal from memory and
                // the view.
                foreach (var exc in positions)
                {
                    foreach (var sch in receiverSchedules.Values)
                    {
                        if (sch.IncludeExceptions)
                        {
                            foreach (var rel in sch.ExceptionRelations)
                            {
                                if (rel.ScheduleException.Number == exc)
                                {
                                    changedSchedules.Add(sch.Number);
                                }
                            }
                        }
                    }
                }

                if (changedSchedules.Count > 0)
                {
                    var header = WarningConfigurator.Get_warning_header(WARNING_ID.DELETE_EXCEPTIONS_ANYWAY);
                    var message = WarningConfigurator.Get_warning_message(WARNING_ID.DELETE_EXCEPTIONS_ANYWAY);
                    var buttons = WarningConfigurator.Get_warning_buttons_text(WARNING_ID.DELETE_EXCEPTIONS_ANYWAY);
                    var dialog = new WarningWindow(header, message, buttons);
                    if (dialog.ShowDialog() == DialogResult.Cancel)
                    {
                        toCut = false;
                    }
                }

                // Cancel in the dialog leaves schedules and exceptions as they were, apart from
                // the clipboard copy.
                if (toCut)
                {
                    changedSchedules.Clear();
                    var tmpIndex = new List<int>();
                    foreach (var exc in positions)
                    {
                        tmpIndex.Clear();
                        foreach (var sch in receiverSchedules.Values)
                        {
                            if (sch.IncludeExceptions)
                            {
                                var tmp = new ReceiverScheduleToExceptionRelation();
                                var found = false;
                                foreach (var rel in sch.ExceptionRelations)
                                {
                                    if (rel.ScheduleException.Number == exc)
                                    {
                                        tmp = rel;
                                        found = true;
                                        break;
                                    }
                                }

                                if (found)
                                {
                                    sch.ExceptionNumbers.Remove(tmp.ScheduleException.Number);
                                    sch.ExceptionRelations.Remove(tmp);
                                    if (sch.ExceptionRelations.Count == 0)
                                    {
                                        sch.IncludeExceptions = false;
                                    }

                                    changedSchedules.Add(sch.Number);
                                }
                            }
                        }
                    }

                    // The schedule list is redrawn after each removal, so it shows the links
                    // already dropped.
                    foreach (var ex in positions)
                    {
                        receiverExceptions.Remove(ex);
                        view.Remove_exception_record(ex.ToString());
                        view.AddSchedulesToList(receiverSchedules.Values.ToArray());
                    }

                    Save_local_file_data();
                }
            }

            // Cut reports like copy, using 3 when nothing new reached the clipboard.
            if (size != exceptionsClipboard.Count)
            {
                view.Remote_was_copied(0);
            }
            else
            {
                view.Remote_was_copied(3);
            }
        }

        /// <summary>
        /// Opens the paste window for exceptions, with the numbers that have a described entry.
        /// Connected, it only does so in NORMAL_COMMUNICATION.
        /// </summary>
        public void ViewPaste_exception()
        {
            var pasteException = new ClipboardPasteWindow();
            var freeRecords = new List<int>();
            var allowPass = false;

            if (!workingOnFile)
            {
                if (appState == APP_STATE.NORMAL_COMMUNICATION)
                {
                    foreach (var exc in receiverExceptions.Values)
                    {
                        if (exc.Description != null) freeRecords.Add(exc.Number);
                    }

                    allowPass = true;
                }
                else
                {
                    view.Show_message(3);
                }
            }
            else
            {
                foreach (var exc in receiverExceptions.Values)
                {
                    if (exc.Description != null) freeRecords.Add(exc.Number);
                }

                allowPass = true;
            }

            if (allowPass)
            {
                pasteException.Set_exception_data(exceptionsClipboard, freeRecords, Paste_exception);

                pasteException.ShowDialog();
            }
        }

        /// <summary>
        /// Like Paste_schedules: clipboard items are replaced by copies rebuilt from their frames
        /// and renumbered, then written with Update_exception. Nothing happens when the counts
        /// differ.
        /// </summary>
        public void Paste_exception(List<int> positions, bool clearClip)
        {
            if (exceptionsClipboard.Count == positions.Count)
            {
                for (var i = 0; i < exceptionsClipboard.Count; i++)
                {
                    // Only the first frame and the first parsed object are used for the copy.
                    exceptionsClipboard[i] = (ReceiverScheduleException) frameCreator.ParseInboundData(frameCreator.SendScheduleException(new[] { exceptionsClipboard[i] })[0].Data)[0];
                    exceptionsClipboard[i].Number = positions[i];
                }

                var schArr = new ReceiverScheduleException[exceptionsClipboard.Count];
                exceptionsClipboard.CopyTo(schArr);
                if (clearClip)
                {
                    exceptionsClipboard.Clear();
                    view.Disable_paste_button(2);
                }

                Update_exception(schArr);
            }
        }

        public int ViewGet_clipboard_exception_number()
        {
            return exceptionsClipboard.Count;
        }

        /// <summary>
        /// Deletes exceptions after a warning, which is stronger when schedules link to them.
        /// Connected, it sends clears plus updated schedules; on a file, it updates memory and
        /// saves.
        /// </summary>
        public void ViewDelete_exception(List<int> exceptionNumbers)
        {
            var toDelit = true;
            var changedSchedules = new List<int>();
            if (!workingOnFile)
            {
                foreach (var exc in exceptionNumbers)
                {
                    foreach (var sch in receiverSchedules.Values)
                    {
                        if (sch.IncludeExceptions)
                        {
                            foreach (var rel in sch.ExceptionRelations)
                            {
                                if (rel.ScheduleException.Number == exc)
                                {
                                    changedSchedules.Add(sch.Number);
                                }
                            }
                        }
                    }
                }

                // DELETE_EXCEPTIONS_ANYWAY is used when links would be lost; DELETE_EXCEPTIONS is
                // used otherwise.
                if (changedSchedules.Count > 0)
                {
                    var header = WarningConfigurator.Get_warning_header(WARNING_ID.DELETE_EXCEPTIONS_ANYWAY);
                    var message = WarningConfigurator.Get_warning_message(WARNING_ID.DELETE_EXCEPTIONS_ANYWAY);
                    var buttons = WarningConfigurator.Get_warning_buttons_text(WARNING_ID.DELETE_EXCEPTIONS_ANYWAY);
                    var dialog = new WarningWindow(header, message, buttons);
                    if (dialog.ShowDialog() == DialogResult.Cancel)
                    {
                        toDelit = false;
                    }
                }
                else
                {
                    // Even unlinked exceptions need confirmation; Cancel stops the delete.
                    var header = WarningConfigurator.Get_warning_header(WARNING_ID.DELETE_EXCEPTIONS);
                    var message = WarningConfigurator.Get_warning_message(WARNING_ID.DELETE_EXCEPTIONS);
                    var buttons = WarningConfigurator.Get_warning_buttons_text(WARNING_ID.DELETE_EXCEPTIONS);
                    var dialog = new WarningWindow(header, message, buttons);
                    if (dialog.ShowDialog() == DialogResult.Cancel)
                    {
                        toDelit = false;
                    }
                }

                // Unlinking works as in ViewCut_exception: first matching relation only, with
                // IncludeExceptions cleared once none remain.
                if (toDelit)
                {
                    changedSchedules.Clear();
                    var tmpIndex = new List<int>();
                    foreach (var exc in exceptionNumbers)
                    {
                        tmpIndex.Clear();
                        foreach (var sch in receiverSchedules.Values)
                        {
                            if (sch.IncludeExceptions)
                            {
                                var tmp = new ReceiverScheduleToExceptionRelation();
                                var found = false;
                                foreach (var rel in sch.ExceptionRelations)
                                {
                                    if (rel.ScheduleException.Number == exc)
                                    {
                                        tmp = rel;
                                        found = true;
                                        break;
                                    }
                                }

                                if (found)
                                {
                                    sch.ExceptionNumbers.Remove(tmp.ScheduleException.Number);
                                    sch.ExceptionRelations.Remove(tmp);
                                    if (sch.ExceptionRelations.Count == 0)
                                    {
                                        sch.IncludeExceptions = false;
                                    }

                                    changedSchedules.Add(sch.Number);
                                }
                            }
                        }
                    }

                    view.Show_loading_indicator(0, true);
                    var schArr = new ReceiverSchedule[changedSchedules.Count];
                    for (var i = 0; i < changedSchedules.Count; i++)
                    {
                        schArr[i] = receiverSchedules[changedSchedules[i]];
                    }

                    // Clears go first, then the schedules without the removed links.
                    commandForFlex = frameCreator.SendScheduleExceptionClear(exceptionNumbers.ToArray());
                    commandForFlex.AddRange(frameCreator.SendSchedule(schArr));
                    appState = APP_STATE.UPDATEING_EXCEPTION;
                    websocCreator.Send_data(WEBSOC_FLAG.SEND_WEBSOC_DATA, commandForFlex[0].Data, this);
                    lastSendedCommand = new ReceiverCommand(commandForFlex[0].Data);
                    StartTimeoutTimer(1000);
                    view.Show_in_log_box($"Wysyłam: {commandForFlex[0].Data}");
                    commandForFlex.RemoveAt(0);
                }
            }
            else
            {
                // File branch: the same two warnings, then unlinking, removal from memory and the
                // view, and a save.
                foreach (var exc in exceptionNumbers)
                {
                    foreach (var sch in receiverSchedules.Values)
                    {
                        if (sch.IncludeExceptions)
                        {
                            foreach (var rel in sch.ExceptionRelations)
                            {
                                if (rel.ScheduleException.Number == exc)
                                {
                                    changedSchedules.Add(sch.Number);
                                }
                            }
                        }
                    }
                }

                if (changedSchedules.Count > 0)
                {
                    var header = WarningConfigurator.Get_warning_header(WARNING_ID.DELETE_EXCEPTIONS_ANYWAY);
                    var message = WarningConfigurator.Get_warning_message(WARNING_ID.DELETE_EXCEPTIONS_ANYWAY);
                    var buttons = WarningConfigurator.Get_warning_buttons_text(WARNING_ID.DELETE_EXCEPTIONS_ANYWAY);
                    var dialog = new WarningWindow(header, message, buttons);
                    if (dialog.ShowDialog() == DialogResult.Cancel)
                    {
                        toDelit = false;
                    }
                }
                else
                {
                    var header = WarningConfigurator.Get_warning_header(WARNING_ID.DELETE_EXCEPTIONS);
                    var message = WarningConfigurator.Get_warning_message(WARNING_ID.DELETE_EXCEPTIONS);
                    var buttons = WarningConfigurator.Get_warning_buttons_text(WARNING_ID.DELETE_EXCEPTIONS);
                    var dialog = new WarningWindow(header, message, buttons);
                    if (dialog.ShowDialog() == DialogResult.Cancel)
                    {
                        toDelit = false;
                    }
                }

                // Only after confirmation are schedules touched.
                if (toDelit)
                {
                    changedSchedules.Clear();
                    var tmpIndex = new List<int>();
                    foreach (var exc in exceptionNumbers)
                    {
                        tmpIndex.Clear();
                        foreach (var sch in receiverSchedules.Values)
                        {
                            if (sch.IncludeExceptions)
                            {
                                var tmp = new ReceiverScheduleToExceptionRelation();
                                var found = false;
                                foreach (var rel in sch.ExceptionRelations)
                                {
                                    if (rel.ScheduleException.Number == exc)
                                    {
                                        tmp = rel;
                                        found = true;
                                        break;
                                    }
                                }

                                if (found)
                                {
                                    sch.ExceptionNumbers.Remove(tmp.ScheduleException.Number);
                                    sch.ExceptionRelations.Remove(tmp);
                                    if (sch.ExceptionRelations.Count == 0)
                                    {
                                        sch.IncludeExceptions = false;
                                    }

                                    changedSchedules.Add(sch.Number);
                                }
                            }
                        }
                    }


                    // Removing a number that is not present does nothing in the dictionary but
                    // still updates the view.
                    foreach (var ex in exceptionNumbers)
                    {
                        receiverExceptions.Remove(ex);
                        view.Remove_exception_record(ex.ToString());
                        view.AddSchedulesToList(receiverSchedules.Values.ToArray());
                    }

                    Save_local_file_data();
                }
            }
        }

        /// <summary>
        /// Events exist only for a connected receiver; in file mode this returns null.
        /// </summary>
        public ReceiverEvent[] Get_receiver_events()
        {
            return !workingOnFile ? receiverEvents.Values.ToArray() : null;
        }
        #endregion

        #region Operacje na pilotach

        #region IRemoteEditorCallback

        /// <summary>
        /// Opens the add-remote window for a connected receiver. If the remotes have not been
        /// downloaded, it first offers to download them; accepting starts the download instead of
        /// opening the window.
        /// </summary>
        public void ViewAdd_remote()
        {
            if (!workingOnFile)
            {
                if (appState == APP_STATE.NORMAL_COMMUNICATION)
                {
                    // Only a synchronized list gives a reliable set of taken positions.
                    if (remotesSynchronized)
                    {
                        appState = APP_STATE.ADDING_REMOTE_CONTROLLER;
                        buttonPressCnt = 3;
                        currentlyAddedRc = "";
                        currentlyAddedRcType = "";
                        addedRcList = new List<SimpleRcRepresentation>();
                        // Every position except the input channel counts as taken, so
                        // Get_free_record offers only unused ones.
                        receiverTakenRcRecords = new List<int>();
                        foreach (var rc in receiverControllers.Values)
                        {
                            if (!((object) rc is Flex868ManualController))
                            {
                                receiverTakenRcRecords.Add(rc.Position);
                            }
                        }

                        addWindow = new AddRemoteControllerWindow(this);
                        addWindow.ShowDialog();
                    }
                    else
                    {
                        // Synchronization is recommended but not forced; only OK starts the
                        // download.
                        var header = WarningConfigurator.Get_warning_header(WARNING_ID.SYNCHRO_RECOMMENDED);
                        var message = WarningConfigurator.Get_warning_message(WARNING_ID.SYNCHRO_RECOMMENDED);
                        var buttons = WarningConfigurator.Get_warning_buttons_text(WARNING_ID.SYNCHRO_RECOMMENDED);
                        var dialog = new WarningWindow(header, message, buttons);
                        // OK clears the local list and requests the controllers; the add window is
                        // not opened this time.
                        if (dialog.ShowDialog() == DialogResult.OK)
                        {
                            receiverControllers.Clear();
                            view.ClearControllersSheet();
                            view.UpdateControllersQty(0);
                            view.UpdateControllerNavigator(0);
                            view.ClearControllersSelection();
                            view.Show_loading_indicator(0, true);
                            appState = APP_STATE.DOWNLOADING_REMOTES;
                            // FetchControllers is called twice, once to send and once to record
                            // the frame for retransmit; both calls use item 0.
                            websocCreator.Send_data(WEBSOC_FLAG.DELAYED_SEND_WEBSOC_DATA, frameCreator.FetchControllers()[0].Data,
                                this);
                            lastSendedCommand = new ReceiverCommand(frameCreator.FetchControllers()[0].Data);
                            return;
                        }

                        // Declining the download opens the add window on the unsynchronized list.
                        appState = APP_STATE.ADDING_REMOTE_CONTROLLER;
                        buttonPressCnt = 3;
                        currentlyAddedRc = "";
                        currentlyAddedRcType = "";
                        addedRcList = new List<SimpleRcRepresentation>();
                        receiverTakenRcRecords = new List<int>();
                        foreach (var rc in receiverControllers.Values)
                        {
                            if (!((object) rc is Flex868ManualController))
                            {
                                receiverTakenRcRecords.Add(rc.Position);
                            }
                        }

                        addWindow = new AddRemoteControllerWindow(this);
                        addWindow.ShowDialog();
                    }
                }
                else
                {
                    view.Show_message(3);
                }
            }
            else
            {
                view.Show_message(-1, Messages.This_function_not_work);
            }
        }

        /// <summary>
        /// Opens the import window on the current remotes. Connected and unsynchronized, it first
        /// offers a download, like ViewAdd_remote; on a file, it opens at once.
        /// </summary>
        public void ViewImport_remotes()
        {
            if (!workingOnFile)
            {
                if (!remotesSynchronized)
                {
                    var header = WarningConfigurator.Get_warning_header(WARNING_ID.SYNCHRO_RECOMMENDED);
                    var message = WarningConfigurator.Get_warning_message(WARNING_ID.SYNCHRO_RECOMMENDED);
                    var buttons = WarningConfigurator.Get_warning_buttons_text(WARNING_ID.SYNCHRO_RECOMMENDED);
                    var dialog = new WarningWindow(header, message, buttons);
                    // OK starts the download with a 1 s timeout and returns; the import window is
                    // not shown.
                    if (dialog.ShowDialog() == DialogResult.OK)
                    {
                        receiverControllers.Clear();
                        view.ClearControllersSheet();
                        view.UpdateControllersQty(0);
                        view.UpdateControllerNavigator(0);
                        view.ClearControllersSelection();
                        view.Show_loading_indicator(0, true);
                        appState = APP_STATE.DOWNLOADING_REMOTES;
                        websocCreator.Send_data(WEBSOC_FLAG.DELAYED_SEND_WEBSOC_DATA, frameCreator.FetchControllers()[0].Data,
                            this);
                        lastSendedCommand = new ReceiverCommand(frameCreator.FetchControllers()[0].Data);
                        StartTimeoutTimer(1000);
                        return;
                    }

                    // Declining the download still opens the import window, but only in
                    // NORMAL_COMMUNICATION.
                    if (appState == APP_STATE.NORMAL_COMMUNICATION)
                    {
                        var importRemotes =
                            new ImportRemotesWindow(receiverControllers.Values.ToArray(), this);
                        importRemotes.ShowDialog();
                    }
                    else
                    {
                        view.Show_message(3);
                        return;
                    }
                }
                else
                {
                    if (appState == APP_STATE.NORMAL_COMMUNICATION)
                    {
                        var importRemotes =
                            new ImportRemotesWindow(receiverControllers.Values.ToArray(), this);
                        importRemotes.ShowDialog();
                    }
                    else
                    {
                        view.Show_message(3);
                    }
                }
            }
            else
            {
                // File mode has no state to check, so the window opens directly.
                var importRemotes =
                    new ImportRemotesWindow(receiverControllers.Values.ToArray(), this);
                importRemotes.ShowDialog();
            }
        }

        /// <summary>
        /// Opens the remote editor on the remotes with the given serials, or on all of them when
        /// allSelected. Message 17 is shown when nothing matches.
        /// </summary>
        public void ViewEdit_remotes(string[] serials, bool allSelected)
        {
            // Holds the Position of every remote in memory and goes to the editor together with
            // the selection.
            var chQty = new List<int>();
            var edit_remote = new RemoteEditor();
            foreach (var ch in receiverControllers.Values)
            {
                chQty.Add(ch.Position);
            }

            var rcList = new List<RemoteController>();
            foreach (var rc in receiverControllers.Values)
            {
                // The non-short-circuit | checks the serial even when allSelected is true; the
                // result is the same as ||.
                if (serials.Contains(rc.SerialNumber) | allSelected)
                {
                    rcList.Add(rc);
                }
            }

            // With no match, the editor is not opened.
            if (rcList.Count > 0)
            {
                edit_remote.Set_remotes_data(rcList.ToArray(), chQty, this);
                edit_remote.ShowDialog();
            }
            else
            {
                view.Show_message(17);
            }
        }

        /// <summary>
        /// Adds the selected remotes to the clipboard, skipping any serial already there whatever
        /// its type. The view is told 0 if anything was added, 1 if not.
        /// </summary>
        public void ViewCopy_remotes(string[] serials, string[] types, bool allSelected)
        {
            var size = remotesClipboard.Count;
            var listRc = new List<RemoteController>();
            foreach (var rc in receiverControllers.Values)
            {
                if (serials.Contains(rc.SerialNumber) | allSelected)
                {
                    listRc.Add(rc);
                }
            }

            // Duplicates are judged by serial alone here, unlike Paste_remotes, which also
            // compares types.
            foreach (var rc in listRc)
            {
                var found = false;
                for (var i = 0; i < remotesClipboard.Count; i++)
                {
                    if (remotesClipboard[i].SerialNumber == rc.SerialNumber)
                    {
                        found = true;
                        break;
                    }
                }

                if (!found)
                {
                    remotesClipboard.Add(rc);
                }
            }

            view.ClearControllersSelection();
            // Reports like the schedule copy, with 1 meaning "no new remotes".
            if (size != remotesClipboard.Count)
            {
                view.Remote_was_copied(0);
            }
            else
            {
                view.Remote_was_copied(1);
            }
        }

        /// <summary>
        /// Copies the selected remotes to the clipboard and removes them: connected, by sending
        /// remove requests (only in NORMAL_COMMUNICATION); on a file, from memory and the view,
        /// followed by a save.
        /// </summary>
        public void ViewCut_remotes(string[] serials, bool allSelected)
        {
            var size = remotesClipboard.Count;
            if (!workingOnFile)
            {
                if (appState == APP_STATE.NORMAL_COMMUNICATION)
                {
                    var tmpList = new List<ReceiverController>();
                    foreach (var rc in receiverControllers.Values)
                    {
                        if (serials.Contains(rc.SerialNumber) | allSelected)
                        {
                            tmpList.Add(rc);
                        }
                    }

                    foreach (var rc in tmpList)
                    {
                        var found = false;
                        for (var i = 0; i < remotesClipboard.Count; i++)
                        {
                            if (remotesClipboard[i].SerialNumber == rc.SerialNumber)
                            {
                                found = true;
                                break;
                            }
                        }

                        if (!found)
                        {
                            remotesClipboard.Add(rc);
                        }
                    }


                    // Connected, the dictionary is not changed here; only the remove requests are
                    // queued and the first is sent.
                    commandForFlex = frameCreator.RequestControllerRemove(tmpList.ToArray());
                    appState = APP_STATE.DELETING_CONTROLLERS;
                    websocCreator.Send_data(WEBSOC_FLAG.SEND_WEBSOC_DATA, commandForFlex[0].Data, this);
                    lastSendedCommand = new ReceiverCommand(commandForFlex[0].Data);
                    StartTimeoutTimer(1000);
                }
                else
                {
                    view.Show_message(3);
                }
            }
            else
            {
                // The file branch selects by serial only.
                var tmpList = new List<ReceiverController>();
                foreach (var rc in receiverControllers.Values)
                {
                    if (serials.Contains(rc.SerialNumber))
                    {
                        tmpList.Add(rc);
                    }
                }

                foreach (var rc in tmpList)
                {
                    var found = false;
                    for (var i = 0; i < remotesClipboard.Count; i++)
                    {
                        if (remotesClipboard[i].SerialNumber == rc.SerialNumber)
                        {
                            found = true;
                            break;
                        }
                    }

                    if (!found)
                    {
                        remotesClipboard.Add(rc);
                    }
                }

                // Removal by Position also drops the view row for each cut remote.
                foreach (var rc in tmpList)
                {
                    view.RemoveControllerRecord(rc.Position);
                    receiverControllers.Remove(rc.Position);
                }

                Save_local_file_data();
            }

            if (size != remotesClipboard.Count)
            {
                view.Remote_was_copied(0);
            }
            else
            {
                view.Remote_was_copied(1);
            }
        }

        /// <summary>
        /// Opens the paste window with the remote clipboard and the positions of all remotes in
        /// memory. Connected, it only does so in NORMAL_COMMUNICATION.
        /// </summary>
        public void ViewPaste_remotes()
        {
            var pasteRemote = new ClipboardPasteWindow();
            var freeRecords = new List<int>();
            var allowPass = true;

            // allowPass starts true and is only cleared when a connected receiver is busy.
            if (!workingOnFile)
            {
                if (appState == APP_STATE.NORMAL_COMMUNICATION)
                {
                    foreach (var rc in receiverControllers.Values)
                    {
                        freeRecords.Add(rc.Position);
                    }
                }
                else
                {
                    allowPass = false;
                    view.Show_message(3);
                }
            }
            else
            {
                // The file branch builds the same position list without a state check.
                foreach (var rc in receiverControllers.Values)
                {
                    freeRecords.Add(rc.Position);
                }
            }

            if (allowPass)
            {
                pasteRemote.Set_remotes_data(remotesClipboard, freeRecords, Paste_remotes);
                pasteRemote.ShowDialog();
            }
        }

        /// <summary>
        /// Copies of the remotes (made through their frames) get their target positions, so the
        /// remotes they were copied from keep theirs. Any with the same serial and concrete type
        /// already in memory are dropped and reported with message 18. The rest go through
        /// Update_remote_controllers.
        /// </summary>
        public void Paste_remotes(List<int> positions, bool clearClip)
        {
            if (remotesClipboard.Count == positions.Count)
            {
                for (var i = 0; i < remotesClipboard.Count; i++)
                {
                    // The round trip through SendController and ParseInboundData gives a separate
                    // object, so setting Position does not move the original remote.
                    remotesClipboard[i] = (ReceiverController) frameCreator.ParseInboundData(frameCreator.SendController(new[] { remotesClipboard[i] })[0].Data)[0];
                    remotesClipboard[i].Position = positions[i];
                }

                var rcArr = new ReceiverController[remotesClipboard.Count];
                remotesClipboard.CopyTo(rcArr);

                // Remotes whose serial and concrete type already exist in memory are left out; the
                // rest are written.
                var pending = new List<ReceiverController>();
                var duplicated = false;
                foreach (var rc in remotesClipboard)
                {
                    var addMe = false;
                    foreach (var checkRc in receiverControllers.Values)
                    {
                        // For example, a Hex remote with serial "123" is skipped if a Hex "123"
                        // exists, but pasted if only a Standard "123" does.
                        if (checkRc.SerialNumber.Equals(rc.SerialNumber) && checkRc.GetType() == rc.GetType())
                        {
                            addMe = true;
                            break;
                        }
                    }

                    if (!addMe)
                    {
                        pending.Add(rc);
                    }
                    else
                    {
                        duplicated = true;
                    }
                }

                var arrPremotes = new ReceiverController[pending.Count];
                pending.CopyTo(arrPremotes);
                // The clipboard is cleared after the pending array is built, so clearing does not
                // empty what gets written.
                if (clearClip)
                {
                    remotesClipboard.Clear();
                    view.Disable_paste_button(0);
                }

                if (duplicated)
                {
                    view.Show_message(18);
                }

                // ADD_ALL_RECORDS is 1, so the write path runs without the save-to-file offer.
                Update_remote_controllers(ADD_ALL_RECORDS, arrPremotes);
            }
        }

        /// <summary>
        /// Deletes remotes by position after a confirmation. Connected, it sends remove requests;
        /// on a file, it removes them from memory and the view and saves. Message 6 is shown on any
        /// error.
        /// </summary>
        public void ViewDelete_remotes(string[] positions, bool allSelected)
        {
            // An empty position array does nothing, even when allSelected is true.
            if (positions.Length > 0)
            {
                var header = WarningConfigurator.Get_warning_header(WARNING_ID.DELETE_REMOTES);
                var message = WarningConfigurator.Get_warning_message(WARNING_ID.DELETE_REMOTES);
                var buttons = WarningConfigurator.Get_warning_buttons_text(WARNING_ID.DELETE_REMOTES);
                var dialog = new WarningWindow(header, message, buttons);
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        ReceiverController[] remotesToDelete;
                        // The placeholders are all Standard and carry only the Position to remove.
                        if (!allSelected)
                        {
                            remotesToDelete = new ReceiverController[positions.Length];
                            for (var i = 0; i < positions.Length; i++)
                            {
                                remotesToDelete[i] = new Standard();
                                remotesToDelete[i].Position = Convert.ToInt32(positions[i]);
                            }
                        }
                        else
                        {
                            // With allSelected, every position in memory is removed, whatever the
                            // positions array holds.
                            remotesToDelete = new ReceiverController[receiverControllers.Count];
                            var tab = receiverControllers.Keys.ToArray();
                            for (var i = 0; i < receiverControllers.Count; i++)
                            {
                                remotesToDelete[i] = new Standard();
                                remotesToDelete[i].Position = tab[i];
                            }
                        }

                        // A position string that is not a number throws in Convert.ToInt32 above,
                        // and the catch shows message 6.
                        commandForFlex = frameCreator.RequestControllerRemove(remotesToDelete);
                        if (!workingOnFile)
                        {
                            view.Show_in_log_box("Start deleting controllers");
                            // Pinging is paused while the deletions are in flight.
                            hid.Set_communication_flag(PELLEBEX_FLAG.PING_STATUS, false);
                            appState = APP_STATE.DELETING_CONTROLLERS;
                            websocCreator.Send_data(WEBSOC_FLAG.DELAYED_SEND_WEBSOC_DATA, commandForFlex[0].Data,
                                this);
                            lastSendedCommand = new ReceiverCommand(commandForFlex[0].Data);
                            StartTimeoutTimer(1000);
                        }
                        else
                        {
                            // The file branch removes only the listed positions, matching each
                            // against every remote.
                            var removingRemotes = new List<RemoteController>();
                            foreach (var num in positions)
                            {
                                foreach (var rc in receiverControllers.Values)
                                {
                                    if (rc.Position == Convert.ToInt32(num))
                                    {
                                        removingRemotes.Add(rc);
                                    }
                                }
                            }

                            foreach (var rc in removingRemotes)
                            {
                                view.RemoveControllerRecord(rc.Position);
                                receiverControllers.Remove(rc.Position);
                            }

                            view.UpdateControllersQty(receiverControllers.Count);
                            view.UpdateControllerNavigator(receiverControllers.Count);
                            view.ClearControllersSelection();
                            Save_local_file_data();
                        }
                    }
                    catch (Exception)
                    {
                        // Any failure returns the state to normal, so the next command is
                        // accepted.
                        view.Show_message(6);
                        appState = APP_STATE.NORMAL_COMMUNICATION;
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Clears the local remotes and downloads them again from the receiver. It only runs in
        /// NORMAL_COMMUNICATION, and on a file it shows message 16.
        /// </summary>
        public void ViewGet_remotes_from_flex()
        {
            if (!workingOnFile)
            {
                if (appState == APP_STATE.NORMAL_COMMUNICATION)
                {
                    view.Show_loading_indicator(0, true);
                    // The local list and the view are cleared before the request, so only
                    // downloaded remotes will show.
                    receiverControllers.Clear();
                    view.ClearControllersSheet();
                    view.ClearControllersSelection();
                    view.UpdateControllersQty(0);
                    view.UpdateControllerNavigator(0);


                    appState = APP_STATE.DOWNLOADING_REMOTES;
                    websocCreator.Send_data(WEBSOC_FLAG.DELAYED_SEND_WEBSOC_DATA, frameCreator.FetchControllers()[0].Data,
                        this);
                    lastSendedCommand = new ReceiverCommand(frameCreator.FetchControllers()[0].Data);
                    StartTimeoutTimer(1000);
                }
                else
                {
                    view.Show_message(3);
                }
            }
            else
            {
                // Message 16 is the file-mode answer; no download is attempted.
                view.Show_message(16);
            }
        }

        /// <summary>
        /// Saves the in-memory receiver to workPath\backupName with the parts selected by the
        /// backupContent bits. On success, the view reloads its backup list.
        /// </summary>
        public void ViewCreate_new_backup_file(string workPath, string backupName, int backupContent)
        {
            var bcontent = SetBackupContent(backupContent);

            flexReceiver = new Flex868();
            // The new object is replaced at once, so flexReceiver is receiverSettings itself and
            // the collections filled below belong to the settings object.
            flexReceiver = receiverSettings;
            foreach (var ch in receiverChannels.Values)
            {
                flexReceiver.Channels.Add(ch);
            }

            // Controllers are rebuilt every time: the input channel first, then every remote.
            flexReceiver.Controllers = new HashSet<ReceiverController>();
            flexReceiver.Controllers.Add(receiverInputChannel);
            foreach (var rc in receiverControllers.Values)
            {
                flexReceiver.Controllers.Add(rc);
            }

            // Schedules and exceptions are cleared before refilling, so they are not added twice
            // across saves.
            flexReceiver.Schedules.Clear();
            foreach (var schdl in receiverSchedules.Values)
            {
                flexReceiver.Schedules.Add(schdl);
            }

            flexReceiver.ScheduleExceptions.Clear();
            foreach (var exc in receiverExceptions.Values)
            {
                flexReceiver.ScheduleExceptions.Add(exc);
            }

            // The path is joined with a backslash, so workPath should not end with one.
            var result = FlexFileManager.SaveReceiverDataToFile(workPath + "\\" + backupName, flexReceiver, bcontent);

            if (result.status == 0)
            {
                view.Reload_backups();
            }
            else
            {
                view.Show_message(-1, Messages.Error_while_backing_up);
            }
        }

        /// <summary>
        /// Saves a controllers-only backup of the chosen remotes, or of all of them when
        /// allMemSelected, to the full path in workPath. Only failures are reported.
        /// </summary>
        public void ViewCreate_new_controllers_backup_file(string workPath, string[] controlersSerialList,
            bool allMemSelected)
        {
            // Bit 8 maps to CONTROLLERS alone, though the settings, channels and schedules are
            // still put into flexReceiver.
            var bcontent = SetBackupContent(8);

            flexReceiver = new Flex868();
            flexReceiver = receiverSettings;
            foreach (var ch in receiverChannels.Values)
            {
                flexReceiver.Channels.Add(ch);
            }

            flexReceiver.Controllers = new HashSet<ReceiverController>();
            flexReceiver.Controllers.Add(receiverInputChannel);
            foreach (var rc in receiverControllers.Values)
            {
                // Selection is by serial, so every remote with a listed serial is included
                // whatever its type.
                if (allMemSelected || controlersSerialList.Contains(rc.SerialNumber))
                {
                    flexReceiver.Controllers.Add(rc);
                }
            }

            flexReceiver.Schedules.Clear();
            foreach (var schdl in receiverSchedules.Values)
            {
                flexReceiver.Schedules.Add(schdl);
            }

            flexReceiver.ScheduleExceptions.Clear();
            foreach (var exc in receiverExceptions.Values)
            {
                flexReceiver.ScheduleExceptions.Add(exc);
            }

            var result = FlexFileManager.SaveReceiverDataToFile(workPath, flexReceiver, bcontent);
            if (result.status != 0)
            {
                view.Show_message(-1, Messages.Error_while_backing_up);
            }
        }

        /// <summary>
        /// Maps view bits to backup parts: 1 settings, 2 channels, 4 input channel, 8 controllers,
        /// 16 schedules with exceptions. For example, 9 gives SETTINGS | CONTROLLERS. Other bits
        /// are ignored.
        /// </summary>
        private BackupContents SetBackupContent(int ust)
        {
            var result = (BackupContents) 0;
            if ((ust & 1) != 0)
            {
                result |= BackupContents.SETTINGS;
            }

            if ((ust & 2) != 0)
            {
                result |= BackupContents.CHANNELS;
            }

            if ((ust & 4) != 0)
            {
                result |= BackupContents.INPUT_CHANNEL;
            }

            if ((ust & 8) != 0)
            {
                result |= BackupContents.CONTROLLERS;
            }

            if ((ust & 16) != 0)
            {
                result |= BackupContents.SCHEDULES_WITH_EXCEPTIONS;
            }

            return result;
        }

        /// <summary>
        /// Restores a backup file to the connected receiver. The file is merged into memory, turned
        /// into commands by CreateCommandList, and the first is sent with RESTORING_BACKUP set. It
        /// only runs when connected and in NORMAL_COMMUNICATION.
        /// </summary>
        public async void ViewRestore_backup_file(string backupPath, bool overwrite)
        {
            if (!workingOnFile && appState == APP_STATE.NORMAL_COMMUNICATION)
            {
                // The queue is emptied first; if the file cannot be read or merged it stays empty
                // and nothing is sent.
                commandForFlex.Clear();
                var backupContent = await FlexFileManager.GetDataFromFileAsync(backupPath);

                if (backupContent.Count > 0)
                {
                    // The merge uses serial 0, so a Flex868 in the backup sets the settings' Id
                    // and SerialNumber to 0. overwrite decides whether the receiver name is taken
                    // from the file.
                    if (LoadDataFromObjectList(backupContent, overwrite) == 0)
                    {
                        commandForFlex = CreateCommandList(backupContent, overwrite);
                    }
                }

                // An empty command list, after a failed read, merge or build, ends the restore
                // without any message.
                if (commandForFlex.Count > 0)
                {
                    view.Show_loading_indicator(0, true);
                    // When the third command is a SCHEDULE_CLEAR, the local remote list and the
                    // view are emptied.
                    if (commandForFlex.Count >= 3 && commandForFlex[2].Type == ReceiverCommandType.SCHEDULE_CLEAR)
                    {
                        receiverControllers.Clear();
                        view.FillControllersSheet(receiverControllers.Values.ToList());
                        view.UpdateControllersQty(receiverControllers.Count);
                        view.UpdateControllerNavigator(receiverControllers.Count);
                    }

                    // The first command's type decides the timeout and whether hid looks for the
                    // next command itself. This mirrors ViewSend_next_frame_to_flex.
                    if (commandForFlex[0].Type == ReceiverCommandType.REMOTE_UPDATE)
                    {
                        updateRemote = true;
                        needToCheckCommandBuffer = false;
                        StartTimeoutTimer(1000);
                    }
                    else
                    {
                        updateRemote = false;
                        if (commandForFlex[0].Type == ReceiverCommandType.SCHEDULE_UPDATE ||
                            commandForFlex[0].Type == ReceiverCommandType.SCHEDULE_EXCEPTION_UPDATE)
                        {
                            needToCheckCommandBuffer = false;
                            StartTimeoutTimer(1000);
                        }
                        else
                        {
                            // For other types no timer is started; instead hid is asked to check
                            // for the next command after the send.
                            needToCheckCommandBuffer = true;
                        }
                    }

                    // Saved so ViewSend_next_pice_of_websocet_data can restore the value for later
                    // pieces of this frame.
                    needToCheckTemp = needToCheckCommandBuffer;
                    appState = APP_STATE.RESTORING_BACKUP;
                    // The head is left in the queue; ViewSend_next_frame_to_flex drops it when
                    // moving on.
                    websocCreator.Send_data(WEBSOC_FLAG.SEND_WEBSOC_DATA, commandForFlex[0].Data, this);
                    lastSendedCommand = new ReceiverCommand(commandForFlex[0].Data);
                    view.Show_in_log_box($"Restoring backup (start) sending: {commandForFlex[0].Data}");
                }
            }
        }
        #endregion

        #region Operacje związane z lokalnym plikiem przechowywania danych

        /// <summary>
        /// Reacts to receiver status reported by hid: ready, bootloader, needs time, or card
        /// disconnected.
        /// </summary>
        public void HidSet_flex_status(FLEX_STATUS flag, bool state)
        {
            switch (flag)
            {
                // READY always ends bootloader mode. A full reconnect only happens when the state
                // was DISCONNECTED.
                case FLEX_STATUS.READY:
                {
                    flexInBootMode = false;
                    view.Show_bootloader_mode(false);
                    // The reconnect mirrors an attach in Flex_connection_status_change, without
                    // setting CHECK_FLEX_CONDITION. With a file open, only the reconnect button is
                    // shown.
                    if (appState == APP_STATE.DISCONNECTED)
                    {
                        appState = APP_STATE.FLEX_ATTACHED;
                        if (!workingOnFile)
                        {
                            view.Clear_all_ui_data();
                            view.ShowConnectingIndicator();
                            view.Show_loading_indicator(0, true);
                            hid.Set_communication_flag(PELLEBEX_FLAG.MAINTAIN_COMMUNICATION, true);
                            hid.Set_communication_flag(PELLEBEX_FLAG.PING_STATUS, true);
                            view.Show_reconnect_button(false);
                        }
                        else
                        {
                            view.Show_reconnect_button(true);
                        }
                    }

                    break;
                }
                // BOOTMODE sets the state and shows the menu and device panel with the current
                // settings, labelled as a wired connection.
                case FLEX_STATUS.BOOTMODE:
                {
                    flexInBootMode = state;
                    appState = APP_STATE.BOOTLOADER_MODE;
                    view.ShowMenu(true);
                    view.ShowDeviceInfo(receiverSettings.Description, receiverSettings.Id.ToString(),
                        EConnectionSource.WIRED);
                    view.Show_bootloader_mode(true);
                    view.Show_loading_indicator(0, false);
                    break;
                }
                // NEED_TIME marks the link as broken, so the next ViewSend_next_frame_to_flex
                // resends the last command. It also discards the half-sent frame and asks hid to
                // send the current time.
                case FLEX_STATUS.NEED_TIME:
                {
                    brokenCommunication = true;
                    // During an event download the parser is also reset, so a partly received
                    // frame is dropped and can arrive again in full.
                    if (appState == APP_STATE.DOWNLOADING_EVENTS)
                    {
                        websocParser.Reset_parser();
                        view.Show_in_log_box("Reset parsera, czekamy na ponowienie ramki przez Flexa");
                    }

                    // Resetting the creator stops any outbound frame in progress.
                    websocCreator.Reset_creator();
                    hid.Set_communication_flag(PELLEBEX_FLAG.SEND_CURRENT_TIME_TO_FLEX, true);
                    break;
                }
                // No action is taken for this status.
                case FLEX_STATUS.CARD_DISCONNECTED:
                {
                    break;
                }
            }
        }

        /// <summary>
        /// Routes inbound bytes to the HTTP parser in bootloader mode, otherwise to the websocket
        /// parser; both call back into this presenter.
        /// </summary>
        public void HidProvide_flex_data(byte[] inputBuffer)
        {
            if (!flexInBootMode)
            {
                websocParser.Parse_data(inputBuffer, this);
            }
            else
            {
                websocParser.HtmlParse_data(inputBuffer, this);
            }
        }

        #region save_load_local file

        /// <summary>
        /// Rewrites the working file from the in-memory state. Settings and input channel are
        /// always written; channels, events, remotes and schedules only when present. If the save
        /// reports a different file name, the working path follows it.
        /// </summary>
        private void Save_local_file_data()
        {
            // With no working file there is nothing to save.
            if (workFileName.Length > 0)
            {
                // The temp directory is named by the receiver Id, so the Id must be set before
                // saving.
                FlexFileManager.ClearTempDirectory(receiverSettings.Id.ToString());
                var backupContentToSave = BackupContents.SETTINGS | BackupContents.INPUT_CHANNEL;

                // flexReceiver becomes receiverSettings itself, so its collections are cleared and
                // rebuilt on every save.
                flexReceiver = receiverSettings;
                flexReceiver.Controllers = new HashSet<ReceiverController>();
                flexReceiver.Controllers.Add(receiverInputChannel);
                // Channels and Events may be null on a loaded settings object and are created here
                // before use.
                if (flexReceiver.Channels == null)
                {
                    flexReceiver.Channels = new HashSet<ReceiverChannel>();
                }
                else
                {
                    flexReceiver.Channels.Clear();
                }

                flexReceiver.Schedules.Clear();
                flexReceiver.ScheduleExceptions.Clear();
                if (flexReceiver.Events == null)
                {
                    flexReceiver.Events = new HashSet<ReceiverEvent>();
                }
                else
                {
                    flexReceiver.Events.Clear();
                }

                // Each optional part is added to the content flags only when it has entries, so
                // empty parts are left out of the file.
                if (receiverChannels.Count > 0)
                {
                    backupContentToSave |= BackupContents.CHANNELS;
                    foreach (var ch in receiverChannels.Values)
                    {
                        flexReceiver.Channels.Add(ch);
                    }
                }

                if (receiverEvents.Count > 0)
                {
                    backupContentToSave |= BackupContents.EVENTS;
                    foreach (var ev in receiverEvents.Values)
                    {
                        flexReceiver.Events.Add(ev);
                    }
                }

                if (receiverControllers.Count > 0)
                {
                    backupContentToSave |= BackupContents.CONTROLLERS;
                    foreach (var rc in receiverControllers.Values)
                    {
                        flexReceiver.Controllers.Add(rc);
                    }
                }

                // Schedules and exceptions share one flag; either being present writes both.
                if (receiverSchedules.Count > 0 || receiverExceptions.Count > 0)
                {
                    backupContentToSave |= BackupContents.SCHEDULES_WITH_EXCEPTIONS;
                    foreach (var sc in receiverSchedules.Values)
                    {
                        flexReceiver.Schedules.Add(sc);
                    }

                    foreach (var sc in receiverExceptions.Values)
                    {
                        flexReceiver.ScheduleExceptions.Add(sc);
                    }
                }

                // status other than 0 is logged and the working path is left as it is.
                var result = FlexFileManager.SaveReceiverDataToFile(workFileName, flexReceiver, backupContentToSave);
                if (result.status != 0)
                {
                    view.Show_in_log_box(result.errorMessage);
                }
                else
                {
                    // For example, with workFileName "folder\old.dat" and result.fileName
                    // "new.dat", the path becomes "folder\new.dat". Message 14 is shown and the
                    // device panel updated.
                    if (!workFileName.Contains(result.fileName))
                    {
                        workFileName = System.IO.Path.Combine(System.IO.Path.GetDirectoryName(workFileName), result.fileName);
                        view.Show_message(14, result.fileName);
                        view.ShowDeviceInfo(result.fileName, workFileName, EConnectionSource.LOCAL_FILE);
                    }
                }
            }
        }

        /// <summary>
        /// Saves and leaves file mode; does nothing when no file is open.
        /// </summary>
        public void Save_and_close_local_file()
        {
            if (workingOnFile)
            {
                Save_local_file_data();
                workingOnFile = false;
            }
        }

        #endregion

        #endregion

        #region Bootloader

        /// <summary>
        /// Lets the view know whether the receiver is in bootloader mode.
        /// </summary>
        public bool ViewGet_bootloader_mode_status()
        {
            return flexInBootMode;
        }

        /// <summary>
        /// Starts a firmware update from a file, connected only. It opens the file, resets
        /// progress, stops pinging, and asks hid to switch to boot mode before the transfer begins.
        /// </summary>
        public void ViewStart_firmware_update(string firmwareFilePath)
        {
            if (!workingOnFile)
            {
                // The stream stays open for the transfer; ViewCancel_update disposes it.
                fileStream = File.OpenRead(firmwareFilePath);
                view.Show_in_log_box($"Start aktualizacji ({firmwareFilePath})");
                fileAddress = 0;
                updatePercent = 0;
                // Each data piece is 912 bytes. For example, a 91200-byte file gives 1% per piece.
                singleDataPicePercent = (double) 912 / fileStream.Length * 100;
                view.Show_update_progress_window(true);
                view.Show_update_progress(0, true);

                // Pinging is stopped so it does not interleave with the transfer.
                appState = APP_STATE.BOOT_START_UPDATE;
                hid.Set_communication_flag(PELLEBEX_FLAG.PING_STATUS, false);
                hid.Set_communication_flag(PELLEBEX_FLAG.SWITCH_PELLEBEX_TO_BOOT_MODE, true);

                // A receiver not in bootloader mode is asked to enter it, and its first message
                // there starts the transfer; one already in it, as after a cancelled update, starts
                // at once. The flag is set before the request goes out, so HidProvide_flex_data
                // switches to HTTP parsing at once.
                if (!flexInBootMode)
                {
                    flexInBootMode = true;
                    var test = frameCreator.StartBootloadMode()[0].Data;
                    view.Show_in_log_box($"Wysyłam: {test}");
                    websocCreator.Send_data(WEBSOC_FLAG.SEND_WEBSOC_DATA, test, this);
                    lastSendedCommand = new ReceiverCommand(test);
                    // Entering the bootloader gets a longer 3 s timeout than normal commands.
                    StartTimeoutTimer(3000);
                }
                else
                {
                    Start_boot_transfer();
                }
            }
        }

        #endregion

        #region Operacje na liście eventów

        /// <summary>
        /// Clears local events and downloads them from the receiver. It only runs in
        /// NORMAL_COMMUNICATION; in file mode it does nothing.
        /// </summary>
        public void ViewGet_events_from_flex()
        {
            if (!workingOnFile)
            {
                if (appState == APP_STATE.NORMAL_COMMUNICATION)
                {
                    view.Show_loading_indicator(0, true);
                    view.Clear_all_events();
                    numOfEvents = 0;
                    view.UpdateEventsQty(numOfEvents);
                    receiverEvents.Clear();
                    // In DOWNLOADING_EVENTS, Timer_Elapsed ends the download at the first timeout
                    // without retrying.
                    appState = APP_STATE.DOWNLOADING_EVENTS;
                    websocCreator.Send_data(WEBSOC_FLAG.DELAYED_SEND_WEBSOC_DATA,
                        frameCreator.FetchEvents()[0].Data,
                        this);
                    lastSendedCommand = new ReceiverCommand(frameCreator.FetchEvents()[0].Data);
                    // The 1 s timer restarts on every StartTimeoutTimer call.
                    StartTimeoutTimer(1000);
                }
                else
                {
                    view.Show_message(3);
                }
            }
        }

        /// <summary>
        /// Asks the receiver to erase all events. The state is DOWNLOADING_EVENTS, so a timeout
        /// ends it without a retry.
        /// </summary>
        public void ViewFormat_events_memory()
        {
            if (!workingOnFile)
            {
                if (appState == APP_STATE.NORMAL_COMMUNICATION)
                {
                    view.Show_loading_indicator(0, true);
                    view.Clear_all_events();
                    numOfEvents = 0;
                    view.UpdateEventsQty(numOfEvents);
                    receiverEvents.Clear();
                    appState = APP_STATE.DOWNLOADING_EVENTS;
                    websocCreator.Send_data(WEBSOC_FLAG.DELAYED_SEND_WEBSOC_DATA,
                        frameCreator.RequestAllEventsRemove()[0].Data, this);
                    lastSendedCommand = new ReceiverCommand(frameCreator.RequestAllEventsRemove()[0].Data);
                    // Erasing gets a 20 s timeout.
                    StartTimeoutTimer(20000);
                }
                else
                {
                    view.Show_message(3);
                }
            }
        }

        #endregion

        #region DOL 4.6 Manual control and Functional inputs

        /// <summary>
        /// Returns the channel's description, or "" for a channel number not in memory.
        /// </summary>
        public string ViewGet_channel_description(int channelNumber)
        {
            if (receiverChannels.ContainsKey(channelNumber))
            {
                return receiverChannels[channelNumber].Description;
            }

            return "";
        }

        /// <summary>
        /// Asks the receiver to activate one channel. Only the state is checked; appState is not
        /// changed and no timeout is started.
        /// </summary>
        public void ViewRequest_channel_activation(int chNum)
        {
            if (!workingOnFile)
            {
                if (appState == APP_STATE.NORMAL_COMMUNICATION)
                {
                    // The first argument is null and only the channel number is given.
                    commandForFlex = frameCreator.RequestChannelActivation(null, new[] {chNum});
                    websocCreator.Send_data(WEBSOC_FLAG.SEND_WEBSOC_DATA,
                        commandForFlex[0].Data, this);
                    lastSendedCommand = new ReceiverCommand(commandForFlex[0].Data);
                    view.Show_in_log_box($"Wysyłam: {commandForFlex[0].Data}");
                    // The head is dropped right after sending, so the queue is empty again
                    // afterwards.
                    commandForFlex.RemoveAt(0);
                }
                else
                {
                    view.Show_message(3);
                }
            }
        }

        #endregion

        #region DOL 4.7 Basic operating settings *** DOL 4.8 Channel setting/testing ***

        /// <summary>
        /// Sends basic settings. Connected, they go with a main-settings request in one frame. On a
        /// file, the frame is parsed back, merged and saved. An invalid PIN is replaced by "0000"
        /// when no PIN is required, and blocks the send when one is.
        /// </summary>
        public void ViewSend_properties_to_flex(List<string> propertiesList)
        {
            // propertiesList[1] is the PIN slot, so the list needs at least two items when the PIN
            // is invalid.
            if (!pinValidOk)
            {
                if (!pinIsRequired)
                {
                    propertiesList[1] = "0000";
                }
                else
                {
                    view.Show_message(CORRECT_PIN_VALUE);
                    return;
                }
            }

            // Connected: the settings and a request for the updated main settings go out together.
            if (!workingOnFile)
            {
                view.Show_loading_indicator(0, true);
                // The second argument is false when connected and true in the file branch below.
                var frame = FrameCreator.Create_properties_frame(propertiesList, false);
                frame += FrameCreator.Create_main_settings_request_frame();

                websocCreator.Send_data(WEBSOC_FLAG.SEND_WEBSOC_DATA, frame, this);
                lastSendedCommand = new ReceiverCommand(frame);
                StartTimeoutTimer(1000);

                // Channels and input channel are reset here, to be filled again from the reply to
                // the main-settings request.
                receiverChannels.Clear();
                receiverInputChannel = new Flex868ManualController();
                // This state waits for the main-settings reply that the combined frame asks for.
                appState = APP_STATE.WAITING_FOR_MAIN_SETTINGS;
                view.Show_in_log_box($"Wysyłam: {frame}");
            }
            else
            {
                // A file edit started while another is still running is refused with message 13.
                if (!fileOperationInProgress)
                {
                    fileOperationInProgress = true;
                    var frame = FrameCreator.Create_properties_frame(propertiesList, true);
                    var commands = frameCreator.ParseInboundData(frame);

                    // receiverSettings.Id is passed as the serial, so the merge keeps the current
                    // Id and serial.
                    if (commands.Count > 0 &&
                        LoadDataFromObjectList(commands, true, receiverSettings.Id) == 0)
                    {
                        Save_local_file_data();
                        fileOperationInProgress = false;
                    }
                }
                else
                {
                    // Message 13 tells the user an earlier file edit is still in progress.
                    view.Show_message(FILE_OPERATION_IN_PROGRESS);
                }
            }
        }

        /// <summary>
        /// Channel counterpart of ViewSend_properties_to_flex without the PIN check. Connected, it
        /// sends channels plus a main-settings request; on a file, it parses, merges and saves.
        /// </summary>
        public void ViewSend_channels_to_flex(List<string> propertiesList)
        {
            if (!workingOnFile)
            {
                view.Show_loading_indicator(0, true);
                var frame = FrameCreator.Create_channels_frame(propertiesList);
                frame += FrameCreator.Create_main_settings_request_frame();
                websocCreator.Send_data(WEBSOC_FLAG.SEND_WEBSOC_DATA, frame, this);
                lastSendedCommand = new ReceiverCommand(frame);
                StartTimeoutTimer(1000);
                receiverChannels.Clear();
                receiverInputChannel = new Flex868ManualController();
                appState = APP_STATE.WAITING_FOR_MAIN_SETTINGS;
                view.Show_in_log_box($"Wysyłam: {frame}");
            }
            else
            {
                if (!fileOperationInProgress)
                {
                    fileOperationInProgress = true;
                    var frame = FrameCreator.Create_channels_frame(propertiesList);
                    var commands = frameCreator.ParseInboundData(frame);

                    if (commands.Count > 0 &&
                        LoadDataFromObjectList(commands, true, receiverSettings.Id) == 0)
                    {
                        Save_local_file_data();
                        fileOperationInProgress = false;
                    }
                }
                else
                {
                    view.Show_message(FILE_OPERATION_IN_PROGRESS);
                }
            }
        }

        #endregion

        #region DOL 4.9 Input/outputs settings

        /// <summary>
        /// Input counterpart of ViewSend_channels_to_flex. The file branch does not set
        /// fileOperationInProgress before it runs.
        /// </summary>
        public void ViewSend_input_to_flex(List<string> inputParams)
        {
            if (!workingOnFile)
            {
                view.Show_loading_indicator(0, true);
                var frame = FrameCreator.Create_input_frame(inputParams);
                frame += FrameCreator.Create_main_settings_request_frame();
                websocCreator.Send_data(WEBSOC_FLAG.SEND_WEBSOC_DATA, frame, this);
                lastSendedCommand = new ReceiverCommand(frame);
                StartTimeoutTimer(1000);
                receiverChannels.Clear();
                receiverInputChannel = new Flex868ManualController();
                appState = APP_STATE.WAITING_FOR_MAIN_SETTINGS;
                view.Show_in_log_box($"Wysyłam: {frame}");
            }
            else
            {
                if (!fileOperationInProgress)
                {
                    var frame = FrameCreator.Create_input_frame(inputParams);
                    var commands = frameCreator.ParseInboundData(frame);

                    if (commands.Count > 0 &&
                        LoadDataFromObjectList(commands, true, receiverSettings.Id) == 0)
                    {
                        Save_local_file_data();
                        fileOperationInProgress = false;
                    }
                }
                else
                {
                    view.Show_message(FILE_OPERATION_IN_PROGRESS);
                }
            }
        }

        #endregion

        /// <summary>
        /// Called when hid wants the next piece of the current frame. It restores the one-shot
        /// check flag and continues the frame already held by the creator, using the HTTP sender in
        /// bootloader mode.
        /// </summary>
        public void ViewSend_next_pice_of_websocet_data()
        {
            // Set_webcreator_flag cleared needToCheckCommandBuffer after the previous piece; this
            // puts the command's value back for this piece.
            needToCheckCommandBuffer = needToCheckTemp;
            // An empty string tells the creator to go on with the data it already holds.
            if (!flexInBootMode)
            {
                websocCreator.Send_data(WEBSOC_FLAG.SEND_WEBSOC_DATA, "", this);
            }
            else
            {
                websocCreator.Send_http_data(WEBSOC_FLAG.SEND_WEBSOC_DATA, "", this);
            }
        }

        /// <summary>
        /// Moves the queue on: drops the command just confirmed and sends the next. After a
        /// NEED_TIME, it resends the last frame first. When the queue is empty, it fetches the
        /// configuration and waits for main settings.
        /// </summary>
        public void ViewSend_next_frame_to_flex()
        {
            // For example, with queue [A, B], one call drops A and sends B; the next drops B and,
            // with the queue empty, fetches the configuration.
            if (commandForFlex.Count > 0)
            {
                commandForFlex.RemoveAt(0);
            }

            // brokenCommunication alone is enough to send, even with an empty queue, since the
            // last frame is put back.
            if (commandForFlex.Count > 0 || brokenCommunication)
            {
                // The flag is cleared as it is used, so the resend happens only once.
                if (brokenCommunication)
                {
                    brokenCommunication = false;
                    commandForFlex.Insert(0, lastSendedCommand);
                }

                var lastSend = commandForFlex[0].Data;
                // Timeouts depend on the type: REMOTE_UPDATE, SCHEDULE_UPDATE and
                // SCHEDULE_EXCEPTION_UPDATE get 1 s and SCHEDULE_CLEAR gets 5 s. Other types get
                // no timer, and hid checks for the next command itself.
                if (commandForFlex[0].Type == ReceiverCommandType.REMOTE_UPDATE)
                {
                    updateRemote = true;
                    needToCheckCommandBuffer = false;
                    StartTimeoutTimer(1000);
                }
                else
                {
                    updateRemote = false;
                    if (commandForFlex[0].Type == ReceiverCommandType.SCHEDULE_UPDATE ||
                        commandForFlex[0].Type == ReceiverCommandType.SCHEDULE_EXCEPTION_UPDATE ||
                        commandForFlex[0].Type == ReceiverCommandType.SCHEDULE_CLEAR)
                    {
                        // Clearing schedules is given five times the usual wait.
                        if (commandForFlex[0].Type == ReceiverCommandType.SCHEDULE_CLEAR)
                        {
                            StartTimeoutTimer(5000);
                        }
                        else
                        {
                            StartTimeoutTimer(1000);
                        }

                        needToCheckCommandBuffer = false;
                    }
                    else
                    {
                        // Commands without a timer rely on hid asking for the next command after
                        // sending.
                        needToCheckCommandBuffer = true;
                    }
                }

                // Saved for ViewSend_next_pice_of_websocet_data, which restores it before later
                // pieces.
                needToCheckTemp = needToCheckCommandBuffer;
                // The new head stays in the queue until the next call drops it.
                websocCreator.Send_data(WEBSOC_FLAG.DELAYED_SEND_WEBSOC_DATA, lastSend, this);
                lastSendedCommand = new ReceiverCommand(lastSend);
                view.Show_in_log_box($"Restoring backup (next frame) - wysyła: {lastSend}");
            }
            else
            {
                // With everything sent, the configuration is fetched again so the view shows what
                // the receiver now holds.
                view.Show_in_log_box("Wszystko wyslane. Wracamy do normal communication");
                appState = APP_STATE.WAITING_FOR_MAIN_SETTINGS;
                websocCreator.Send_data(WEBSOC_FLAG.DELAYED_SEND_WEBSOC_DATA, frameCreator.FetchConfiguration()[0].Data,
                    this);
                lastSendedCommand = new ReceiverCommand(frameCreator.FetchConfiguration()[0].Data);
                StartTimeoutTimer(1000);
                needToCheckTemp = false;
            }
        }

        /// <summary>
        /// Abandons a firmware update: the file is disposed and the progress window closed.
        /// flexInBootMode is left set, so the next ViewStart_firmware_update starts the transfer at
        /// once.
        /// </summary>
        public void ViewCancel_update()
        {
            view.Show_in_log_box("Anulowanie aktualizacji!!!\r\n");
            // The null-conditional call handles a cancel when no file was opened.
            fileStream?.Dispose();
            fileStream = null;
            // The state goes straight back to normal; no message is sent to the receiver here.
            appState = APP_STATE.NORMAL_COMMUNICATION;
            view.Show_update_progress_window(false);
        }

        /// <summary>
        /// Cancels synchronization and stops the reply timeout, so no retry follows the cancel.
        /// lastSendedCommand is set to the configuration fetch.
        /// </summary>
        public void ViewCancel_synchronization()
        {
            view.Show_in_log_box("Anulowanie synchronizacji!!!\r\n");
            StopTimeoutTimer();
            appState = APP_STATE.NORMAL_COMMUNICATION;
            view.ShowMenu(false);

            // The cancel-fetch frame is sent at once; no timer runs after it.
            websocCreator.Send_data(WEBSOC_FLAG.SEND_WEBSOC_DATA, frameCreator.CancelFetch()[0].Data, this);
            lastSendedCommand = new ReceiverCommand(frameCreator.FetchConfiguration()[0].Data);
            view.Show_loading_indicator(0, false);
            view.Show_reconnect_button(true);

            // Lets Force_restart_connection restart the dialogue later; without this flag that
            // method does nothing.
            canceledSynchro = true;
        }

        /// <summary>
        /// Restarts the dialogue after a cancelled synchronization by fetching the configuration
        /// with a 1 s timeout. The flag is cleared, so a second call does nothing.
        /// </summary>
        public void Force_restart_connection()
        {
            if (canceledSynchro)
            {
                appState = APP_STATE.WAITING_FOR_MAIN_SETTINGS;
                websocCreator.Send_data(WEBSOC_FLAG.SEND_WEBSOC_DATA, frameCreator.FetchConfiguration()[0].Data, this);
                lastSendedCommand = new ReceiverCommand(frameCreator.FetchConfiguration()[0].Data);
                StartTimeoutTimer(1000);
                canceledSynchro = false;
            }
        }

        #region PIN operations ............................................>

        /// <summary>
        /// Re-allows PIN entry and asks the view for the receiver's PIN, with Get_pin_info as the
        /// callback for the answer.
        /// </summary>
        private void Require_a_pin(string pin)
        {
            pinAllow = true;
            view.Show_pin_required(pin, Get_pin_info);
        }

        /// <summary>
        /// Only status 0 is handled; any other status leaves everything as it is.
        /// </summary>
        private void Get_pin_info(int status)
        {
            switch (status)
            {
                // Status 0 disconnects: communication stops, the state becomes DISCONNECTED and
                // the reconnect button is shown.
                case 0:
                    pinAllow = false;
                    appState = APP_STATE.DISCONNECTED;
                    view.ShowMenu(false);
                    view.Show_loading_indicator(0, false);
                    hid.Set_communication_flag(PELLEBEX_FLAG.MAINTAIN_COMMUNICATION, false);
                    hid.Set_communication_flag(PELLEBEX_FLAG.PING_STATUS, false);
                    view.Show_reconnect_button(true);
                    // With flexAttached false, the next attach report of true counts as a change
                    // and starts a fresh connection.
                    flexAttached = false;
                    flexConnected = false;
                    canceledSynchro = false;
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Clears the connection flags, so the next Flex_connection_status_change(true) is not
        /// ignored as a repeat and runs as a first connection.
        /// </summary>
        public void Prepare_reconnect()
        {
            flexAttached = false;
            flexConnected = false;
            firstConnection = true;
        }
    }
}
