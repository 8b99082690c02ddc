/*
 * Holds one Flex868 receiver object, created new in the constructor.
 */
using DTM.CloudFlex.Models.Receivers;

namespace PELLEBEX.Help
{
    class FlexDataConverter
    {
        Flex868 flexData;
        public FlexDataConverter()
        {
            flexData = new Flex868();
        }
    }
}
