/*
 * Lists the application states, from a disconnected or attached device through settings waits and
 * data transfers to the boot update steps.
 */
namespace PELLEBEX.Entity
{
    public enum APP_STATE
    {
        /// <summary>
        /// Values are implicit, running from 0 here to 21 at BOOT_FINISH_UPDATE. Inserting a member
        /// renumbers every later state, and the default value is DISCONNECTED.
        /// </summary>
        DISCONNECTED,
        FLEX_ATTACHED,
        WAITING_FOR_MAIN_SETTINGS,
        WAITING_FOR_CHANNELS_SETTINGS,
        WAITING_FOR_SCHEDULERS,
        NORMAL_COMMUNICATION,
        DOWNLOADING_REMOTES,
        DOWNLOADING_EVENTS,
        WAITING_FOR_DATA_CONFIRMATION,
        UPDATEING_SCHEDULE,
        UPDATEING_EXCEPTION,
        ADDING_REMOTE_CONTROLLER,
        UPDATEING_CONTROLLERS,
        DELETING_CONTROLLERS,
        RESTORING_BACKUP,
        BOOTLOADER_MODE,
        BOOT_START_UPDATE,
        BOOT_ERASE,
        BOOT_WRITE_DATA,
        BOOT_READ_REQUEST,
        BOOT_VERIFY_DATA,
        BOOT_FINISH_UPDATE
    }

    
}
