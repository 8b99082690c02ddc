/*
 * Supplies the header, body text and button captions for each warning dialog, keyed by warning id
 * and taken from the localized Messages resources. All three methods switch over the same twelve
 * ids, so a new id needs a case in each. An id missing from a switch gives an empty header or
 * message and a one-element button array holding null. Delete confirmations are built from a
 * question sentence, a space, a noun and a question mark.
 */
using PELLEBEX.Properties;

namespace PELLEBEX.Help
{
    class WarningConfigurator
    {
        /// <summary>
        /// Several ids share the generic Warning header, and both exception-deletion ids share one
        /// header too.
        /// </summary>
        public static string Get_warning_header(WARNING_ID id)
        {
            string header = "";
            switch (id)
            {
                case WARNING_ID.REMOTE_CONTROLLS_SYNCHRONIZATION:
                {
                    header = Messages.Warning;
                    break;
                }

                case WARNING_ID.DELETE_SCHEDULES:
                {
                    header = Messages.Deleting_schedules;
                    break;
                }

                case WARNING_ID.DELETE_EXCEPTIONS:
                {
                    header = Messages.Deleting_exceptions;
                    break;
                }

                // DELETE_EXCEPTIONS_ANYWAY reuses the deletion header, but in the message switch
                // it gets its own resource sentence instead of the composed question.
                case WARNING_ID.DELETE_EXCEPTIONS_ANYWAY:
                {
                    header = Messages.Deleting_exceptions;
                    break;
                }

                case WARNING_ID.DELETE_REMOTES:
                {
                    header = Messages.Deleting;
                    break;
                }

                case WARNING_ID.SYNCHRO_RECOMMENDED:
                {
                    header = Messages.Recommended_synchronization;
                    break;
                }

                // The file-exists warning uses the generic header, while OVERWRITE_FILE has its
                // own; both offer Continue and Cancel.
                case WARNING_ID.FILE_ALREADY_EXIST:
                {
                    header = Messages.Warning;
                    break;
                }

                // Only the delete-backup header gets a trailing space appended.
                case WARNING_ID.DELETE_BACKUP:
                {
                    header = Messages.Deleting_backup + @" ";
                    break;
                }

                case WARNING_ID.OVERWRITE_FILE:
                {
                    header = Messages.Overwriting_the_file;
                    break;
                }

                case WARNING_ID.FIRMWARE_UPDATE:
                {
                    header = Messages.Firmware_update;
                    break;
                }

                case WARNING_ID.EVENTS_SYNCHRONIZATION:
                {
                    header = Messages.Warning;
                    break;
                }

                case WARNING_ID.EVENTS_FORMAT:
                {
                    header = Messages.Warning;
                    break;
                }
            }

            return header;
        }

        /// <summary>
        /// Returns the dialog body for an id. Ids with a dedicated resource sentence use it
        /// directly, while the delete questions are concatenated.
        /// </summary>
        public static string Get_warning_message(WARNING_ID id)
        {
            string message = "";

            switch (id)
            {
                case WARNING_ID.REMOTE_CONTROLLS_SYNCHRONIZATION:
                {
                    message = Messages.Remote_controlls_synchro_message;
                    break;
                }

                case WARNING_ID.DELETE_SCHEDULES:
                {
                    // The order of question then noun is fixed in code for every language, so the
                    // resource strings must read correctly in that order.
                    message = Messages.Are_you_sure_you_want_to_delete + @" " + Messages.schedule_2 + @"?";
                    break;
                }

                case WARNING_ID.DELETE_EXCEPTIONS:
                {
                    message = Messages.Are_you_sure_you_want_to_delete + @" " + Messages.exception_2 + @"?";
                    break;
                }

                case WARNING_ID.DELETE_EXCEPTIONS_ANYWAY:
                {
                    message = Messages.At_least_one_of_the_exceptions;
                    break;
                }

                case WARNING_ID.DELETE_REMOTES:
                {
                    // Remote deletion uses a second variant of the question sentence instead of
                    // the one used for schedules, exceptions and backups.
                    message = Messages.Are_you_sure_you_want_to_delete2 + @" " + Messages.remote_2 + @"?";
                    break;
                }

                case WARNING_ID.SYNCHRO_RECOMMENDED:
                {
                    // This body pairs with the Synchronize and Skip captions returned by
                    // Get_warning_buttons_text.
                    message = Messages.Before_adding_a_new_remote_control;
                    break;
                }

                case WARNING_ID.FILE_ALREADY_EXIST:
                {
                    message = Messages.File_name_already_exist;
                    break;
                }

                case WARNING_ID.DELETE_BACKUP:
                {
                    message = Messages.Are_you_sure_you_want_to_delete + @" " + Messages.Backup_file + @"?";
                    break;
                }

                case WARNING_ID.OVERWRITE_FILE:
                {
                    message = Messages.A_file_with_the_given_name;
                    break;
                }

                // The firmware update warning has a header and buttons but an empty body.
                case WARNING_ID.FIRMWARE_UPDATE:
                {
                    message = "";
                    break;
                }

                case WARNING_ID.EVENTS_SYNCHRONIZATION:
                {
                    message = Messages.Events_synchro_message;
                    break;
                }

                case WARNING_ID.EVENTS_FORMAT:
                {
                    message = Messages.Do_you_want_to_format_events;
                    break;
                }
            }

            return message;
        }

