/*
 * Declares two callbacks that take string data and a ref FlexEvent or RemoteControl.
 */
using System.Windows.Forms;
namespace PELLEBEX
{
    public delegate void evFieldsFiller(string data, ref FlexEvent someEvent);

    public delegate void remotesFiller(ref RemoteControl soemRemote, string data1, byte data2);
}
