/*
 * Converts in both directions between receiver controller type names and controller instances.
 * Get_controller_type builds a new controller from a name and accepts both spaced and unspaced
 * spellings. Get_controller_type_name maps an instance back to the spaced display name, which
 * Get_controller_type also accepts, so names round-trip.
 */
namespace PELLEBEX.Help
{
    class ControllerTypeHelper
    {
        public static DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController Get_controller_type(string type)
        {
            DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController controller;
            switch (type)
            {
                case "Standard":
                    controller = new DTM.CloudFlex.Models.Receivers.Controllers.Standard();
                    break;
                case "Standard433":
                    controller = new DTM.CloudFlex.Models.Receivers.Controllers.Standard433();
                    break;
                case "Standard 433":
                    controller = new DTM.CloudFlex.Models.Receivers.Controllers.Standard433();
                    break;
                case "MotionPlus":
                    controller = new DTM.CloudFlex.Models.Receivers.Controllers.MotionPlus();
                    break;
                case "Motion Plus":
                    controller = new DTM.CloudFlex.Models.Receivers.Controllers.MotionPlus();
                    break;
                case "Hex":
                    controller = new DTM.CloudFlex.Models.Receivers.Controllers.Hex();
                    break;
                case "Mix":
                    controller = new DTM.CloudFlex.Models.Receivers.Controllers.Mix();
                    break;
                case "Default":
                    controller = new DTM.CloudFlex.Models.Receivers.Controllers.Default();
                    break;
                // Unknown names give null, and so does a null string, because a string switch
                // sends it to default. Callers must check the result before using it.
                default:
                    controller = null;
                    break;
            }

            return controller;
        }

        public static string Get_controller_type_name(DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController type)
        {
            // Starts from "Default". A null argument, or an instance matching none of the checks,
            // keeps this value because "is" returns false for null.
            string name = "Default";

            // The checks are independent ifs, not else-ifs, so if an instance matches more than
            // one check, the last match decides the name.
            if (type is DTM.CloudFlex.Models.Receivers.Controllers.Standard)
            {
                name = "Standard";
            }

            if (type is DTM.CloudFlex.Models.Receivers.Controllers.Standard433)
            {
                name = "Standard 433";
            }

            if (type is DTM.CloudFlex.Models.Receivers.Controllers.MotionPlus)
            {
                name = "Motion Plus";
            }

            if (type is DTM.CloudFlex.Models.Receivers.Controllers.Hex)
            {
                name = "Hex";
            }

            if (type is DTM.CloudFlex.Models.Receivers.Controllers.Mix)
            {
                name = "Mix";
            }

            return name;
        }
    }
}
