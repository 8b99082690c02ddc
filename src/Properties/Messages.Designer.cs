namespace PELLEBEX.Properties {
    using System;
    
    
    [System.CodeDom.Compiler.GeneratedCodeAttribute("System.Resources.Tools.StronglyTypedResourceBuilder", "17.0.0.0")]
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    internal class Messages {
        
        private static global::System.Resources.ResourceManager resourceMan;
        
        private static global::System.Globalization.CultureInfo resourceCulture;
        
        [global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1811:AvoidUncalledPrivateCode", Justification="Enable VS to bind")]
        internal Messages() {
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Resources.ResourceManager ResourceManager {
            get {
                if (object.ReferenceEquals(resourceMan, null)) {
                    global::System.Resources.ResourceManager temp = new global::System.Resources.ResourceManager("PELLEBEX.Properties.Messages", typeof(Messages).Assembly);
                    resourceMan = temp;
                }
                return resourceMan;
            }
        }
        
        [global::System.ComponentModel.EditorBrowsableAttribute(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        internal static global::System.Globalization.CultureInfo Culture {
            get {
                return resourceCulture;
            }
            set {
                resourceCulture = value;
            }
        }
        
        internal static string A_file_with_the_given_name {
            get {
                return ResourceManager.GetString("A_file_with_the_given_name", resourceCulture);
            }
        }
        
        internal static string Aaa_app_version {
            get {
                return ResourceManager.GetString("Aaa_app_version", resourceCulture);
            }
        }
        
        internal static string About_app {
            get {
                return ResourceManager.GetString("About_app", resourceCulture);
            }
        }
        
        internal static string Action {
            get {
                return ResourceManager.GetString("Action", resourceCulture);
            }
        }
        
        internal static string Activation_time {
            get {
                return ResourceManager.GetString("Activation_time", resourceCulture);
            }
        }
        
        internal static string Active {
            get {
                return ResourceManager.GetString("Active", resourceCulture);
            }
        }
        
        internal static string Add_exception {
            get {
                return ResourceManager.GetString("Add_exception", resourceCulture);
            }
        }
        
        internal static string Add_remotes {
            get {
                return ResourceManager.GetString("Add_remotes", resourceCulture);
            }
        }
        
        internal static string Add_scheduler {
            get {
                return ResourceManager.GetString("Add_scheduler", resourceCulture);
            }
        }
        
        internal static string Added_by_LocalFlex2 {
            get {
                return ResourceManager.GetString("Added_by_LocalFlex2", resourceCulture);
            }
        }
        
        internal static string Additionally_save_the_remotes_to_the_file {
            get {
                return ResourceManager.GetString("Additionally_save_the_remotes_to_the_file", resourceCulture);
            }
        }
        
        internal static string AdminLock {
            get {
                return ResourceManager.GetString("AdminLock", resourceCulture);
            }
        }
        
        internal static string All_files_filter {
            get {
                return ResourceManager.GetString("All_files_filter", resourceCulture);
            }
        }
        
        internal static string All_remotes_removed {
            get {
                return ResourceManager.GetString("All_remotes removed", resourceCulture);
            }
        }
        
        internal static string Among_the_imported_remotes {
            get {
                return ResourceManager.GetString("Among_the_imported_remotes", resourceCulture);
            }
        }
        
        internal static string Apply {
            get {
                return ResourceManager.GetString("Apply", resourceCulture);
            }
        }
        
        internal static string Are_you_sure_you_want_to_delete {
            get {
                return ResourceManager.GetString("Are_you_sure_you_want_to_delete", resourceCulture);
            }
        }
        
        internal static string Are_you_sure_you_want_to_delete2 {
            get {
                return ResourceManager.GetString("Are_you_sure_you_want_to_delete2", resourceCulture);
            }
        }
        
        internal static string Are_you_sure_you_want_to_upload {
            get {
                return ResourceManager.GetString("Are_you_sure_you_want_to_upload", resourceCulture);
            }
        }
        
        internal static string Assigned_remote_was_used {
            get {
                return ResourceManager.GetString("Assigned_remote_was_used", resourceCulture);
            }
        }
        
        internal static string Associated_channels {
            get {
                return ResourceManager.GetString("Associated_channels", resourceCulture);
            }
        }
        
        internal static string At_least_one_of_the_exceptions {
            get {
                return ResourceManager.GetString("At_least_one_of_the_exceptions", resourceCulture);
            }
        }
        
        internal static string Author {
            get {
                return ResourceManager.GetString("Author", resourceCulture);
            }
        }
        
        internal static string Automatic_daylight_saving_time_change {
            get {
                return ResourceManager.GetString("Automatic_daylight_saving_time_change", resourceCulture);
            }
        }
        
        internal static string Automatically_update_receiver {
            get {
                return ResourceManager.GetString("Automatically_update_receiver", resourceCulture);
            }
        }
        
        internal static string Backup_copy {
            get {
                return ResourceManager.GetString("Backup_copy", resourceCulture);
            }
        }
        
        internal static string Backup_error {
            get {
                return ResourceManager.GetString("Backup_error", resourceCulture);
            }
        }
        
        internal static string Backup_file {
            get {
                return ResourceManager.GetString("Backup_file", resourceCulture);
            }
        }
        
        internal static string Battery_state {
            get {
                return ResourceManager.GetString("Battery_state", resourceCulture);
            }
        }
        
        internal static string Before_adding_a_new_remote_control {
            get {
                return ResourceManager.GetString("Before_adding_a_new_remote_control", resourceCulture);
            }
        }
        
        internal static string Bistable {
            get {
                return ResourceManager.GetString("Bistable", resourceCulture);
            }
        }
        
        internal static string Blockade_of_remote_adding_remotes {
            get {
                return ResourceManager.GetString("Blockade_of_remote_adding_remotes", resourceCulture);
            }
        }
        
        internal static string Button {
            get {
                return ResourceManager.GetString("Button", resourceCulture);
            }
        }
        
        internal static string Button_to_channels_bindings {
            get {
                return ResourceManager.GetString("Button_to_channels_bindings", resourceCulture);
            }
        }
        
        internal static string By_open {
            get {
                return ResourceManager.GetString("By_open", resourceCulture);
            }
        }
        
        internal static string By_short {
            get {
                return ResourceManager.GetString("By_short", resourceCulture);
            }
        }
        
        internal static string Cancel {
            get {
                return ResourceManager.GetString("Cancel", resourceCulture);
            }
        }
        
        internal static string Caution_the_file_you_create {
            get {
                return ResourceManager.GetString("Caution_the_file_you_create", resourceCulture);
            }
        }
        
        internal static string Changing_the_keyfob_while_adding {
            get {
                return ResourceManager.GetString("Changing_the_keyfob_while_adding", resourceCulture);
            }
        }
        
        internal static string Channel_no {
            get {
                return ResourceManager.GetString("Channel_no", resourceCulture);
            }
        }
        
        internal static string Channels {
            get {
                return ResourceManager.GetString("Channels", resourceCulture);
            }
        }
        
        internal static string Characters_other_than_numbers_are_not_allowed {
            get {
                return ResourceManager.GetString("Characters_other_than_numbers_are_not_allowed", resourceCulture);
            }
        }
        
        internal static string Check_all {
            get {
                return ResourceManager.GetString("Check_all", resourceCulture);
            }
        }
        
        internal static string Choose_location {
            get {
                return ResourceManager.GetString("Choose_location", resourceCulture);
            }
        }
        
        internal static string Clear_filter {
            get {
                return ResourceManager.GetString("Clear_filter", resourceCulture);
            }
        }
        
        internal static string CLIP_received {
            get {
                return ResourceManager.GetString("CLIP_received", resourceCulture);
            }
        }
        
        internal static string Clipboard {
            get {
                return ResourceManager.GetString("Clipboard", resourceCulture);
            }
        }
        
        internal static string Close {
            get {
                return ResourceManager.GetString("Close", resourceCulture);
            }
        }
        
        internal static string Communication_with_device_has_been_lost {
            get {
                return ResourceManager.GetString("Communication_with_device_has_been_lost", resourceCulture);
            }
        }
        
        internal static string Configure_report {
            get {
                return ResourceManager.GetString("Configure_report", resourceCulture);
            }
        }
        
        internal static string Connected_with {
            get {
                return ResourceManager.GetString("Connected_with", resourceCulture);
            }
        }
        
        internal static string Content {
            get {
                return ResourceManager.GetString("Content", resourceCulture);
            }
        }
        
        internal static string Continue {
            get {
                return ResourceManager.GetString("Continue", resourceCulture);
            }
        }
        
        internal static string Control {
            get {
                return ResourceManager.GetString("Control", resourceCulture);
            }
        }
        
        internal static string Copied_to_the_clipboard {
            get {
                return ResourceManager.GetString("Copied_to_the_clipboard", resourceCulture);
            }
        }
        
        internal static string Copy {
            get {
                return ResourceManager.GetString("Copy", resourceCulture);
            }
        }
        
        internal static string Correct_the_data_in_the_PIN_field {
            get {
                return ResourceManager.GetString("Correct_the_data_in_the_PIN_field", resourceCulture);
            }
        }
        
        internal static string Create_backup {
            get {
                return ResourceManager.GetString("Create_backup", resourceCulture);
            }
        }
        
        internal static string Create_report {
            get {
                return ResourceManager.GetString("Create_report", resourceCulture);
            }
        }
        
        internal static string Creation_date {
            get {
                return ResourceManager.GetString("Creation_date", resourceCulture);
            }
        }
        
        internal static string Cut {
            get {
                return ResourceManager.GetString("Cut", resourceCulture);
            }
        }
        
        internal static string Dark {
            get {
                return ResourceManager.GetString("Dark", resourceCulture);
            }
        }
        
        internal static string Data_corrupted {
            get {
                return ResourceManager.GetString("Data_corrupted", resourceCulture);
            }
        }
        
        internal static string Data_reading_is_in_progress {
            get {
                return ResourceManager.GetString("Data_reading_is_in_progress", resourceCulture);
            }
        }
        
        internal static string Date {
            get {
                return ResourceManager.GetString("Date", resourceCulture);
            }
        }
        
        internal static string Day {
            get {
                return ResourceManager.GetString("Day", resourceCulture);
            }
        }
        
        internal static string Days_of_week {
            get {
                return ResourceManager.GetString("Days_of_week", resourceCulture);
            }
        }
        
        internal static string Delete {
            get {
                return ResourceManager.GetString("Delete", resourceCulture);
            }
        }
        
        internal static string Delete_selected {
            get {
                return ResourceManager.GetString("Delete_selected", resourceCulture);
            }
        }
        
        internal static string Deleting {
            get {
                return ResourceManager.GetString("Deleting", resourceCulture);
            }
        }
        
        internal static string Deleting_backup {
            get {
                return ResourceManager.GetString("Deleting_backup", resourceCulture);
            }
        }
        
        internal static string Deleting_exceptions {
            get {
                return ResourceManager.GetString("Deleting_exceptions", resourceCulture);
            }
        }
        
        internal static string Deleting_schedules {
            get {
                return ResourceManager.GetString("Deleting_schedules", resourceCulture);
            }
        }
        
        internal static string Depending_on_ackup_content {
            get {
                return ResourceManager.GetString("Depending_on_ackup_content", resourceCulture);
            }
        }
        
        internal static string Description {
            get {
                return ResourceManager.GetString("Description", resourceCulture);
            }
        }
        
        internal static string Device_id {
            get {
                return ResourceManager.GetString("Device_id", resourceCulture);
            }
        }
        
        internal static string Different_remote_types {
            get {
                return ResourceManager.GetString("Different_remote_types", resourceCulture);
            }
        }
        
        internal static string Disable {
            get {
                return ResourceManager.GetString("Disable", resourceCulture);
            }
        }
        
        internal static string Do_not_change_name_of_receiver {
            get {
                return ResourceManager.GetString("Do_not_change_name_of_receiver", resourceCulture);
            }
        }
        
        internal static string Do_not_send_offline_logged_events {
            get {
                return ResourceManager.GetString("Do_not_send_offline_logged_events", resourceCulture);
            }
        }
        
        internal static string Do_you_want_to_format_events {
            get {
                return ResourceManager.GetString("Do_you_want_to_format_events", resourceCulture);
            }
        }
        
        internal static string Do_you_want_to_paste {
            get {
                return ResourceManager.GetString("Do_you_want_to_paste", resourceCulture);
            }
        }
        
        internal static string Do_you_want_to_restore {
            get {
                return ResourceManager.GetString("Do_you_want_to_restore", resourceCulture);
            }
        }
        
        internal static string Double_press {
            get {
                return ResourceManager.GetString("Double_press", resourceCulture);
            }
        }
        
        internal static string Download_backup {
            get {
                return ResourceManager.GetString("Download_backup", resourceCulture);
            }
        }
        
        internal static string Download_firmware {
            get {
                return ResourceManager.GetString("Download_firmware", resourceCulture);
            }
        }
        
        internal static string Edit {
            get {
                return ResourceManager.GetString("Edit", resourceCulture);
            }
        }
        
        internal static string Edit_backup {
            get {
                return ResourceManager.GetString("Edit_backup", resourceCulture);
            }
        }
        
        internal static string Edit_exception {
            get {
                return ResourceManager.GetString("Edit_exception", resourceCulture);
            }
        }
        
        internal static string Edit_remote_control {
            get {
                return ResourceManager.GetString("Edit_remote_control", resourceCulture);
            }
        }
        
        internal static string Enable {
            get {
                return ResourceManager.GetString("Enable", resourceCulture);
            }
        }
        
        internal static string Enter_the_pin {
            get {
                return ResourceManager.GetString("Enter_the_pin", resourceCulture);
            }
        }
        
        internal static string Error_adding_editing {
            get {
                return ResourceManager.GetString("Error_adding_editing", resourceCulture);
            }
        }
        
        internal static string Error_while_backing_up {
            get {
                return ResourceManager.GetString("Error_while_backing_up", resourceCulture);
            }
        }
        
        internal static string Establishing_connection {
            get {
                return ResourceManager.GetString("Establishing_connection", resourceCulture);
            }
        }
        
        internal static string Event_type {
            get {
                return ResourceManager.GetString("Event_type", resourceCulture);
            }
        }
        
        internal static string Events {
            get {
                return ResourceManager.GetString("Events", resourceCulture);
            }
        }
        
        internal static string Events_synchro_message {
            get {
                return ResourceManager.GetString("Events_synchro_message", resourceCulture);
            }
        }
        
        internal static string Every_year {
            get {
                return ResourceManager.GetString("Every_year", resourceCulture);
            }
        }
        
        internal static string exception_2 {
            get {
                return ResourceManager.GetString("exception_2", resourceCulture);
            }
        }
        
        internal static string Exception_already_in_clipboard {
            get {
                return ResourceManager.GetString("Exception_already_in_clipboard", resourceCulture);
            }
        }
        
        internal static string Exception_explanation {
            get {
                return ResourceManager.GetString("Exception_explanation", resourceCulture);
            }
        }
        
        internal static string exception2 {
            get {
                return ResourceManager.GetString("exception2", resourceCulture);
            }
        }
        
        internal static string Exceptions {
            get {
                return ResourceManager.GetString("Exceptions", resourceCulture);
            }
        }
        
        internal static string Exceptions_making_a_change {
            get {
                return ResourceManager.GetString("Exceptions_making_a_change", resourceCulture);
            }
        }
        
        internal static string Expired_phone_was_used {
            get {
                return ResourceManager.GetString("Expired_phone_was_used", resourceCulture);
            }
        }
        
        internal static string Export_events {
            get {
                return ResourceManager.GetString("Export_events", resourceCulture);
            }
        }
        
        internal static string Export_remotes {
            get {
                return ResourceManager.GetString("Export_remotes", resourceCulture);
            }
        }
        
        internal static string File_extension_change {
            get {
                return ResourceManager.GetString("File_extension_change", resourceCulture);
            }
        }
        
        internal static string File_name {
            get {
                return ResourceManager.GetString("File_name", resourceCulture);
            }
        }
        
        internal static string File_name_already_exist {
            get {
                return ResourceManager.GetString("File_name_already_exist", resourceCulture);
            }
        }
        
        internal static string File_not_fount {
            get {
                return ResourceManager.GetString("File_not_fount", resourceCulture);
            }
        }
        
        internal static string File_path_too_long {
            get {
                return ResourceManager.GetString("File_path_too_long", resourceCulture);
            }
        }
        
        internal static string File_read_error {
            get {
                return ResourceManager.GetString("File_read_error", resourceCulture);
            }
        }
        
        internal static string File_reading_error {
            get {
                return ResourceManager.GetString("File_reading_error", resourceCulture);
            }
        }
        
        internal static string Filter {
            get {
                return ResourceManager.GetString("Filter", resourceCulture);
            }
        }
        
        internal static string Firmware {
            get {
                return ResourceManager.GetString("Firmware", resourceCulture);
            }
        }
        
        internal static string Firmware_file {
            get {
                return ResourceManager.GetString("Firmware file", resourceCulture);
            }
        }
        
        internal static string Firmware_file_not_available {
            get {
                return ResourceManager.GetString("Firmware_file_not_available", resourceCulture);
            }
        }
        
        internal static string Firmware_files {
            get {
                return ResourceManager.GetString("Firmware_files", resourceCulture);
            }
        }
        
        internal static string Firmware_update {
            get {
                return ResourceManager.GetString("Firmware_update", resourceCulture);
            }
        }
        
        internal static string Firmware_version {
            get {
                return ResourceManager.GetString("Firmware_version", resourceCulture);
            }
        }
        
        internal static string Flex_communication_problem {
            get {
                return ResourceManager.GetString("Flex_communication_problem", resourceCulture);
            }
        }
        
        internal static string Flex_is_in_bootloader_mode {
            get {
                return ResourceManager.GetString("Flex_is_in_bootloader_mode", resourceCulture);
            }
        }
        
        internal static string Flex_not_connected {
            get {
                return ResourceManager.GetString("Flex_not_connected", resourceCulture);
            }
        }
        
        internal static string For_example {
            get {
                return ResourceManager.GetString("For_example", resourceCulture);
            }
        }
        
        internal static string Fri {
            get {
                return ResourceManager.GetString("Fri", resourceCulture);
            }
        }
        
        internal static string Friday {
            get {
                return ResourceManager.GetString("Friday", resourceCulture);
            }
        }
        
        internal static string From {
            get {
                return ResourceManager.GetString("From", resourceCulture);
            }
        }
        
        internal static string from_backup {
            get {
                return ResourceManager.GetString("from_backup", resourceCulture);
            }
        }
        
        internal static string Galactic_authentication_code {
            get {
                return ResourceManager.GetString("Galactic_authentication_code", resourceCulture);
            }
        }
        
        internal static string Generate_controllers_list {
            get {
                return ResourceManager.GetString("Generate_controllers_list", resourceCulture);
            }
        }
        
        internal static string Generate_date {
            get {
                return ResourceManager.GetString("Generate_date", resourceCulture);
            }
        }
        
        internal static string Get_log {
            get {
                return ResourceManager.GetString("Get_log", resourceCulture);
            }
        }
        
        internal static string Get_time_automatically_from_the_internet {
            get {
                return ResourceManager.GetString("Get_time_automatically_from_the_internet", resourceCulture);
            }
        }
        
        internal static string Good {
            get {
                return ResourceManager.GetString("Good", resourceCulture);
            }
        }
        
        internal static string Hour {
            get {
                return ResourceManager.GetString("Hour", resourceCulture);
            }
        }
        
        internal static string ID_or_description {
            get {
                return ResourceManager.GetString("ID_or_description", resourceCulture);
            }
        }
        
        internal static string Illegal_character_were_used {
            get {
                return ResourceManager.GetString("Illegal_character_were_used", resourceCulture);
            }
        }
        
        internal static string Import_backup {
            get {
                return ResourceManager.GetString("Import_backup", resourceCulture);
            }
        }
        
        internal static string Import_remotes {
            get {
                return ResourceManager.GetString("Import_remotes", resourceCulture);
            }
        }
        
        internal static string Include_exceptions {
            get {
                return ResourceManager.GetString("Include_exceptions", resourceCulture);
            }
        }
        
        internal static string Incompatible_remote_control_type {
            get {
                return ResourceManager.GetString("Incompatible_remote_control_type", resourceCulture);
            }
        }
        
        internal static string Information {
            get {
                return ResourceManager.GetString("Information", resourceCulture);
            }
        }
        
        internal static string Input {
            get {
                return ResourceManager.GetString("Input", resourceCulture);
            }
        }
        
        internal static string Input_description {
            get {
                return ResourceManager.GetString("Input_description", resourceCulture);
            }
        }
        
        internal static string Input_state_description_none_violated {
            get {
                return ResourceManager.GetString("Input_state_description_none_violated", resourceCulture);
            }
        }
        
        internal static string Input_state_description_violated {
            get {
                return ResourceManager.GetString("Input_state_description_violated", resourceCulture);
            }
        }
        
        internal static string Input_status_change {
            get {
                return ResourceManager.GetString("Input_status_change", resourceCulture);
            }
        }
        
        internal static string Input_stimulation_mode {
            get {
                return ResourceManager.GetString("Input_stimulation_mode", resourceCulture);
            }
        }
        
        internal static string Invalid_value {
            get {
                return ResourceManager.GetString("Invalid_value", resourceCulture);
            }
        }
        
        internal static string Is_PIN_active {
            get {
                return ResourceManager.GetString("Is_PIN_active", resourceCulture);
            }
        }
        
        internal static string Language {
            get {
                return ResourceManager.GetString("Language", resourceCulture);
            }
        }
        
        internal static string Light {
            get {
                return ResourceManager.GetString("Light", resourceCulture);
            }
        }
        
        internal static string Load_file_cfbi_zsp {
            get {
                return ResourceManager.GetString("Load_file_cfbi_zsp", resourceCulture);
            }
        }
        
        internal static string Local_menu_was_used {
            get {
                return ResourceManager.GetString("Local_menu_was_used", resourceCulture);
            }
        }
        
        internal static string Lock {
            get {
                return ResourceManager.GetString("Lock", resourceCulture);
            }
        }
        
        internal static string Low {
            get {
                return ResourceManager.GetString("Low", resourceCulture);
            }
        }
        
        internal static string Manual {
            get {
                return ResourceManager.GetString("Manual", resourceCulture);
            }
        }
        
        internal static string Manual_control_was_used {
            get {
                return ResourceManager.GetString("Manual_control_was_used", resourceCulture);
            }
        }
        
        internal static string Manual_controll {
            get {
                return ResourceManager.GetString("Manual_controll", resourceCulture);
            }
        }
        
        internal static string Minimum_stimulation_time {
            get {
                return ResourceManager.GetString("Minimum_stimulation_time", resourceCulture);
            }
        }
        
        internal static string Mo {
            get {
                return ResourceManager.GetString("Mo", resourceCulture);
            }
        }
        
        internal static string Mode {
            get {
                return ResourceManager.GetString("Mode", resourceCulture);
            }
        }
        
        internal static string Momentary {
            get {
                return ResourceManager.GetString("Momentary", resourceCulture);
            }
        }
        
        internal static string Monday {
            get {
                return ResourceManager.GetString("Monday", resourceCulture);
            }
        }
        
        internal static string Monostable {
            get {
                return ResourceManager.GetString("Monostable", resourceCulture);
            }
        }
        
        internal static string Name {
            get {
                return ResourceManager.GetString("Name", resourceCulture);
            }
        }
        
        internal static string New {
            get {
                return ResourceManager.GetString("New", resourceCulture);
            }
        }
        
        internal static string New_backup {
            get {
                return ResourceManager.GetString("New_backup", resourceCulture);
            }
        }
        
        internal static string New_file {
            get {
                return ResourceManager.GetString("New_file", resourceCulture);
            }
        }
        
        internal static string New_lf_version_available {
            get {
                return ResourceManager.GetString("New_lf_version_available", resourceCulture);
            }
        }
        
        internal static string New_local_file {
            get {
                return ResourceManager.GetString("New_local_file", resourceCulture);
            }
        }
        
        internal static string No {
            get {
                return ResourceManager.GetString("No", resourceCulture);
            }
        }
        
        internal static string No_controls_on_list {
            get {
                return ResourceManager.GetString("No_controls_on_list", resourceCulture);
            }
        }
        
        internal static string No_free_exception_slot {
            get {
                return ResourceManager.GetString("No_free_exception_slot", resourceCulture);
            }
        }
        
        internal static string No_free_schedule_slot {
            get {
                return ResourceManager.GetString("No_free_schedule_slot", resourceCulture);
            }
        }
        
        internal static string No_internet_connection {
            get {
                return ResourceManager.GetString("No_internet_connection", resourceCulture);
            }
        }
        
        internal static string No_remote_selected {
            get {
                return ResourceManager.GetString("No_remote_selected", resourceCulture);
            }
        }
        
        internal static string Not {
            get {
                return ResourceManager.GetString("Not", resourceCulture);
            }
        }
        
        internal static string Not_applicable {
            get {
                return ResourceManager.GetString("Not_applicable", resourceCulture);
            }
        }
        
        internal static string Number {
            get {
                return ResourceManager.GetString("Number", resourceCulture);
            }
        }
        
        internal static string Number_of_exceptions_in_clipboard {
            get {
                return ResourceManager.GetString("Number_of_exceptions_in_clipboard", resourceCulture);
            }
        }
        
        internal static string Number_of_remotes_in_clipboard {
            get {
                return ResourceManager.GetString("Number_of_remotes_in_clipboard", resourceCulture);
            }
        }
        
        internal static string Number_of_schedules_in_clipboard {
            get {
                return ResourceManager.GetString("Number_of_schedules_in_clipboard", resourceCulture);
            }
        }
        
        internal static string Offline {
            get {
                return ResourceManager.GetString("Offline", resourceCulture);
            }
        }
        
        internal static string Ok {
            get {
                return ResourceManager.GetString("Ok", resourceCulture);
            }
        }
        
        internal static string On_the_remote {
            get {
                return ResourceManager.GetString("On_the_remote", resourceCulture);
            }
        }
        
        internal static string Only_page_select {
            get {
                return ResourceManager.GetString("Only_page_select", resourceCulture);
            }
        }
        
        internal static string Open {
            get {
                return ResourceManager.GetString("Open", resourceCulture);
            }
        }
        
        internal static string Operation_not_allowed {
            get {
                return ResourceManager.GetString("Operation_not_allowed", resourceCulture);
            }
        }
        
        internal static string Output {
            get {
                return ResourceManager.GetString("Output", resourceCulture);
            }
        }
        
        internal static string Output_channels {
            get {
                return ResourceManager.GetString("Output_channels", resourceCulture);
            }
        }
        
        internal static string Overwriting_the_file {
            get {
                return ResourceManager.GetString("Overwriting_the_file", resourceCulture);
            }
        }
        
        internal static string Paste {
            get {
                return ResourceManager.GetString("Paste", resourceCulture);
            }
        }
        
        internal static string Phone_was_used {
            get {
                return ResourceManager.GetString("Phone_was_used", resourceCulture);
            }
        }
        
        internal static string Pin {
            get {
                return ResourceManager.GetString("Pin", resourceCulture);
            }
        }
        
        internal static string Pleas_wait {
            get {
                return ResourceManager.GetString("Pleas_wait", resourceCulture);
            }
        }
        
        internal static string Please_wait_Writing_to_the_file_is_in_progress {
            get {
                return ResourceManager.GetString("Please_wait_Writing_to_the_file_is_in_progress", resourceCulture);
            }
        }
        
        internal static string Position {
            get {
                return ResourceManager.GetString("Position", resourceCulture);
            }
        }
        
        internal static string Position_in_memory {
            get {
                return ResourceManager.GetString("Position_in_memory", resourceCulture);
            }
        }
        
        internal static string Press_any_button {
            get {
                return ResourceManager.GetString("Press_any_button", resourceCulture);
            }
        }
        
        internal static string Print_report {
            get {
                return ResourceManager.GetString("Print_report", resourceCulture);
            }
        }
        
        internal static string Problem_with_file_download {
            get {
                return ResourceManager.GetString("Problem_with_file_download", resourceCulture);
            }
        }
        
        internal static string Properties {
            get {
                return ResourceManager.GetString("Properties", resourceCulture);
            }
        }
        
        internal static string Reading_data {
            get {
                return ResourceManager.GetString("Reading_data", resourceCulture);
            }
        }
        
        internal static string Receiver_firmware_version {
            get {
                return ResourceManager.GetString("Receiver_firmware_version", resourceCulture);
            }
        }
        
        internal static string Receiver_restart {
            get {
                return ResourceManager.GetString("Receiver_restart", resourceCulture);
            }
        }
        
        internal static string Receiver_settings {
            get {
                return ResourceManager.GetString("Receiver_settings", resourceCulture);
            }
        }
        
        internal static string Recent_events_number {
            get {
                return ResourceManager.GetString("Recent_events_number", resourceCulture);
            }
        }
        
        internal static string Recommended_synchronization {
            get {
                return ResourceManager.GetString("Recommended_synchronization", resourceCulture);
            }
        }
        
        internal static string Reconnect {
            get {
                return ResourceManager.GetString("Reconnect", resourceCulture);
            }
        }
        
        internal static string remote_2 {
            get {
                return ResourceManager.GetString("remote_2", resourceCulture);
            }
        }
        
        internal static string Remote_already_in_clipboard {
            get {
                return ResourceManager.GetString("Remote_already_in_clipboard", resourceCulture);
            }
        }
        
        internal static string Remote_controller {
            get {
                return ResourceManager.GetString("Remote_controller", resourceCulture);
            }
        }
        
        internal static string Remote_controlls_synchro_message {
            get {
                return ResourceManager.GetString("Remote_controlls_synchro_message", resourceCulture);
            }
        }
        
        internal static string Remote_edited_or_added {
            get {
                return ResourceManager.GetString("Remote_edited_or_added", resourceCulture);
            }
        }
        
        internal static string Remote_removed {
            get {
                return ResourceManager.GetString("Remote_removed", resourceCulture);
            }
        }
        
        internal static string remote2 {
            get {
                return ResourceManager.GetString("remote2", resourceCulture);
            }
        }
        
        internal static string RemoteAdditionLock {
            get {
                return ResourceManager.GetString("RemoteAdditionLock", resourceCulture);
            }
        }
        
        internal static string Remotes {
            get {
                return ResourceManager.GetString("Remotes", resourceCulture);
            }
        }
        
        internal static string Report {
            get {
                return ResourceManager.GetString("Report", resourceCulture);
            }
        }
        
        internal static string Report_settings {
            get {
                return ResourceManager.GetString("Report_settings", resourceCulture);
            }
        }
        
        internal static string Restore {
            get {
                return ResourceManager.GetString("Restore", resourceCulture);
            }
        }
        
        internal static string Restore_backup {
            get {
                return ResourceManager.GetString("Restore_backup", resourceCulture);
            }
        }
        
        internal static string Restored_to_factory_settings {
            get {
                return ResourceManager.GetString("Restored_to_factory_settings", resourceCulture);
            }
        }
        
        internal static string Restoring_backup {
            get {
                return ResourceManager.GetString("Restoring_backup", resourceCulture);
            }
        }
        
        internal static string Sat {
            get {
                return ResourceManager.GetString("Sat", resourceCulture);
            }
        }
        
        internal static string Saturday {
            get {
                return ResourceManager.GetString("Saturday", resourceCulture);
            }
        }
        
        internal static string Save_changes {
            get {
                return ResourceManager.GetString("Save_changes", resourceCulture);
            }
        }
        
        internal static string schedule_2 {
            get {
                return ResourceManager.GetString("schedule_2", resourceCulture);
            }
        }
        
        internal static string Schedule_already_in_clipboard {
            get {
                return ResourceManager.GetString("Schedule_already_in_clipboard", resourceCulture);
            }
        }
        
        internal static string Schedule_channel_control_blocked {
            get {
                return ResourceManager.GetString("Schedule_channel_control_blocked", resourceCulture);
            }
        }
        
        internal static string Schedule_deactivation_from_the_local_interface {
            get {
                return ResourceManager.GetString("Schedule_deactivation_from_the_local_interface", resourceCulture);
            }
        }
        
        internal static string Schedule_edition {
            get {
                return ResourceManager.GetString("Schedule_edition", resourceCulture);
            }
        }
        
        internal static string Schedule_making_the_change {
            get {
                return ResourceManager.GetString("Schedule_making_the_change", resourceCulture);
            }
        }
        
        internal static string Schedule_the_channels_were_controlled {
            get {
                return ResourceManager.GetString("Schedule_the_channels_were_controlled", resourceCulture);
            }
        }
        
        internal static string schedule2 {
            get {
                return ResourceManager.GetString("schedule2", resourceCulture);
            }
        }
        
        internal static string Schedulers {
            get {
                return ResourceManager.GetString("Schedulers", resourceCulture);
            }
        }
        
        internal static string Search_in_description {
            get {
                return ResourceManager.GetString("Search_in_description", resourceCulture);
            }
        }
        
        internal static string Select_all_memory {
            get {
                return ResourceManager.GetString("Select_all_memory", resourceCulture);
            }
        }
        
        internal static string Select_all_memory_tip {
            get {
                return ResourceManager.GetString("Select_all_memory_tip", resourceCulture);
            }
        }
        
        internal static string Select_backup_content {
            get {
                return ResourceManager.GetString("Select_backup_content", resourceCulture);
            }
        }
        
        internal static string Serial_no {
            get {
                return ResourceManager.GetString("Serial_no", resourceCulture);
            }
        }
        
        internal static string Serial_number {
            get {
                return ResourceManager.GetString("Serial_number", resourceCulture);
            }
        }
        
        internal static string Serial_number_or_description {
            get {
                return ResourceManager.GetString("Serial_number_or_description", resourceCulture);
            }
        }
        
        internal static string Settings {
            get {
                return ResourceManager.GetString("Settings", resourceCulture);
            }
        }
        
        internal static string Show_used_remote {
            get {
                return ResourceManager.GetString("Show_used_remote", resourceCulture);
            }
        }
        
        internal static string Signalizing {
            get {
                return ResourceManager.GetString("Signalizing", resourceCulture);
            }
        }
        
        internal static string Size {
            get {
                return ResourceManager.GetString("Size", resourceCulture);
            }
        }
        
        internal static string Skip_synchronization {
            get {
                return ResourceManager.GetString("Skip_synchronization", resourceCulture);
            }
        }
        
        internal static string Some_remotes_are_repeated {
            get {
                return ResourceManager.GetString("Some_remotes_are_repeated", resourceCulture);
            }
        }
        
        internal static string Start {
            get {
                return ResourceManager.GetString("Start", resourceCulture);
            }
        }
        
        internal static string Su {
            get {
                return ResourceManager.GetString("Su", resourceCulture);
            }
        }
        
        internal static string Sunday {
            get {
                return ResourceManager.GetString("Sunday", resourceCulture);
            }
        }
        
        internal static string Synchronize {
            get {
                return ResourceManager.GetString("Synchronize", resourceCulture);
            }
        }
        
        internal static string Text_file_filte {
            get {
                return ResourceManager.GetString("Text_file_filte", resourceCulture);
            }
        }
        
        internal static string The_latest_available_firmware_version {
            get {
                return ResourceManager.GetString("The_latest_available_firmware_version", resourceCulture);
            }
        }
        
        internal static string The_pin_must_consist_of_four_digits {
            get {
                return ResourceManager.GetString("The_pin_must_consist_of_four_digits", resourceCulture);
            }
        }
        
        internal static string The_required_value_is_between_0_and_109 {
            get {
                return ResourceManager.GetString("The_required_value_is_between_0_and_109", resourceCulture);
            }
        }
        
        internal static string The_required_value_is_between_0_and_59 {
            get {
                return ResourceManager.GetString("The_required_value_is_between_0_and_59", resourceCulture);
            }
        }
        
        internal static string The_software_update_process {
            get {
                return ResourceManager.GetString("The_software_update_process", resourceCulture);
            }
        }
        
        internal static string Theme {
            get {
                return ResourceManager.GetString("Theme", resourceCulture);
            }
        }
        
        internal static string This_function_not_work {
            get {
                return ResourceManager.GetString("This_function_not_work", resourceCulture);
            }
        }
        
        internal static string This_remote_control_is_already_in_the_receivers_memory {
            get {
                return ResourceManager.GetString("This_remote_control_is_already_in_the_receivers_memory", resourceCulture);
            }
        }
        
        internal static string This_remote_is_already_on_the_list {
            get {
                return ResourceManager.GetString("This_remote_is_already_on_the_list", resourceCulture);
            }
        }
        
        internal static string Three_times {
            get {
                return ResourceManager.GetString("Three_times", resourceCulture);
            }
        }
        
        internal static string Thu {
            get {
                return ResourceManager.GetString("Thu", resourceCulture);
            }
        }
        
        internal static string Thursday {
            get {
                return ResourceManager.GetString("Thursday", resourceCulture);
            }
        }
        
        internal static string Time_range {
            get {
                return ResourceManager.GetString("Time_range", resourceCulture);
            }
        }
        
        internal static string To {
            get {
                return ResourceManager.GetString("To", resourceCulture);
            }
        }
        
        internal static string Trigger_slope {
            get {
                return ResourceManager.GetString("Trigger_slope", resourceCulture);
            }
        }
        
        internal static string Tu {
            get {
                return ResourceManager.GetString("Tu", resourceCulture);
            }
        }
        
        internal static string Tuesday {
            get {
                return ResourceManager.GetString("Tuesday", resourceCulture);
            }
        }
        
        internal static string Type {
            get {
                return ResourceManager.GetString("Type", resourceCulture);
            }
        }
        
        internal static string Unable_to_check {
            get {
                return ResourceManager.GetString("Unable_to_check", resourceCulture);
            }
        }
        
        internal static string Unassigned_remote_was_used {
            get {
                return ResourceManager.GetString("Unassigned_remote_was_used", resourceCulture);
            }
        }
        
        internal static string Unlock {
            get {
                return ResourceManager.GetString("Unlock", resourceCulture);
            }
        }
        
        internal static string Update {
            get {
                return ResourceManager.GetString("Update", resourceCulture);
            }
        }
        
        internal static string Update_firmware {
            get {
                return ResourceManager.GetString("Update_firmware", resourceCulture);
            }
        }
        
        internal static string Use_synchro_option {
            get {
                return ResourceManager.GetString("Use_synchro_option", resourceCulture);
            }
        }
        
        internal static string Using_remote_control_from_pos {
            get {
                return ResourceManager.GetString("Using_remote_control_from_pos", resourceCulture);
            }
        }
        
        internal static string Utility_software {
            get {
                return ResourceManager.GetString("Utility_software", resourceCulture);
            }
        }
        
        internal static string Virtual_controller {
            get {
                return ResourceManager.GetString("Virtual_controller", resourceCulture);
            }
        }
        
        internal static string Virtual_remote_was_used {
            get {
                return ResourceManager.GetString("Virtual_remote_was_used", resourceCulture);
            }
        }
        
        internal static string Warning {
            get {
                return ResourceManager.GetString("Warning", resourceCulture);
            }
        }
        
        internal static string We_work_with_custom_file {
            get {
                return ResourceManager.GetString("We_work_with_custom_file", resourceCulture);
            }
        }
        
        internal static string We_work_with_the_local_file {
            get {
                return ResourceManager.GetString("We_work_with_the_local_file", resourceCulture);
            }
        }
        
        internal static string Wed {
            get {
                return ResourceManager.GetString("Wed", resourceCulture);
            }
        }
        
        internal static string Wednesday {
            get {
                return ResourceManager.GetString("Wednesday", resourceCulture);
            }
        }
        
        internal static string With_serial_number {
            get {
                return ResourceManager.GetString("With_serial_number", resourceCulture);
            }
        }
        
        internal static string Work_mode {
            get {
                return ResourceManager.GetString("Work_mode", resourceCulture);
            }
        }
        
        internal static string Work_with_file {
            get {
                return ResourceManager.GetString("Work_with_file", resourceCulture);
            }
        }
        
        internal static string Wrong_local_menu_PIN {
            get {
                return ResourceManager.GetString("Wrong_local_menu_PIN", resourceCulture);
            }
        }
        
        internal static string Yes {
            get {
                return ResourceManager.GetString("Yes", resourceCulture);
            }
        }
    }
}
