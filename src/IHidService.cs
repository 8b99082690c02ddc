/*
 * Sets up a flag-driven service contract. Callers raise PELLEBEX_FLAG communication flags and
 * HID_TASK_FLAG task flags, the latter either as a bool or with a byte payload.
 */
namespace PELLEBEX
{
    interface IHidService
    {
        void Set_communication_flag(PELLEBEX_FLAG flag, bool value);

        /// <summary>
        /// dataSize is a byte, so one payload passed here can be at most 255 bytes long.
        /// </summary>
        void Set_hid_task_flag(HID_TASK_FLAG flag, byte[] data,byte dataSize);

        void Set_hid_task_flag(HID_TASK_FLAG flag, bool value);
    }

    public enum HID_TASK_FLAG
    {
        PARSE_DATA,
        IMMEDIATELY_SEND_DATA,
        DELAYED_SEND_DATA,
        ASK_FOR_ANOTHER_DATA_PICE,
        CHECK_FOR_NEXT_FLEX_COMMAND_TO_SEND
    }


    public enum PELLEBEX_FLAG
    {
        /// <summary>
        /// Numbering starts at 1, so members run 1 to 9 and the default 0 matches no member.
        /// </summary>
        MAINTAIN_COMMUNICATION = 1,
        DATA_PROCESSING,
        CHECK_FLEX_CONDITION,
        SWITCH_PELLEBEX_TO_BOOT_MODE,
        SWITCH_PELLEBEX_TO_NORMAL_MODE,
        SEND_CURRENT_TIME_TO_FLEX,
        SEND_DISCONNECT_REQUEST,
        SEND_DATA_TO_FLEX,
        PING_STATUS
    }

    /// <summary>
    /// FLEX_STATUS members run 0 to 3 with READY as the default value.
    /// </summary>
    public enum FLEX_STATUS
    {
        READY,
        CARD_DISCONNECTED,
        BOOTMODE,
        NEED_TIME
    }
}
