/*
 * Holds one remote's text fields and two parallel 16-slot string arrays, position and channel,
 * that share an index per slot.
 */
namespace PELLEBEX
{
    public class RemoteControl
    {
        public string recordNumber;             // numer rekordu
        public string serialNumber;             // numer seryjny
        public string description;              // opis pilota
        public string type;                     // typ pilota
        public string[] position;
        public string[] channel;
        public string option;

        /// <summary>
        /// Text fields start empty, but option and every array slot stay null until
        /// resetPosAndChann or a caller fills them.
        /// </summary>
        public RemoteControl()
        {
            recordNumber = "";
            serialNumber = "";
            description = "";
            type = "";
            position = new string[16];
            channel = new string[16];
        }

        //Klon RemoteControl
        public RemoteControl(RemoteControl baza)
        {
            recordNumber = baza.recordNumber;
            serialNumber = baza.serialNumber;
            description = baza.description;
            type = baza.type;
            // New arrays keep the copy's slots separate from baza's, and baza's arrays need at
            // least 16 entries.
            position = new string[16];
            channel = new string[16];
            for (int i = 0; i < 16; i++)
            {
                position[i] = baza.position[i];
                channel[i] = baza.channel[i];
            }
            option = baza.option;
        }

        public void resetPosAndChann()
        {
            // Overwrites all 16 slots with "0" and "@", relying on both constructors having
            // created the arrays.
            for (int i = 0; i < 16; i++)
            {
                position[i] = "0";
                channel[i] = "@";
            }
        }

    }
}
