/*
 * Carries results back from a remotes editor: a status with the updated controller array, an entry
 * to drop by serial, and a position moved from old to newOne.
 */
using DTM.CloudFlex.Models.Receivers.Controllers;

namespace PELLEBEX.Entity
{
    public interface IRemoteEditorCallback
    {
        void Update_remote_controllers(int status, ReceiverController[] controllers);

        void Delete_selected_rc_from_added_list(string serial);

        void Update_taken_positions(int old, int newOne);
    }
}