        /// <summary>
        /// Returns the button captions for an id, with the confirming choice at index 0 and the
        /// declining one at index 1.
        /// </summary>
        public static string[] Get_warning_buttons_text(WARNING_ID id)
        {
            // Fallback for an id with no case: a one-element array whose entry is null, so reading
            // index 1 would throw.
            string[] buttons = new string[1];

            switch (id)
            {
                // Each case allocates a fresh array, so a caller can modify the returned captions
                // without affecting later calls.
                case WARNING_ID.REMOTE_CONTROLLS_SYNCHRONIZATION:
                {
                    buttons = new string[2];
                    buttons[0] = Messages.Continue;
                    buttons[1] = Messages.Cancel;
                    break;
                }

                case WARNING_ID.DELETE_SCHEDULES:
                {
                    buttons = new string[2];
                    buttons[0] = Messages.Continue;
                    buttons[1] = Messages.Cancel;
                    break;
                }

                case WARNING_ID.DELETE_EXCEPTIONS:
                {
                    buttons = new string[2];
                    buttons[0] = Messages.Continue;
                    buttons[1] = Messages.Cancel;
                    break;
                }

                case WARNING_ID.DELETE_EXCEPTIONS_ANYWAY:
                {
                    buttons = new string[2];
                    buttons[0] = Messages.Continue;
                    buttons[1] = Messages.Cancel;
                    break;
                }

                case WARNING_ID.DELETE_REMOTES:
                {
                    buttons = new string[2];
                    buttons[0] = Messages.Continue;
                    buttons[1] = Messages.Cancel;
                    break;
                }

                // This is the only id with captions other than Continue and Cancel: the user
                // chooses between synchronizing first and skipping it.
                case WARNING_ID.SYNCHRO_RECOMMENDED:
                {
                    buttons = new string[2];
                    buttons[0] = Messages.Synchronize;
                    buttons[1] = Messages.Skip_synchronization;
                    break;
                }

                case WARNING_ID.FILE_ALREADY_EXIST:
                {
                    buttons = new string[2];
                    buttons[0] = Messages.Continue;
                    buttons[1] = Messages.Cancel;
                    break;
                }

                case WARNING_ID.DELETE_BACKUP:
                {
                    buttons = new string[2];
                    buttons[0] = Messages.Continue;
                    buttons[1] = Messages.Cancel;
                    break;
                }

                case WARNING_ID.OVERWRITE_FILE:
                {
                    buttons = new string[2];
                    buttons[0] = Messages.Continue;
                    buttons[1] = Messages.Cancel;
                    break;
                }

                case WARNING_ID.FIRMWARE_UPDATE:
                {
                    buttons = new string[2];
                    buttons[0] = Messages.Continue;
                    buttons[1] = Messages.Cancel;
                    break;
                }

                case WARNING_ID.EVENTS_SYNCHRONIZATION:
                {
                    buttons = new string[2];
                    buttons[0] = Messages.Continue;
                    buttons[1] = Messages.Cancel;
                    break;
                }

                case WARNING_ID.EVENTS_FORMAT:
                {
                    buttons = new string[2];
                    buttons[0] = Messages.Continue;
                    buttons[1] = Messages.Cancel;
                    break;
                }
            }

            return buttons;
        }
    }
}
