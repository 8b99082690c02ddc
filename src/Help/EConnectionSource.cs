/*
 * Names the connection sources; NONE is 0 and therefore the default.
 */
namespace PELLEBEX.Help
{
    public enum EConnectionSource
    {
        NONE,
        WIRED,
        CUSTOM_FILE,
        LOCAL_FILE
    }
}
