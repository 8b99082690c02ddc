/*
 * Hands an exception editor's edited rows back to its caller as a list of UiDataRecord.
 */
using System.Collections.Generic;

namespace PELLEBEX.Entity
{
    public interface IExceptionEditorCallback
    {
        void Update_exception(List<UiDataRecord> exception);

    }
}
