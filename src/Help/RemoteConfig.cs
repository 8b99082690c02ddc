/*
 * Holds one remote button's settings for four channels and derives a per-channel state table from
 * the channels the button is associated with. The constructor sets every table entry to -1.
 * Setup_three_state_table then writes 1 for associated channels and 0 for the rest, either for all
 * four channels or for one. Compatibility starts at 1 for each channel and is not changed here.
 */
using PELLEBEX.Entity;

namespace PELLEBEX.Help
{
    class RemoteConfig
    {
        public int button;
        /// <summary>
        /// All three arrays are fixed at four entries, indexed by channel 0 to 3.
        /// </summary>
        public bool[] channelAssoc;
        public int[] threeStateTable;
        public int[] compatibility;

        public RemoteConfig()
        {
            button = 0;
            channelAssoc = new bool[4];
            threeStateTable = new int[4];
            compatibility = new int[4];

            channelAssoc[0] = false;
            channelAssoc[1] = false;
            channelAssoc[2] = false;
            channelAssoc[3] = false;
            // -1 is a value the setup methods never write, so it marks a channel not yet set up.
            threeStateTable[0] = -1;
            threeStateTable[1] = -1;
            threeStateTable[2] = -1;
            threeStateTable[3] = -1;
            compatibility[0] = 1;
            compatibility[1] = 1;
            compatibility[2] = 1;
            compatibility[3] = 1;
        }

        /// <summary>
        /// Recomputes all four entries; for example, associations {true, false, false, true} give
        /// {1, 0, 0, 1}.
        /// </summary>
        public void Setup_three_state_table()
        {
            if (channelAssoc[0])
            {
                threeStateTable[0] = 1;
            }
            else
            {
                threeStateTable[0] = 0;
            }

            if (channelAssoc[1])
            {
                threeStateTable[1] = 1;
            }
            else
            {
                threeStateTable[1] = 0;
            }

            if (channelAssoc[2])
            {
                threeStateTable[2] = 1;
            }
            else
            {
                threeStateTable[2] = 0;
            }

            if (channelAssoc[3])
            {
                threeStateTable[3] = 1;
            }
            else
            {
                threeStateTable[3] = 0;
            }
        }

        /// <summary>
        /// Recomputes only the given channel. A channel outside 0 to 3 matches no case and changes
        /// nothing, without throwing.
        /// </summary>
        public void Setup_three_state_table(int channel)
        {
            switch (channel)
            {
                case 0:
                    if (channelAssoc[0])
                    {
                        threeStateTable[0] = 1;
                    }
                    else
                    {
                        threeStateTable[0] = 0;
                    }
                    break;

                case 1:
                    if (channelAssoc[1])
                    {
                        threeStateTable[1] = 1;
                    }
                    else
                    {
                        threeStateTable[1] = 0;
                    }
                    break;

                case 2:
                    if (channelAssoc[2])
                    {
                        threeStateTable[2] = 1;
                    }
                    else
                    {
                        threeStateTable[2] = 0;
                    }
                    break;

                case 3:
                    if (channelAssoc[3])
                    {
                        threeStateTable[3] = 1;
                    }
                    else
                    {
                        threeStateTable[3] = 0;
                    }
                    break;
            }
        }
    }
}
