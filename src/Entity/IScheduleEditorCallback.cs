/*
 * Hands a schedule editor's edited rows back to its caller as a list of UiDataRecord.
 */
using System.Collections.Generic;

namespace PELLEBEX.Entity
{
    public interface IScheduleEditorCallback
    {
        void Update_schedule(List<UiDataRecord> data);

    }
}
