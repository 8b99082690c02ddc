/*
 * Loads one ReceiverScheduleException into an editor along with the callback that receives the
 * edited rows.
 */
using PELLEBEX.Entity;
using DTM.CloudFlex.Models.Receivers.Schedules;

namespace PELLEBEX
{
    interface IExceptionEditor
    {
        void Set_exception_data(ReceiverScheduleException exception,
                                IExceptionEditorCallback presenter);
    }

}
