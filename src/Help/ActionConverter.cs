/*
 * Maps an action name to an index by exact, case-sensitive match: Disable 0, Enable 1, Unlock 2,
 * Lock 3, anything else -1. A null name throws.
 */
namespace PELLEBEX.Help
{
    class ActionConverter
    {
        public static int Get_action_index(string name)
        {
            int id = -1;

            if (name.Equals("Disable"))
            { id = 0; }

            if (name.Equals("Enable"))
            { id = 1; }

            if (name.Equals("Unlock"))
            { id = 2; }

            if (name.Equals("Lock"))
            { id = 3; }

            return id;
        }
    }
}
