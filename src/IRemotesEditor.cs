/*
 * Loads RemoteController entries and the taken positions into an editor along with the
 * IRemoteEditorCallback that receives its results.
 */
using System.Collections.Generic;
using PELLEBEX.Entity;
using DTM.CloudFlex.Models.Receivers.Controllers;

namespace PELLEBEX
{
    public interface IRemotesEditor
    {
        void Set_remotes_data(RemoteController[] remotes,
                              List<int> takenPos,
                              IRemoteEditorCallback presenter);
    }
    
}
