using System.Collections.Generic;

namespace PELLEBEX.Entity
{
    /// <summary>
    /// One positional record passed from an editor window to the presenter. The order of the
    /// values is set by the window that builds it and read back by FlexObjectCreator.
    /// </summary>
    public class UiDataRecord
    {
        private List<object> values;

        public UiDataRecord(List<object> values)
        {
            this.values = values;
        }

        public List<object> Get_single_object_data()
        {
            return values;
        }
    }
}
