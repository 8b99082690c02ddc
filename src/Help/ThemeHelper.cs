/*
 * Returns a UI color for a theme id and an element index; the existing case labels name the
 * elements. Id 0 gives the darker palette and id 1 the lighter one; for example, id 0 with element
 * 0 gives RGB 38, 48, 59. Elements 2 and 3 are the same in both themes, and element 5 is black
 * whatever the id.
 */
using System.Drawing;

namespace PELLEBEX.Help
{
    class ThemeHelper
    {
        public static Color Set_main_color(int id, int element)
        {
            // Black is the fallback: an id other than 0 or 1, or an element outside 0 to 5,
            // returns it unchanged.
            Color main_color = Color.Black;
            switch (element)
            {
                //Main
                case 0:
                    if (id == 0)
                    {
                        main_color = Color.FromArgb(38, 48, 59);
                    }
                    else if (id == 1)
                    {
                        main_color = Color.WhiteSmoke;
                    }
                    break;

                //Second
                case 1:
                    if (id == 0)
                    {
                        main_color = Color.FromArgb(45, 57, 70);
                    }
                    else if (id == 1)
                    {
                        main_color = Color.White;
                    }
                    break;

                //Special
                case 2:
                    if (id == 0)
                    {
                        main_color = Color.FromArgb(95, 202, 255);
                    }
                    else if (id == 1)
                    {
                        main_color = Color.FromArgb(95, 202, 255);
                    }
                    break;

                //Text 1
                case 3:
                    if (id == 0)
                    {
                        main_color = Color.Gray;
                    }
                    else if (id == 1)
                    {
                        main_color = Color.Gray;
                    }
                    break;

                //Text 2
                case 4:
                    if (id == 0)
                    {
                        main_color = Color.LightGray;
                    }
                    else if (id == 1)
                    {
                        main_color = Color.Black;
                    }
                    break;

                //dialog border
                case 5:
                    main_color = Color.Black;
                    break;

            }
            return main_color;
        }
    }
}
