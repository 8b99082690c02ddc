/*
 * Stores a caller-supplied data string and holds a translator instance; LoadData only saves the
 * string and always returns 0.
 */
using PELLEBEX.Help;

namespace PELLEBEX.Entity
{
    class FlexDataService
    {
        private string sourceData;
        DTM.CloudFlex.Models.Receivers.Protocols.Flex868Translator translator = new DTM.CloudFlex.Models.Receivers.Protocols.Flex868Translator();
        public int LoadData(string data)
        {
            this.sourceData = data;

            return 0;
        }
    }
}
