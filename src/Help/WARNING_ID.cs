/*
 * Identifies the warnings the application can raise. Members are implicitly numbered from 0 up to
 * 11 at EVENTS_FORMAT, so inserting one shifts any numeric id stored or compared elsewhere.
 */
namespace PELLEBEX.Help
{
    public enum WARNING_ID
    {
        REMOTE_CONTROLLS_SYNCHRONIZATION,
        DELETE_SCHEDULES,
        DELETE_EXCEPTIONS,
        DELETE_EXCEPTIONS_ANYWAY,
        DELETE_REMOTES,
        SYNCHRO_RECOMMENDED,
        FILE_ALREADY_EXIST,
        DELETE_BACKUP,
        OVERWRITE_FILE,
        FIRMWARE_UPDATE,
        EVENTS_SYNCHRONIZATION,
        EVENTS_FORMAT
    }
}
