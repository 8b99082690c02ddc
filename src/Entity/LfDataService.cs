/*
 * Keeps one working Flex868 model in memory and moves it between backup files, parsed websocket
 * frames and the callers that read or edit it. Create_new_receiver, Load_data_from_file,
 * Load_data_from_websocket and the remote-controller frame methods all write into the shared
 * receiver field. Load_backup_data_from_file does not touch receiver; it turns a backup into a
 * list of ReceiverCommand objects built by the shared translator. Most getters and editors
 * dereference receiver and its lists without checks, so one of the creating or loading methods
 * must run first. The manual controller sits both inside receiver.Controllers and in globalManual,
 * and every lookup, count and clear filters it in or out by type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DTM.CloudFlex.Models.Receivers;
using DTM.CloudFlex.Models.Receivers.Protocols;
using DTM.CloudFlex.Models.Receivers.Controllers;
using DTM.CloudFlex.Models.Receivers.Schedules;
using DTM.CloudFlex.Models.Receivers.Events;
using DTM.CloudFlex.Models;
using DTM.CloudFlex.Backend;

namespace PELLEBEX.Entity
{
    /// <summary>
    /// Holds mutable state shared across calls (the working receiver, the last-seen records and the
    /// last command value), so the order of calls matters and one instance is not guarded for
    /// concurrent use.
    /// </summary>
    internal class LfDataService
    {
        /// <summary>
        /// Snapshot of the controller list taken at the end of a successful Load_data_from_file.
        /// Load_data_from_websocket copies it back into receiver whenever a receiver record
        /// arrives.
        /// </summary>
        Flex868 fileReceiver = new Flex868();
        /// <summary>
        /// Rebuilt from scratch on every Load_backup_data_from_file call and used only to collect
        /// the records that are turned into commands.
        /// </summary>
        Flex868 backupReceiver = new Flex868();
        /// <summary>
        /// The working model. It stays null until Create_new_receiver, Load_data_from_file or a
        /// receiver record from Load_data_from_websocket sets it.
        /// </summary>
        Flex868 receiver = null;
        
        /// <summary>
        /// The manual controller currently in use. It is kept in step with the one stored in
        /// receiver.Controllers by every path that replaces it, and Save_receiver_data_in_to_backup
        /// puts it first in the saved list.
        /// </summary>
        Flex868ManualController globalManual = null;

        List<RemoteController> remoteImage = null;
        /// <summary>
        /// Most recent remote controller added by a file or websocket load, returned as is by
        /// Get_last_added_controller.
        /// </summary>
        RemoteController lastController = null;
        List<ReceiverSchedule> scheduleImage = null;
        /// <summary>
        /// Last schedule, exception and event received over the websocket. Each is overwritten per
        /// record, so after a multi-record frame it holds the final one.
        /// </summary>
        ReceiverSchedule lastScheduler = null;
        ReceiverScheduleException lastException = null;
        ReceiverEvent lastEvent = null;

        /// <summary>
        /// One translator instance is shared by the websocket parsing methods and the
        /// backup-to-command conversion.
        /// </summary>
        Flex868Translator translator = new Flex868Translator();

        /// <summary>
        /// Written by Get_command_from_websocket_frame and read by Get_command_value, so the value
        /// belongs to the most recently parsed frame.
        /// </summary>
        string commandValue = "";
        /// <summary>
        /// Description kept across file loads. When Load_data_from_file is called with
        /// overwriteName false, it is written back onto the freshly loaded receiver.
        /// </summary>
        string receiverName = "";

        /// <summary>
        /// Replaces receiver with a default model: one manual controller with one input button,
        /// four channels, 30 schedule slots and 16 exception slots, all slots with null Description
        /// so they count as free. Events is left unset; Get_events_count tolerates that, but
        /// Get_events does not.
        /// </summary>
        public void Create_new_receiver()
        {
            receiver = new Flex868();
            receiver.Controllers = new List<ReceiverController>();
            receiver.Channels = new List<ReceiverChannel>();
            receiver.Schedules = new List<ReceiverSchedule>();
            receiver.ScheduleExceptions = new List<ReceiverScheduleException>();

            // Fixed identity values. The same Mac value is also written by
            // Load_data_from_websocket and Save_receiver_data_in_to_backup.
            receiver.GalacticCode = "FFFF";
            receiver.Description = "Created by LoclaFlex 2";
            receiver.SerialNumber = 325;
            receiver.Id = 325;
            receiver.Discriminator = "Flex868";
            receiver.Mac = "FFFFFFFFFFFF";
            receiver.FirmwareVersion = 206;

            // This channel is linked only to the input button and is never added to
            // receiver.Channels, so it does not count toward the four channels built below.
            ReceiverChannel channel = new ReceiverChannel
            {
                Number = 1,
                Mode = ReceiverChannelMode.None
            };
            ReceiverControllerButton inputButton = new ReceiverControllerButton
            {
                Description = "Input",
                InputStatusActiveDescription = "Active",
                InputStatusDescription = "Input status",
                InputStatusInactiveDescription = "Inactive",
                Number = 1,
                Channels = new List<ReceiverChannel>()
            };
            inputButton.Channels.Add(channel);
            // Becomes both globalManual and the first entry of receiver.Controllers. Id,
            // SerialNumber and Position are all 1.
            globalManual = new Flex868ManualController();
            globalManual.Buttons = new List<ReceiverControllerButton>();
            globalManual.Buttons.Add(inputButton);
            globalManual.Id = 1;
            globalManual.SerialNumber = "1";
            globalManual.Position = 1;
            globalManual.Description = "";
            globalManual.IsActivated = true;
            receiver.Controllers.Add(globalManual);
            // One second, shared as the channel activation time and the initial time of every
            // schedule.
            TimeSpan globalTime = new TimeSpan(0, 0, 1);
            // Runs for i = 1..4, giving channels numbered 1 to 4 described "C1" to "C4", all in
            // Manual mode.
            for(int i=1; i < 5; i++)
            {
                ReceiverChannel ch = new ReceiverChannel
                {
                    Description = "C"+i,
                    Mode = ReceiverChannelMode.Manual,
                    ActivationTime = globalTime,
                    Number = i
                };
                receiver.Channels.Add(ch);
            } 

            // Slots numbered 1 to 30. The 30 matches the limit Get_first_empty_schedule_slot pads
            // up to.
            for(int i=0; i<30; i++)
            {
                ReceiverSchedule schedule = new ReceiverSchedule()
                {
                    Number = i + 1,
                    Description = null,
                    Time = globalTime
                };
                receiver.Schedules.Add(schedule);
            }
            // Exception slots numbered 1 to 16. Their null Description marks them empty for
            // Get_first_empty_exception_slot and Get_taken_exception_recoreds.
            for(int i=0; i<16; i++)
            {
                ReceiverScheduleException exception = new ReceiverScheduleException()
                {
                    Number = i + 1,
                    Description = null
                };
                receiver.ScheduleExceptions.Add(exception);
            } 
        }

        /// <summary>
        /// Restores a backup file into receiver by walking the parsed records in order and merging
        /// each by type. It returns true only if the whole walk finishes without an exception; on
        /// failure it returns false and receiver may already be partly changed.
        /// </summary>
        public bool Load_data_from_file(string fileName, bool overwriteName)
        {
            bool loaded =false;
            try {
                BackupPackage bp = new BackupPackage();
                bp.Path = fileName;
                ReceiverBackupProvider rbp = new ReceiverBackupProvider();
                List<object> parsedData = rbp.RestoreBackup(bp);

                // Gives the branches below lists to add into even when records arrive before any
                // Flex868 record, or when the file has none.
                if(receiver==null) {
                    receiver = new Flex868();
                    receiver.Controllers = new List<ReceiverController>();
                    receiver.Channels = new List<ReceiverChannel>();
                }

                for (int i = 0; i < parsedData.Count; i++)
                {
                    // A Flex868 record replaces the whole receiver object. Controllers, channels
                    // and schedules that came earlier in parsedData stay on the object it
                    // replaced, so only records after it end up in receiver.
                    if (parsedData[i] is Flex868)
                    {
                        receiver = (Flex868)parsedData[i];
                        // With overwriteName true, the file's description is remembered in
                        // receiverName. With false, the remembered name overrides the one from the
                        // file.
                        if (overwriteName) {
                            receiverName = receiver.Description;
                        }
                        else {
                            receiver.Description = receiverName;
                        }
                    }
                    // Manual controllers also match ReceiverController and are skipped here,
                    // because the branch further down handles them.
                    if (parsedData[i] is ReceiverController)
                    {
                        if(receiver.Controllers == null) {receiver.Controllers = new List<ReceiverController>();}
                        if (!(parsedData[i] is Flex868ManualController))
                        {
                            receiver.Controllers.Add((ReceiverController)parsedData[i]);
                            lastController = ((RemoteController)parsedData[i]);
                        }
                    }
                    if (parsedData[i] is ReceiverChannel)
                    {
                        if(receiver.Channels == null) {
                            receiver.Channels = new List<ReceiverChannel>();
                        }
                        receiver.Channels.Add((ReceiverChannel)parsedData[i]);
                    }

                    // Any manual controller already in the list is removed before the new one is
                    // added, so receiver keeps at most one manual controller, and globalManual
                    // follows it.
                    if (parsedData[i] is Flex868ManualController)
                    {
                        if(receiver.Controllers == null) {receiver.Controllers = new List<ReceiverController>();}
                        if(receiver.Controllers.Count>0)
                        {
                            // Iterates over an array copy because removing from a List while
                            // enumerating it throws InvalidOperationException.
                            var controllersArray = new ReceiverController[receiver.Controllers.Count];
                            receiver.Controllers.CopyTo(controllersArray, 0);
                            foreach(ReceiverController rc in controllersArray)
                            {
                                if(rc as Flex868ManualController != null)
                                {
                                    receiver.Controllers.Remove(rc);
                                }
                            }
                        }
                        receiver.Controllers.Add((Flex868ManualController)parsedData[i]);
                        globalManual = (Flex868ManualController)parsedData[i];
                    }
                    if (parsedData[i] is ReceiverSchedule)
                    {
                        if(receiver.Schedules == null) {
                            receiver.Schedules = new List<ReceiverSchedule>();
                        }
                        // A schedule that arrives with exception relations gets IncludeExceptions
                        // switched on. Check_schedules_for_exception only looks at schedules with
                        // that flag.
                        if(((ReceiverSchedule)parsedData[i]).ExceptionRelations.Count > 0) {
                            ((ReceiverSchedule)parsedData[i]).IncludeExceptions = true;
                        }
                        receiver.Schedules.Add((ReceiverSchedule)parsedData[i]);
                    }
                    if (parsedData[i] is ReceiverScheduleException)
                    {
                        if(receiver.ScheduleExceptions == null) {
                            receiver.ScheduleExceptions = new List<ReceiverScheduleException>();
                        }
                        // Exceptions with a null Description are empty slots and are dropped. A
                        // file with only empty slots therefore leaves ScheduleExceptions empty,
                        // and Get_first_empty_exception_slot then answers "1".
                        if(((ReceiverScheduleException)parsedData[i]).Description != null) {
                            receiver.ScheduleExceptions.Add((ReceiverScheduleException)(parsedData[i]));
                        }
                    }
                }
                // receiver can only be null here if a Flex868 record itself was null, so this
                // almost always records success.
                if(receiver != null) {
                    loaded = true;
                    fileReceiver = new Flex868();
                    fileReceiver.Controllers=new List<ReceiverController>();
                    if(receiver.Controllers != null) {
                        // Copies into a new list so later adds and removes on receiver.Controllers
                        // do not change the snapshot. The controller objects themselves are
                        // shared.
                        var cons = new ReceiverController[receiver.Controllers.Count];
                        receiver.Controllers.CopyTo(cons,0);
                        foreach(var c in cons) {
                            fileReceiver.Controllers.Add(c);
                        }
                    }
                }
            }
            catch(Exception){

            }
            return loaded;
        }

        /// <summary>
        /// Turns a backup file into the ordered list of commands needed to push it to a device.
        /// Receiver and channel commands are built per record, controller commands per controller,
        /// and schedules and exceptions follow as two batches at the end. receiver is not modified,
        /// only globalManual.
        /// </summary>
        public List<ReceiverCommand> Load_backup_data_from_file(string backupPath, bool overwriteName)
        {
            List<ReceiverCommand> allCmds = new List<ReceiverCommand>();
            try {
                BackupPackage bp = new BackupPackage();
                bp.Path = backupPath;
                ReceiverBackupProvider rbp = new ReceiverBackupProvider();
                List<object> parsedData = rbp.RestoreBackup(bp);

                // Starts from empty lists on every call, so records from an earlier backup never
                // leak into this one.
                backupReceiver = new Flex868();
                backupReceiver.Controllers = new List<ReceiverController>();
                backupReceiver.Channels = new List<ReceiverChannel>();
                backupReceiver.Schedules = new List<ReceiverSchedule>();
                backupReceiver.ScheduleExceptions = new List<ReceiverScheduleException>();

                Flex868ManualController tempManual = new Flex868ManualController();
                // What the backup holds is read from the file extension. A path without '.' makes
                // Substring(-1) throw, and the catch then returns an empty list.
                BackupContents bContent = BackupPackagesStorage.GetBackupContentsFromExtension(backupPath.Substring(backupPath.LastIndexOf('.')));

                allCmds.Clear();
                // When the backup carries remote controllers, the list starts with commands that
                // remove all existing remotes, so the restored ones do not mix with those already
                // stored.
                if ((bContent & BackupContents.LastRemoteController) == BackupContents.LastRemoteController) {                    
                    allCmds = translator.RequestAllRemoteControllersRemove();
                }

                for (int i = 0; i < parsedData.Count; i++)
                {
                    if (parsedData[i] is Flex868)
                    {
                        // Only these settings are carried over into backupReceiver before the
                        // translator builds the receiver commands. overwriteName is passed on to
                        // the translator.
                        backupReceiver.Description = ((Flex868)parsedData[i]).Description;
                        backupReceiver.Pin = ((Flex868)parsedData[i]).Pin;
                        backupReceiver.IsPinActive = ((Flex868)parsedData[i]).IsPinActive;
                        backupReceiver.IsGalacticCodeActive = ((Flex868)parsedData[i]).IsGalacticCodeActive;
                        backupReceiver.GalacticCode = ((Flex868)parsedData[i]).GalacticCode;
                        backupReceiver.AutoClockSync = ((Flex868)parsedData[i]).AutoClockSync;
                        backupReceiver.DenyNewRemotes = ((Flex868)parsedData[i]).DenyNewRemotes;
                        backupReceiver.FirmwareVersion = ((Flex868)parsedData[i]).FirmwareVersion;
                        backupReceiver.NetworkMode = ((Flex868)parsedData[i]).NetworkMode;
                        backupReceiver.AutoSummerTimeChange = ((Flex868)parsedData[i]).AutoSummerTimeChange;
                        backupReceiver.DoNotSendOfflineEvents = ((Flex868)parsedData[i]).DoNotSendOfflineEvents;
                        allCmds.AddRange(translator.SendReceiver(backupReceiver, overwriteName));
                    }
                    if (parsedData[i] is ReceiverChannel)
                    {
                        backupReceiver.Channels.Add((ReceiverChannel)parsedData[i]);
                        allCmds.AddRange(translator.SendChannel((ReceiverChannel)parsedData[i]));
                    }

                    // The manual controller produces its own controller commands and becomes the
                    // service-wide globalManual.
                    if (parsedData[i] is Flex868ManualController)
                    {
                        backupReceiver.Controllers.Add((Flex868ManualController)parsedData[i]);
                        allCmds.AddRange(translator.SendController((Flex868ManualController)parsedData[i]));
                        tempManual = (Flex868ManualController)parsedData[i];
                        globalManual = (Flex868ManualController)parsedData[i];
                    }
                    // Remote controllers are sent one command group per record, in the order the
                    // file lists them.
                    if (parsedData[i] is ReceiverController && !(parsedData[i] is Flex868ManualController))
                    {
                        backupReceiver.Controllers.Add((ReceiverController)parsedData[i]);
                        allCmds.AddRange(translator.SendController((ReceiverController)parsedData[i]));
                    }
                    // Schedules are only collected here. They are sent together after the loop, so
                    // their commands always come after every per-record command.
                    if (parsedData[i] is ReceiverSchedule)
                    {
                        backupReceiver.Schedules.Add((ReceiverSchedule)parsedData[i]);
                    }
                    if (parsedData[i] is ReceiverScheduleException)
                    {
                        // As in Load_data_from_file, exceptions with a null Description are empty
                        // slots and are not sent.
                        if(((ReceiverScheduleException)parsedData[i]).Description != null) {
                            backupReceiver.ScheduleExceptions.Add((ReceiverScheduleException)(parsedData[i]));
                        }
                    }
                }
                if(backupReceiver.Schedules.Count > 0) {
                    allCmds.AddRange(translator.SendSchedule(backupReceiver.Schedules.ToArray()));
                }
                if(backupReceiver.ScheduleExceptions.Count > 0) {
                    allCmds.AddRange(translator.SendScheduleException(backupReceiver.ScheduleExceptions.ToArray()));
                }
            }
            catch(Exception) {
                // Any failure discards commands built so far, so the caller gets either the full
                // list or an empty one.
                allCmds.Clear();
            }
            return allCmds;
        }

        /// <summary>
        /// Merges the records parsed from one websocket frame into receiver. The result is a bit
        /// mask of the record kinds seen: receiver 0x1, manual controller 0x2, channel 0x4, remote
        /// 0x8, event 0x10, schedule 0x20, exception 0x40. For example, a frame with a receiver and
        /// two channels returns 0x1 | 0x4 = 5. The result is -1 if anything threw, with earlier
        /// records already applied.
        /// </summary>
        public int Load_data_from_websocket(string webData, string id)
        {
            int rcrdsToSave=0;
            string saveJunk = webData;

            try {
                List<Object> rcvdItems = translator.ParseInboundData(webData);
                for(int i = 0; i < rcvdItems.Count; i++)
                {
                    if(rcvdItems[i] is Flex868)
                    {
                        // The first receiver record becomes receiver itself. Later ones only copy
                        // settings onto the existing object, so its other lists survive.
                        if(receiver == null) {
                            receiver = (Flex868)rcvdItems[i];
                            // id must be numeric. Convert.ToInt64 throws on anything else, and the
                            // method then returns -1.
                            receiver.Id = Convert.ToInt64(id);
                            receiver.Mac = "FFFFFFFFFFFF";
                            receiver.SerialNumber = Convert.ToInt64(id);
                        }
                        else {
                            receiver.Description = ((Flex868)rcvdItems[i]).Description;
                            receiver.AutoClockSync = ((Flex868)rcvdItems[i]).AutoClockSync;
                            receiver.AutoSummerTimeChange = ((Flex868)rcvdItems[i]).AutoSummerTimeChange;
                            receiver.DenyNewRemotes = ((Flex868)rcvdItems[i]).DenyNewRemotes;
                            receiver.DoNotSendOfflineEvents = ((Flex868)rcvdItems[i]).DoNotSendOfflineEvents;
                            receiver.GalacticCode = ((Flex868)rcvdItems[i]).GalacticCode;
                            receiver.Id = Convert.ToInt64(id);
                            receiver.IsGalacticCodeActive = ((Flex868)rcvdItems[i]).IsGalacticCodeActive;
                            receiver.IsPinActive = ((Flex868)rcvdItems[i]).IsPinActive;
                            receiver.IsSummerTime = ((Flex868)rcvdItems[i]).IsSummerTime;
                            receiver.Mac = "FFFFFFFFFFFF";
                            receiver.Pin = ((Flex868)rcvdItems[i]).Pin;
                            receiver.SerialNumber = Convert.ToInt64(id);
                            receiver.FirmwareVersion = ((Flex868)rcvdItems[i]).FirmwareVersion;
                        }
                        // On every receiver record, the controller list is replaced with a fresh
                        // copy of the snapshot from the last file load, dropping controllers added
                        // since then.
                        if(fileReceiver.Controllers != null) {
                            receiver.Controllers = new List<ReceiverController>();
                            foreach(var con in fileReceiver.Controllers) {
                                receiver.Controllers.Add(con);
                            }
                        }
                        rcrdsToSave |= 0x1;
                    }
                    // Every branch below requires receiver. Records that come before any receiver
                    // exists are ignored and set no bit.
                    if(rcvdItems[i] is Flex868ManualController && receiver != null)
                    {
                        if(receiver.Controllers == null) {receiver.Controllers = new List<ReceiverController>();}
                        if(receiver.Controllers.Count>0)
                        {
                            ReceiverController[] controllers = new ReceiverController[receiver.Controllers.Count];
                            receiver.Controllers.CopyTo(controllers, 0);
                            foreach(ReceiverController rc in controllers)
                            {
                                if(rc as Flex868ManualController != null)
                                {
                                    receiver.Controllers.Remove(rc);
                                }
                            }
                        }
                        receiver.Controllers.Add((Flex868ManualController)rcvdItems[i]);
                        globalManual = (Flex868ManualController)rcvdItems[i];
                        rcrdsToSave |= 0x2;
                    }
                    if(rcvdItems[i] is ReceiverChannel && receiver != null)
                    {
                        if(receiver.Channels == null) {
                            receiver.Channels = new List<ReceiverChannel>();
                        }
                        // Four is treated as a full set. When a new channel arrives with four
                        // already stored, the list is cleared first, so a frame carrying channels
                        // 1 to 4 replaces the old set instead of growing it to eight.
                        if(receiver.Channels.Count == 4) {
                            receiver.Channels.Clear();
                        }
                        receiver.Channels.Add((ReceiverChannel)rcvdItems[i]);
                        rcrdsToSave |= 0x4;
                    }
                    // Remotes are appended without a duplicate check. A repeated frame adds the
                    // same controller twice.
                    if(rcvdItems[i] is ReceiverController && !(rcvdItems[i] is Flex868ManualController) && receiver != null)
                    {
                        if(receiver.Controllers == null) {receiver.Controllers = new List<ReceiverController>();}
                        receiver.Controllers.Add((ReceiverController)rcvdItems[i]);
                        lastController = ((RemoteController)rcvdItems[i]);
                        rcrdsToSave |= 0x8;
                    }
                    if(rcvdItems[i] is ReceiverEvent && receiver != null)
                    {
                        if(receiver.Events == null) {
                            receiver.Events = new List<ReceiverEvent>();
                        }
                        receiver.Events.Add((ReceiverEvent)rcvdItems[i]);
                        lastEvent = (ReceiverEvent)rcvdItems[i];
                        rcrdsToSave |= 0x10;
                    }
                    // Upserts by Number. A schedule whose Number already exists replaces that
                    // entry at its original position; otherwise it is appended.
                    if(rcvdItems[i] is ReceiverSchedule && receiver != null)
                    {
                        bool found = false;
                        int index = -1;
                        if(receiver.Schedules == null) {
                            receiver.Schedules = new List<ReceiverSchedule>();
                        }
                        lastScheduler = (ReceiverSchedule)rcvdItems[i];
                        var scht = new ReceiverSchedule[receiver.Schedules.Count];
                        receiver.Schedules.CopyTo(scht, 0);
                        for(int z = 0; z < scht.Length; z++)
                        {
                            if(scht[z].Number == lastScheduler.Number)
                            {
                                found = true;
                                index = z;
                                break;
                            }
                        }
                        if(!found) {
                            receiver.Schedules.Add((ReceiverSchedule)rcvdItems[i]);
                        }
                        else {
                            // The array slot is overwritten and the list rebuilt from the array to
                            // keep order. For example, with stored numbers [3, 1, 7] and an
                            // incoming 1, the list becomes [3, new 1, 7].
                            scht[index] = new ReceiverSchedule();
                            scht[index]=lastScheduler;
                            receiver.Schedules.Clear();
                            foreach(ReceiverSchedule r in scht)
                            {
                                receiver.Schedules.Add(r);
                            }
                        }
                        rcrdsToSave |= 0x20;
                    }
                    if(rcvdItems[i] is ReceiverScheduleException && receiver != null)
                    {
                        // An empty Description is normalized to null, so a blanked exception
                        // counts as a free slot everywhere that tests for null.
                        if(((ReceiverScheduleException)rcvdItems[i]).Description!=null && ((ReceiverScheduleException)rcvdItems[i]).Description=="") {
                            ((ReceiverScheduleException)rcvdItems[i]).Description=null;
                        }
                        // Same Number-based upsert as for schedules above, keeping the position of
                        // a replaced exception.
                        bool found = false;
                        int index = -1;
                        if(receiver.ScheduleExceptions == null) {
                            receiver.ScheduleExceptions = new List<ReceiverScheduleException>();
                        }
                        lastException = (ReceiverScheduleException)rcvdItems[i];
                        var sexc = new ReceiverScheduleException[receiver.ScheduleExceptions.Count];
                        receiver.ScheduleExceptions.CopyTo(sexc, 0);
                        for(int z = 0; z < sexc.Length; z++)
                        {
                            if(sexc[z].Number == lastException.Number)
                            {
                                found = true;
                                index = z;
                                break;
                            }
                        }
                        if(!found) {
                            receiver.ScheduleExceptions.Add((ReceiverScheduleException)rcvdItems[i]);
                        }
                        else {
                            sexc[index] = new ReceiverScheduleException();
                            sexc[index]=lastException;
                            receiver.ScheduleExceptions.Clear();
                            foreach(ReceiverScheduleException r in sexc)
                            {
                                receiver.ScheduleExceptions.Add(r);
                            }
                        }
                        rcrdsToSave |= 0x40;
                    }
                }
            }
            catch(Exception) {
                rcrdsToSave=-1;
            }
            return rcrdsToSave;
        }

        /// <summary>
        /// Empties both lists completely. Delete_schedule and Delete_exception only blank one
        /// entry's Description and keep its slot.
        /// </summary>
        public void Clear_schedules_and_exceptions()
        {
            if(receiver!=null) {
                if(receiver.Schedules != null) {
                    receiver.Schedules.Clear();
                }
                if(receiver.ScheduleExceptions != null) {
                    receiver.ScheduleExceptions.Clear();
                }
            }
        }

        /// <summary>
        /// Removes all channels and every manual controller (the inputs) but keeps remote
        /// controllers. Clear_local_copy_of_remote_controllers does the reverse.
        /// </summary>
        public void Clear_channels_and_inputs()
        {
            if(receiver!=null) {
                if(receiver.Channels != null) {
                    receiver.Channels.Clear();
                }
                if(receiver.Controllers != null) {
                    ReceiverController[] contrlArr = new ReceiverController[receiver.Controllers.Count];
                    receiver.Controllers.CopyTo(contrlArr, 0);
                    foreach(ReceiverController rc in contrlArr) {
                        if(rc as Flex868ManualController != null) {
                            receiver.Controllers.Remove(rc);
                        }
                    }
                }
            }
        }

        public void Clear_events()
        {
            if(receiver!=null && receiver.Events != null)
            {
                receiver.Events.Clear();
            }
        }

        /// <summary>
        /// Classifies a frame by splitting it on '&amp;'. A single part containing "ping" gives
        /// 100. Two parts holding "mac" and "sn" give 0. With three or more parts, the third part
        /// supplies a hex command and a value. Anything else gives -1.
        /// </summary>
        public int Get_command_from_websocket_frame(string webData)
        {
            int command = -1;
            string[] frmTst = webData.Split('&');
            if(frmTst.Length==1)
            {
                if(frmTst[0].Contains("ping")) {command=100;}
            }
            else if(frmTst.Length==2)
            {
                if(frmTst[0].Contains("mac") && frmTst[1].Contains("sn"))
                {
                    command = 0;
                }
            }
            else if(frmTst.Length>2)
            {
                // Reads the first two characters of the third part as hex. For example, "x&y&2A=5"
                // gives command 42. A part shorter than two characters or not hex throws, and the
                // exception reaches the caller.
                command = Convert.ToInt32(frmTst[2].Substring(0, 2), 16);
                // Everything after the first '='; in the example above, "5". Without '=', IndexOf
                // returns -1, so the whole part is stored.
                commandValue = frmTst[2].Substring(frmTst[2].IndexOf('=') + 1);
            }
            return command;
        }

        /// <summary>
        /// Only meaningful after Get_command_from_websocket_frame has parsed a frame with three or
        /// more parts.
        /// </summary>
        public string Get_command_value()
        {
            return commandValue;
        }

        /// <summary>
        /// Returns an empty string while no receiver exists.
        /// </summary>
        public string Get_device_description()
        {
            string desc = "";
            if (receiver != null)
            {
                desc = receiver.Description;
            }
            return desc;
        }

        /// <summary>
        /// Returns an empty string while no receiver exists; otherwise the numeric Id as text.
        /// </summary>
        public string Get_device_id()
        {
            string id = "";
            if (receiver != null)
            {
                id = receiver.Id.ToString();
            }
            return id;
        }

        /// <summary>
        /// Returns the live object, not a copy. Changes made by the caller show up in every later
        /// call.
        /// </summary>
        public Flex868 Get_flex_data()
        {            
            return receiver;
        }

        /// <summary>
        /// chNum is a zero-based position in list order, not the channel Number. For example, chNum
        /// 0 gives the first stored channel, and any chNum at or beyond the count gives an empty
        /// string.
        /// </summary>
        public string Get_channel_name(int chNum)
        {
            string name = "";
            if(receiver.Channels != null) {
                ReceiverChannel[] rchls= new ReceiverChannel[receiver.Channels.Count];
                receiver.Channels.CopyTo(rchls, 0);
                if(chNum < receiver.Channels.Count) {
                    name = rchls[chNum].Description;
                }
            }
            return name;
        }

        /// <summary>
        /// Returns the Number of the first schedule with a null Description, as text, or an empty
        /// string if none is free.
        /// </summary>
        public string Get_first_empty_schedule_slot()
        {
            string slot = "";
            // With fewer than 30 schedules, every missing number from 1 to 30 is appended as a new
            // schedule. For example, stored numbers 1, 2 and 5 gain 3, 4 and 6..30, in that order,
            // at the end of the list.
            if(receiver.Schedules.Count < 30)
            {
                List<int> testL = new List<int>();
                foreach(ReceiverSchedule s in receiver.Schedules)
                {
                    testL.Add(s.Number);
                }
                for(int a = 1; a<=30 ;a++)
                {
                    if(!testL.Contains(a))
                    {
                        ReceiverSchedule b = new ReceiverSchedule();
                        b.Number = a;
                        receiver.Schedules.Add(b);
                    }
                }
            }
            // Searches in list order, so after padding an earlier stored schedule with a null
            // Description wins over a lower padded number.
            foreach(ReceiverSchedule a in receiver.Schedules)
            {
                if(a.Description==null)
                {
                    slot = a.Number.ToString();
                    break;
                }
            }
            return slot;
        }

        /// <summary>
        /// An empty list answers "1". Otherwise the Number of the first exception with a null
        /// Description, as text, or an empty string when every slot is taken.
        /// </summary>
        public string Get_first_empty_exception_slot()
        {
            string slot = "";
            if(receiver.ScheduleExceptions.Count == 0)
            {
                slot = "1";
            }
            else {
                foreach(ReceiverScheduleException a in receiver.ScheduleExceptions)
                {
                    if(a.Description==null)
                    {
                        slot = a.Number.ToString();
                        break;
                    }
                }
            }
            return slot;
        }

        /// <summary>
        /// Writes the whole receiver to filePath, with contents chosen by
        /// Get_receiver_backup_content. It returns false if anything throws.
        /// </summary>
        public bool Save_receiver_data_to_file(string filePath)
        {
            bool saved = false;
            try {
                BackupContents cnt = Get_receiver_backup_content();
                // An Id of 0 is changed to 1 on the live receiver, SerialNumber included, before
                // the package is built.
                if(receiver.Id == 0) {
                    receiver.Id = 1;
                    receiver.SerialNumber = 1;
                }
                BackupPackage pkg = new BackupPackage()
                {
                    Description = receiver.Id.ToString(),
                    Contents = cnt,
                    ReceiverId = receiver.Id
                };
                ReceiverBackupProvider provider = new ReceiverBackupProvider();
                provider.CreateBackup(receiver, pkg, filePath);
                saved = true;
            }
            catch(Exception) {

            }
            return saved;
        }

        /// <summary>
        /// Saves only the given controllers, wrapped in a fresh Flex868 that carries nothing else,
        /// as a LastRemoteController backup. It returns false on any failure.
        /// </summary>
        public bool Save_remotes_data_to_file(string filePath, ReceiverController[] controllers)
        {
            bool saved = false;
            Flex868 rcFlex = new Flex868();
            rcFlex.Controllers=new List<ReceiverController>();
            // The loop variable type casts each element to RemoteController, so every entry passed
            // in must be one.
            foreach(RemoteController c in controllers) {
                rcFlex.Controllers.Add(c);
            }
            try {
                BackupContents cnt = BackupContents.LastRemoteController;
                if(rcFlex.Id == 0) {
                    rcFlex.Id = 1;
                    rcFlex.SerialNumber = 1;
                }
                BackupPackage pkg = new BackupPackage()
                {
                    Description = rcFlex.Id.ToString(),
                    Contents = cnt,
                    ReceiverId = rcFlex.Id
                };
                ReceiverBackupProvider provider = new ReceiverBackupProvider();
                provider.CreateBackup(rcFlex, pkg, filePath);
                saved = true;
            }
            catch(Exception) {

            }
            return saved;
        }

        /// <summary>
        /// Saves receiver under workingPath\backup with the given name and file extension. It
        /// returns 0 on success, 1 when the path would be too long, 2 on ArgumentException and 3 on
        /// IOException. content is a bit mask decoded by Set_backup_content.
        /// </summary>
        public int Save_receiver_data_in_to_backup(string workingPath, string name, int content, bool overwrite)
        {
            int bResult = 0;

            // Copies the controllers before the list is cleared below, so they can be put back in
            // a new order.
            ReceiverController[] controllers = new ReceiverController[receiver.Controllers.Count];
            receiver.Controllers.CopyTo(controllers, 0);
            BackupContents cnt = Set_backup_content(content);
            BackupPackage pkg = new BackupPackage()
            {
                Description = name,
                Contents = cnt,
                ReceiverId = receiver.SerialNumber
            };
            ReceiverBackupProvider provider = new ReceiverBackupProvider();
            // When controllers are included, the list is rebuilt with globalManual first, followed
            // by the remotes in their previous order. Other manual controllers are dropped while
            // globalManual is set.
            if ((cnt & BackupContents.ControllersList) == BackupContents.ControllersList)
            {
                receiver.Controllers.Clear();
                if(globalManual != null) {
                    receiver.Controllers.Add(globalManual);
                }
                for(int i = 0; i < controllers.Length; i++) {
                    if(globalManual != null && controllers[i] is Flex868ManualController) {
                        continue;
                    }
                    receiver.Controllers.Add(controllers[i]);
                }
            }
            // The live receiver keeps this Mac after the call.
            receiver.Mac = "FFFFFFFFFFFF";
            string tempPath = workingPath + "\\backup";

            try
            {
                // Estimated final path length. For example, with tempPath 11 characters long and a
                // 250-character name, 11 + 6 + 250 = 267, which is over 260, so the method returns
                // 1 without writing anything.
                int fullPathLenght = tempPath.Length + 6 + name.Length;
                if (fullPathLenght > 260)
                {
                    bResult = 1;
                }
                else
                {

                    // The provider writes under temp\<SerialNumber>\. The first file found there
                    // is copied into backup with the requested name and then deleted from temp.
                    provider.CreateBackup(receiver, pkg, workingPath + "\\temp\\");
                    tempPath = workingPath + "\\temp\\" + receiver.SerialNumber.ToString() + "\\";
                    var dir = new System.IO.DirectoryInfo(tempPath);
                    System.IO.FileInfo[] info = dir.GetFiles("*.*", System.IO.SearchOption.AllDirectories);
                    // overwrite controls whether an existing backup with the same name is
                    // replaced. When false and the file exists, CopyTo throws IOException and the
                    // result is 3.
                    info[0].CopyTo(workingPath + "\\backup\\" + name + info[0].Extension, overwrite);
                    info[0].Delete();
                }
            }
            catch (System.IO.PathTooLongException)
            {
                bResult = 1;
            }
            catch (ArgumentException)
            {
                bResult = 2;
            }
            catch (System.IO.IOException)
            {
                bResult = 3;
            }

            return bResult;
        }

        /// <summary>
        /// Maps the caller's bits to BackupContents: 0x1 settings, 0x2 channels, 0x4 controllers,
        /// 0x8 last remote, 0x10 schedules. For example, 0x5 gives ReceiverSettings |
        /// ControllersList. The bit values differ from the mask returned by
        /// Load_data_from_websocket.
        /// </summary>
        private BackupContents Set_backup_content(int ust)
        {
            BackupContents cnt = 0;
            if((ust & 0x1)!=0)
            {
                cnt |= BackupContents.ReceiverSettings;
            }
            if((ust & 0x2)!=0)
            {
                cnt |= BackupContents.ChannelsList;
            }
            if((ust & 0x4)!=0)
            {
                cnt |= BackupContents.ControllersList;
            }
            if((ust & 0x8)!=0)
            {
                cnt |= BackupContents.LastRemoteController;
            }
            if((ust & 0x10)!=0)
            {
                cnt |= BackupContents.ScheduleList;
            }

            return cnt;
        }

        /// <summary>
        /// Null until a file or websocket load has added a remote controller.
        /// </summary>
        public RemoteController Get_last_added_controller()
        {
            return lastController;
        }

        /// <summary>
        /// Returns the remote controllers (everything except manual controllers) as a new array
        /// sorted by Position. Sorting the local list leaves receiver.Controllers in its stored
        /// order.
        /// </summary>
        public RemoteController[] Get_remote_controllers()
        {

            List<ReceiverController> contList = new List<ReceiverController>();
            ReceiverController[] contArr = new ReceiverController[receiver.Controllers.Count];
            RemoteController[] remoteArr;
            receiver.Controllers.CopyTo(contArr, 0);
            for(int i = 0; i<contArr.Length; i++) {
                if(!(contArr[i] is Flex868ManualController)) {
                    contList.Add(contArr[i]);
                }
            }

            remoteArr = new RemoteController[contList.Count];
            // The list holds ReceiverController, so the ReceiverController overload of
            // CompareRemotes is the one used.
            contList.Sort(CompareRemotes);
            contList.CopyTo(remoteArr);

            return remoteArr;
        }

        /// <summary>
        /// Same filtering and Position sort as Get_remote_controllers, but returned as a list.
        /// </summary>
        public List<RemoteController> GetControllersList()
        {

            List<ReceiverController> contList = new List<ReceiverController>();
            foreach(ReceiverController rc in receiver.Controllers) {
                if(!(rc is Flex868ManualController)) {
                    contList.Add(rc);
                }
            }
            RemoteController[] remoteArr = new RemoteController[contList.Count];

            contList.Sort(CompareRemotes);
            contList.CopyTo(remoteArr);
            return remoteArr.ToList();
        }

        /// <summary>
        /// Orders by Position ascending. List.Sort is not stable, so controllers with the same
        /// Position may come out in any order.
        /// </summary>
        private static int CompareRemotes(ReceiverController x, ReceiverController y)
        {
            return x.Position.CompareTo(y.Position);
        }

        private static int CompareRemotes(RemoteController x, RemoteController y)
        {
            return x.Position.CompareTo(y.Position);
        }

        /// <summary>
        /// Removes every remote controller and keeps manual controllers, so the manual input setup
        /// survives.
        /// </summary>
        public void Clear_local_copy_of_remote_controllers()
        {
            if(receiver !=null && receiver.Controllers != null) {
                ReceiverController[] remotesArr = new ReceiverController[receiver.Controllers.Count];
                receiver.Controllers.CopyTo(remotesArr, 0);
                foreach(ReceiverController r in remotesArr) {
                    if(!(r is Flex868ManualController)) {
                        receiver.Controllers.Remove(r);
                    }
                }
            }
        }

        /// <summary>
        /// Returns an array parallel to serials: slot k holds the stored remote whose SerialNumber
        /// equals serials[k], or null when there is none. If several match, the last one in list
        /// order wins.
        /// </summary>
        public RemoteController[] Get_selected_remote_controllers(string[] serials)
        {
            RemoteController[] remotes = new RemoteController[serials.Length];

            ReceiverController[] rcd = new ReceiverController[receiver.Controllers.Count];
            receiver.Controllers.CopyTo(rcd, 0);
            int rmCount = 0;
            try {
                foreach(string sn in serials)
                {
                    foreach(ReceiverController rs in rcd) {
                        if(!(rs is Flex868ManualController)) {
                            if(rs.SerialNumber.Equals(sn)) {
                                // Casting through object lets the ReceiverController be stored in
                                // a RemoteController array.
                                remotes[rmCount] = (RemoteController)(object)rs;
                            }
                        }
                    }
                    rmCount++;
                    if(rmCount == serials.Length) {
                        break;
                    }
                }
            }
            catch(Exception){

            }
            return remotes;
        }

        /// <summary>
        /// Appends every controller parsed from the frame as is, with no check for duplicates or an
        /// existing manual controller.
        /// </summary>
        public void Set_remote_control(string rcDataInFrameFormat)
        {
            List<Object> remCntrl = translator.ParseInboundData(rcDataInFrameFormat);
            for(int i = 0; i < remCntrl.Count; i++)
            {
                if(remCntrl[i] is ReceiverController)
                {
                    receiver.Controllers.Add((ReceiverController)remCntrl[i]);
                }
            }
        }

        /// <summary>
        /// Replaces a stored controller with the parsed version and returns the parsed records
        /// sorted by Position. The frame's first record must be a ReceiverController, because its
        /// SerialNumber selects the controller to replace.
        /// </summary>
        public RemoteController[] Update_remote(string rcDataInFrameFormat)
        {

            ReceiverController prevController = null;
            List<object> remCntrl = translator.ParseInboundData(rcDataInFrameFormat);
            ReceiverController[] cons1 = new ReceiverController[receiver.Controllers.Count];
            receiver.Controllers.CopyTo(cons1, 0);
            // If several stored controllers share the serial, the last one in list order is the
            // one replaced.
            foreach(ReceiverController re in cons1)
            {
                if(re.SerialNumber.Equals(((ReceiverController)remCntrl[0]).SerialNumber)) {
                    prevController = re;
                }
            }

            for(int i = 0; i < remCntrl.Count; i++)
            {
                if(remCntrl[i] is ReceiverController)
                {
                    // Remove returns false and leaves the list unchanged when nothing matched, so
                    // an unknown serial simply adds the new controller.
                    receiver.Controllers.Remove(prevController);
                    receiver.Controllers.Add((ReceiverController)remCntrl[i]);
                }
            }

            // Every parsed record is treated as a RemoteController, so the returned array holds
            // the frame's records in Position order, not receiver's list.
            RemoteController[] sendRmtCntrl = new RemoteController[remCntrl.Count];
            remCntrl.CopyTo(sendRmtCntrl);
            List<RemoteController> sor = new List<RemoteController>();
            foreach(RemoteController rms in sendRmtCntrl) {
                sor.Add(rms);
            }
            sor.Sort(CompareRemotes2);

            return sor.ToArray();
        }

        private static int CompareRemotes2(RemoteController x, RemoteController y)
        {
            return x.Position.CompareTo(y.Position);
        }
        /// <summary>
        /// Positions currently used by remote controllers, in list order. Callers can compare them
        /// to find a free position.
        /// </summary>
        public List<int> Get_taken_rc_records()
        {
            List<int> records = new List<int>();
            foreach(ReceiverController re in receiver.Controllers)
            {
                if(!(re is Flex868ManualController)) {
                    records.Add(re.Position);
                }
            }
            return records;
        }

        /// <summary>
        /// Numbers of schedules whose Description is set. Blanked or padded slots are left out.
        /// </summary>
        public List<int> Get_taken_schedule_recoreds()
        {
            List<int> records = new List<int>();
            foreach(ReceiverSchedule re in receiver.Schedules)
            {
                if(re.Description != null) {
                    records.Add(re.Number);
                }
            }
            return records;
        }

        /// <summary>
        /// Numbers of exceptions whose Description is set. Empty strings from websocket frames were
        /// already turned into null, so they are left out.
        /// </summary>
        public List<int> Get_taken_exception_recoreds()
        {
            List<int> records = new List<int>();
            foreach(ReceiverScheduleException re in receiver.ScheduleExceptions)
            {
                if(re.Description != null) {
                    records.Add(re.Number);
                }
            }
            return records;
        }

        /// <summary>
        /// Accepts only commands starting with "&amp;86=" and reads the rest as a decimal position.
        /// For example, "&amp;86=12" removes the first remote at Position 12 and returns 12. It
        /// returns -1 when the prefix is wrong or the number does not parse, but still returns the
        /// position when no remote matched.
        /// </summary>
        public int Remove_remote(string delCommand)
        {
            int delPos = -1;
            try {
                if(delCommand.StartsWith("&86="))
                {
                    delPos = Convert.ToInt32(delCommand.Substring(4));
                    var objs = new ReceiverController[receiver.Controllers.Count];
                    receiver.Controllers.CopyTo(objs, 0);
                    for(int i = 0; i < objs.Length; i++) {
                        if(!(objs[i] is Flex868ManualController) && objs[i].Position == delPos)
                        {
                            receiver.Controllers.Remove(objs[i]);
                            break;
                        }
                    }
                }
            }
            catch(Exception){

            }
            return delPos;
        }

        /// <summary>
        /// Returns all schedules, including empty slots, as a new array sorted by Number.
        /// </summary>
        public ReceiverSchedule[] Get_schedule_list()
        {
            ReceiverSchedule[] schedules = new ReceiverSchedule[receiver.Schedules.Count];
            List<ReceiverSchedule> sor = new List<ReceiverSchedule>();
            // CopyTo is skipped for an empty list, and the result is then an empty array.
            if(schedules.Length !=0) {
                receiver.Schedules.CopyTo(schedules, 0);
            }
            foreach(ReceiverSchedule rcd in schedules)
            {
                sor.Add(rcd);
            }
            sor.Sort(CompareSchedule);

            return sor.ToArray();
        }

        private static int CompareSchedule(ReceiverSchedule x, ReceiverSchedule y)
        {
            return x.Number.CompareTo(y.Number);
        }

        /// <summary>
        /// Keeps only schedules whose Number is in schedulesNumbers, sorted by Number. Numbers with
        /// no matching schedule are silently absent.
        /// </summary>
        public ReceiverSchedule[] Get_schedule_list(List<int> schedulesNumbers)
        {
            ReceiverSchedule[] schedules = new ReceiverSchedule[receiver.Schedules.Count];
            List<ReceiverSchedule> sor = new List<ReceiverSchedule>();
            if(schedules.Length !=0) {
                receiver.Schedules.CopyTo(schedules, 0);
            }
            foreach(ReceiverSchedule rcd in schedules)
            {
                if(schedulesNumbers.Contains(rcd.Number)) {
                    sor.Add(rcd);
                }
            }
            sor.Sort(CompareSchedule);
            return sor.ToArray();
        }

        /// <summary>
        /// Compares Number as text, so "5" matches and "05" does not. When nothing matches, a new
        /// ReceiverSchedule is returned instead of null.
        /// </summary>
        public ReceiverSchedule Get_schedule(string number)
        {
            ReceiverSchedule schedule = new ReceiverSchedule();
            foreach(ReceiverSchedule rcd in receiver.Schedules)
            {
                if(rcd.Number.ToString().Equals(number))
                {
                    schedule = rcd;
                    break;
                }
            }
            return schedule;
        }

        /// <summary>
        /// Marks the schedule as free by clearing its Description instead of removing it, so its
        /// slot and Number stay. The list is rebuilt in the same order.
        /// </summary>
        public void Delete_schedule(string number)
        {
            ReceiverSchedule[] schedules = new ReceiverSchedule[receiver.Schedules.Count];
            receiver.Schedules.CopyTo(schedules, 0);
            receiver.Schedules.Clear();
            foreach(ReceiverSchedule rcd in schedules)
            {
                if(rcd.Number.ToString().Equals(number))
                {
                    rcd.Description=null;
                }
                receiver.Schedules.Add(rcd);
            }
        }

        /// <summary>
        /// Returns all exceptions as a new array sorted by Number.
        /// </summary>
        public ReceiverScheduleException[] Get_exception_list()
        {
            ReceiverScheduleException[] exceptions = new ReceiverScheduleException[receiver.ScheduleExceptions.Count];
            List<ReceiverScheduleException> sor = new List<ReceiverScheduleException>();
            if(exceptions.Length !=0) {
                receiver.ScheduleExceptions.CopyTo(exceptions, 0);
            }
            foreach(ReceiverScheduleException rcd in exceptions)
            {
                sor.Add(rcd);
            }
            sor.Sort(CompareException);
            return sor.ToArray();
        }

        private static int CompareException(ReceiverScheduleException x, ReceiverScheduleException y)
        {
            return x.Number.CompareTo(y.Number);
        }

        /// <summary>
        /// Keeps only exceptions whose Number is listed, in stored list order.
        /// </summary>
        public ReceiverScheduleException[] Get_exception_list(List<int> exceptionNumbers)
        {
            ReceiverScheduleException[] exceptions = new ReceiverScheduleException[receiver.ScheduleExceptions.Count];
            List<ReceiverScheduleException> sor = new List<ReceiverScheduleException>();
            if(exceptions.Length !=0) {
                receiver.ScheduleExceptions.CopyTo(exceptions, 0);
            }
            foreach(ReceiverScheduleException rcd in exceptions)
            {
                if(exceptionNumbers.Contains(rcd.Number)) {
                    sor.Add(rcd);
                }
            }
            return sor.ToArray();
        }

        /// <summary>
        /// Parses number as an int, so "05" matches 5. Text that is not a number throws
        /// FormatException to the caller. When nothing matches, a new ReceiverScheduleException is
        /// returned.
        /// </summary>
        public ReceiverScheduleException Get_exception(string number)
        {
            ReceiverScheduleException exception = new ReceiverScheduleException();
            int num = Convert.ToInt32(number);
            foreach(ReceiverScheduleException rcd in receiver.ScheduleExceptions)
            {
                if(rcd.Number==num)
                {
                    exception = rcd;
                    break;
                }
            }
            return exception;
        }

        /// <summary>
        /// Blanks the matching exception's Description so the slot becomes free. Relations from
        /// schedules to it are left in place; Remove_exception_from_schedule handles those.
        /// </summary>
        public void Delete_exception(string number)
        {
            ReceiverScheduleException[] exceptions = new ReceiverScheduleException[receiver.ScheduleExceptions.Count];
            receiver.ScheduleExceptions.CopyTo(exceptions, 0);
            receiver.ScheduleExceptions.Clear();
            foreach(ReceiverScheduleException rcd in exceptions)
            {
                if(rcd.Number.ToString().Equals(number))
                {
                    rcd.Description=null;
                }
                receiver.ScheduleExceptions.Add(rcd);
            }
        }

        /// <summary>
        /// Settings are always included. Each other part is added only when receiver has data for
        /// it, so an empty channel list omits ChannelsList.
        /// </summary>
        private BackupContents Get_receiver_backup_content()
        {
            var contents = BackupContents.ReceiverSettings;
            if(receiver.Channels != null && receiver.Channels.Count > 0) {
                contents |= BackupContents.ChannelsList;
            }
            if(receiver.Events != null && receiver.EventsCount > 0) {
                contents |= BackupContents.Events;
            }
            if(receiver.Controllers != null) {
                if(receiver.Controllers.Count > 0) {
                    contents |= BackupContents.ControllersList;
                }
                // More than one controller sets LastRemoteController. With one manual controller
                // kept in the list, this means at least one remote beyond it.
                if(receiver.Controllers.Count > 1) {
                    contents |= BackupContents.LastRemoteController;
                }
            }
            // Schedules and exceptions share one flag, so either list being non-empty saves both.
            if((receiver.Schedules != null && receiver.Schedules.Count > 0) ||
               (receiver.ScheduleExceptions != null && receiver.ScheduleExceptions.Count > 0)) {
                contents |=BackupContents.ScheduleList;
            }
            return contents;
        }

        /// <summary>
        /// Returns 0 while Events was never created, for example after Create_new_receiver.
        /// </summary>
        public int Get_events_count()
        {
            if(receiver.Events != null) {
                return receiver.Events.Count;
            }
            return 0;
        }

        /// <summary>
        /// Returns the last cnt events, oldest first. For example, with 10 events and cnt 3, start
        /// is 7 and indices 7, 8 and 9 are copied. If an exception stops the copy, the remaining
        /// slots stay null.
        /// </summary>
        public ReceiverEvent[] Get_events(int cnt)
        {
            ReceiverEvent[] events = new ReceiverEvent[cnt];
            ReceiverEvent[] allevents = new ReceiverEvent[receiver.Events.Count];
            int start = receiver.Events.Count-cnt;
            try {
                receiver.Events.CopyTo(allevents, 0);
                for(int a = 0; a < cnt; a++) {
                    events[a] = allevents[start];
                    start++;
                }
            }
            catch(Exception){

            }
            return events;
        }

        /// <summary>
        /// Copies the whole event list. Events must already exist, which a websocket event record
        /// or a file load ensures.
        /// </summary>
        public ReceiverEvent[] Get_events()
        {
            ReceiverEvent[] events = new ReceiverEvent[receiver.Events.Count];
            receiver.Events.CopyTo(events, 0);
            return events;
        }

        /// <summary>
        /// Null until a websocket frame has delivered an event.
        /// </summary>
        public ReceiverEvent Get_last_event()
        {
            return lastEvent;
        }

        /// <summary>
        /// Lists the Numbers of schedules with IncludeExceptions whose relations point at
        /// exceptionNumber. A schedule holding two such relations appears twice.
        /// </summary>
        public List<int> Check_schedules_for_exception(int exceptionNumber)
        {
            List<int> schedules = new List<int>();
            foreach(ReceiverSchedule rs in receiver.Schedules)
            {
                if(rs.IncludeExceptions)
                {
                    foreach(ReceiverScheduleToExceptionRelation rse in rs.ExceptionRelations)
                    {
                        if(rse.ScheduleException.Number==exceptionNumber) {
                            schedules.Add(rs.Number);
                        }
                    }
                }
            }
            return schedules;
        }

        /// <summary>
        /// Finds the first schedule with scheduleNumber and drops its first relation to
        /// exceptionNumber, removing that number from ExceptionNumbers as well. IncludeExceptions
        /// is cleared once no relations remain.
        /// </summary>
        public void Remove_exception_from_schedule(int exceptionNumber, int scheduleNumber)
        {
            int appNum = -1;
            var sch = new ReceiverSchedule[receiver.Schedules.Count];
            receiver.Schedules.CopyTo(sch, 0);
            for(int i = 0; i < sch.Length; i++) {
                if(sch[i].Number == scheduleNumber) {
                    appNum = i;
                    break;
                }
            }

            if(appNum >= 0) {

                var re = new ReceiverScheduleToExceptionRelation[sch[appNum].ExceptionRelations.Count];
                sch[appNum].ExceptionRelations.CopyTo(re, 0);
                for(int i = 0; i < re.Length; i++) {
                    if(re[i].ScheduleException.Number == exceptionNumber) {

                        // The schedule is taken out and added back after the edit, which moves it
                        // to the end of the list. Getters that sort by Number are not affected.
                        receiver.Schedules.Remove(sch[appNum]);
                        sch[appNum].ExceptionRelations.Remove(re[i]);
                        sch[appNum].ExceptionNumbers.Remove(re[i].ScheduleException.Number);
                        if(sch[appNum].ExceptionRelations.Count==0) {
                            sch[appNum].IncludeExceptions = false;
                        }
                        receiver.Schedules.Add(sch[appNum]);

                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Counts every controller, manual ones included. GetControllersCount leaves them out.
        /// </summary>
        public int Remotes_inspector()
        {
            return receiver.Controllers.Count;
        }

        /// <summary>
        /// Null until Create_new_receiver or a load has supplied a manual controller.
        /// </summary>
        public Flex868ManualController Get_manual_controller()
        {
            return globalManual;
        }

        /// <summary>
        /// Reads UseAscendingSlope from the first button of the manual controller. It is false when
        /// there is no manual controller or it has no buttons.
        /// </summary>
        public bool Get_input_activation_setting()
        {
            bool inputSet = false;
            if(globalManual != null && globalManual.Buttons != null) {
                var btns = new ReceiverControllerButton[globalManual.Buttons.Count];
                globalManual.Buttons.CopyTo(btns, 0);
                if(btns.Length != 0) {
                    inputSet = btns[0].UseAscendingSlope;
                }
            }
            return inputSet;
        }
        /// <summary>
        /// False while no receiver exists.
        /// </summary>
        public bool Get_pin_status()
        {
            if(receiver !=null && receiver.IsPinActive) {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Returns an empty string while no receiver exists; otherwise Pin exactly as stored.
        /// </summary>
        public string Get_pin_value()
        {
            if(receiver != null) {
                return receiver.Pin;
            }
            return "";
        }

        /// <summary>
        /// Number of remote controllers, found as the total minus the manual controllers. For
        /// example, one manual and three remotes give 4 - 1 = 3.
        /// </summary>
        public int GetControllersCount()
        {
            int cnt = 0;
            foreach(var c in receiver.Controllers) { if(c is Flex868ManualController) { cnt++; } }
           return receiver.Controllers.Count - cnt;
        }
    }
}
