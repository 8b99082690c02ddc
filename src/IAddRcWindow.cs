/*
 * Lists what the add-rc window must display: a new entry as strings with a suggested position and
 * the already taken positions, added remote info, a button press counter and messages by id.
 */
using System.Collections.Generic;

namespace PELLEBEX
{
    public interface IAddRcWindow
    {
        void Add_new_rc_to_list(List<string> remoteController,
                                int suggestedPosition,
                                List<int> takenPositions);

        void Show_added_remote_info(List<string> remoteController);

        void Hide_rc_info();

        void Update_pressed_button_counter(int value);

        void Show_added_message(int id);

    }

}
