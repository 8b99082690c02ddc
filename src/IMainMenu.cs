/*
 * Lists what the main window offers the rest of the program. This covers connection state, device
 * info and messages, receiver properties and channel settings, and the controllers sheet. It also
 * covers the schedule, exception and event lists, file moves and cleanup, and bootloader and
 * update progress. Every member is either a command to the window or a file or path helper
 * returning a string.
 */
using System.Collections.Generic;
using DTM.CloudFlex.Models.Receivers;
using DTM.CloudFlex.Models.Receivers.Controllers;
using DTM.CloudFlex.Models.Receivers.Events;
using DTM.CloudFlex.Models.Receivers.Schedules;
using PELLEBEX.Help;

namespace PELLEBEX
{
    interface IMainMenu
    {
        void ShowNeedSynchroNotification(bool show);

        void ShowMenu(bool isConnected);

        void ShowDeviceInfo(string name,string id, EConnectionSource source);

        void ShowConnectingIndicator();

        /// <summary>
        /// Show_message has three overloads: a numeric id, a ready string, or an id combined with
        /// extra text.
        /// </summary>
        void Show_message(int messId);

        void Show_message(string message);

        void Show_message(int mesId, string messData);

        void LoadProperties(Flex868 data);

        /// <summary>
        /// Output channel settings arrive as a dictionary keyed by int, one ReceiverChannel per
        /// key.
        /// </summary>
        void LoadOutputChannelsSettings(Dictionary<int, DTM.CloudFlex.Models.ReceiverChannel> outChannels);

        void LoadInputChannelSettings(Flex868ManualController inputChannel);

        void SetInputStateIndicator(EInChannelState state);

        /// <summary>
        /// A single RemoteController is updated here, while FillControllersSheet replaces the sheet
        /// from a whole list and RemoveControllerRecord works by int position.
        /// </summary>
        void UpdateControllerRecord(RemoteController remoteRecord);

        void FillControllersSheet(List<RemoteController> remotes);

        void RemoveControllerRecord(int position);

        void ClearControllersSheet();

        void ClearControllersSelection();

        void UpdateControllersQty(int controllersQty);

        void UpdateEventsQty(int eventsQty);

        void UpdateControllerNavigator(int controllerQty);

        void SetControllersFilterActive(bool isActive, int controllersQty);

        void AddSchedulesToList(ReceiverSchedule[] schedules);

        void Add_exception_to_list(ReceiverScheduleException[] exceptions);

        void Add_events_to_list(ReceiverEvent[] record);

        /// <summary>
        /// The file moves take a source path; only Move_file_to_directory also receives the
        /// destination folder, so the flex-directory variants choose the target themselves.
        /// </summary>
        void Move_backup_to_flex_directory(string sorce);

        void Move_file_to_flex_directory(string sorce,string destFileName);

        void Move_file_to_directory(string sorce,string destPath,string destFileName);

        /// <summary>
        /// Returns a path string for the given sn.
        /// </summary>
        string Get_flex_backup_file_path(string sn);

        void Show_in_log_box(string data);

        void Show_loading_indicator(int indicatorId, bool value);

        void Disable_paste_button(int source);

        /// <summary>
        /// Schedule and exception records are removed by a position passed as a string, unlike
        /// controller records, which use an int.
        /// </summary>
        void Remove_schedule_record(string position);

        void Remove_exception_record(string position);

        void Reload_backups();

        void Show_report(string filePath);

        void Report_used_remote(List<string> remoteData);

        void Clear_temp_directory(string subPath);

        void Disable_clipboard();

        void Set_bootloader_mode_status(bool bmValue);

        void Show_bootloader_mode(bool value);

        void Show_new_lf_version_available(string version);

        void Show_reconnect_button(bool value);

        void Show_update_progress(int valPercent, bool value);

        void Play_sound();

        void Clear_all_ui_data();

        void ShowVirtualControl(bool show);

        string Get_file_expansion(string filePath);

        void Remove_old_file(string filePath);

        void Clear_all_schedule_selection();

        void Clear_all_exception_selection();

        void Clear_all_events();

        void Remote_was_copied(int id);

        /// <summary>
        /// The pin comes with a PinWindow.PinInfo, and validation results are shown by numeric
        /// message id.
        /// </summary>
        void Show_pin_required(string pin, PinWindow.PinInfo pinInfo);

        void ShowPinValidationMessage(int messageId);

        void Show_update_progress_window(bool show);
    }
}
