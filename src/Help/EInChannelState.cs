/*
 * Because UNKNOWN is -1, default(EInChannelState) is NONE_VIOLATED, not UNKNOWN.
 */
namespace PELLEBEX.Help
{
    public enum EInChannelState
    {
        UNKNOWN = -1,
        NONE_VIOLATED,
        VIOLATED
    }
}
