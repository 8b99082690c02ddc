/*
 * Returns how many buttons a remote of the given type name has. It accepts the same spaced and
 * unspaced spellings as the controller mapping: 4 for Standard and Standard 433, 8 for Motion
 * Plus, 16 for Hex and 12 for Mix.
 */
namespace PELLEBEX.Help
{
    class ButtonsCounter
    {
        public static int Get_button_count(string typeName)
        { 
            int count = 4;

            switch (typeName)
            {
                case "Standard":
                {
                    count = 4;
                    break;
                }

                case "Standard 433":
                {
                    count = 4;
                    break;
                }

                case "Standard433":
                {
                    count = 4;
                    break;
                }

                case "Motion Plus":
                {
                    count = 8;
                    break;
                }

                case "MotionPlus":
                {
                    count = 8;
                    break;
                }

                case "Hex":
                {
                    count = 16;
                    break;
                }

                case "Mix":
                {
                    count = 12;
                    break;
                }

                // Any other name, including "Default", yields 255, so the initial value of 4 is
                // overwritten on every path.
                default:
                {
                    count = 255;
                    break;
                }
            }

            return count;
        }
    }
}
