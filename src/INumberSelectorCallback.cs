/*
 * Receives the button number and the position number chosen in a number selector.
 */
namespace PELLEBEX
{
    public interface INumberSelectorCallback
    {
        void Set_selected_button_number(int number);

        void Set_selected_position_number(int number);
    }
}
