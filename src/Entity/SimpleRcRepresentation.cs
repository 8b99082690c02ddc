using System.Collections.Generic;

namespace PELLEBEX.Entity
{
    /// <summary>
    /// A remote found while adding remotes, kept as text: [0] is the serial number and [3] the
    /// position in memory.
    /// </summary>
    public class SimpleRcRepresentation
    {
        private List<string> rc;

        public SimpleRcRepresentation(List<string> rc)
        {
            this.rc = rc;
        }

        public List<string> Get_rc()
        {
            return rc;
        }
    }
}
