using PELLEBEX;
using System.Windows.Forms;
using RENLABEX.CloudFlex.CommonCore.Exceptions;
using RENLABEX.CloudFlex.CommonCore;
using RENLABEX.CloudFlex.Models.Receivers.Controllers;
using PELLEBEX.Properties;
using RENLABEX.CloudFlex.Models.Remotes;
namespace PELLEBEX
{
    public partial class Okno_Pokaz_schowek : Form
    {
    }
}
