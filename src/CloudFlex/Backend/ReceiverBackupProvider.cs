// Part of the model library DTM.CloudFlex, written in the project from its callers (CorePresenter,
// Form1 parts, Entity/FrameCreator, Entity/FlexObjectCreator, Help/*): only the members they use.
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using DTM.CloudFlex.Models;
using DTM.CloudFlex.Models.Receivers;
using DTM.CloudFlex.Models.Receivers.Controllers;
using DTM.CloudFlex.Models.Receivers.Protocols;

namespace DTM.CloudFlex.Backend
{
    /// <summary>Describes one backup: what it holds and whose it is, or the file to restore.</summary>
    public class BackupPackage
    {
        public string Path { get; set; }
        public string Description { get; set; }
        public BackupContents Contents { get; set; }
        public long ReceiverId { get; set; }
    }

    /// <summary>
    /// Writes a receiver into a backup file and reads it back. The file holds the receiver's own
    /// text records (see Flex868Translator), one group per line, in the sections that
    /// BackupPackage.Contents selects; the extension encodes those contents.
    /// </summary>
    public class ReceiverBackupProvider
    {
        private const string Token = "lfbackup";

        /// <summary>
        /// Writes exactly one file, directory\ReceiverId\LF&lt;ReceiverId&gt;.lfbackup.&lt;ext&gt;. The
        /// two dots are what Help/FlexFileManager cuts the name at; an earlier file of the same
        /// receiver in that folder is replaced.
        /// </summary>
        public void CreateBackup(Flex868 receiver, BackupPackage package, string directory)
        {
            var folder = Directory.CreateDirectory(System.IO.Path.Combine(directory, package.ReceiverId.ToString()));
            string baseName = "LF" + package.ReceiverId + "." + Token;
            foreach (var old in folder.GetFiles(baseName + ".*"))
            {
                old.Delete();
            }

            var contents = package.Contents;
            var body = new StringBuilder();
            if ((contents & BackupContents.SETTINGS) != 0)
            {
                Line(body, "mac=" + receiver.Mac + "&sn=" + receiver.SerialNumber + Flex868Translator.EncodeReceiver(receiver, true, true));
            }

            if ((contents & BackupContents.CHANNELS) != 0)
            {
                foreach (var ch in receiver.Channels.OrderBy(c => c.Number)) Line(body, Flex868Translator.EncodeChannel(ch));
            }

            if ((contents & BackupContents.INPUT_CHANNEL) != 0)
            {
                foreach (var input in receiver.Controllers.OfType<Flex868ManualController>()) Line(body, Flex868Translator.EncodeInput(input));
            }

            if ((contents & BackupContents.CONTROLLERS) != 0)
            {
                foreach (var rc in receiver.Controllers.OfType<RemoteController>().OrderBy(c => c.Position)) Line(body, Flex868Translator.EncodeRemote(rc));
            }

            if ((contents & (BackupContents.SCHEDULES_WITH_EXCEPTIONS | BackupContents.Exceptions)) != 0)
            {
                foreach (var s in receiver.Schedules.OrderBy(s => s.Number)) Line(body, Flex868Translator.EncodeSchedule(s));
                foreach (var e in receiver.ScheduleExceptions.OrderBy(e => e.Number)) Line(body, Flex868Translator.EncodeException(e));
            }

            if ((contents & BackupContents.EVENTS) != 0 && receiver.Events != null)
            {
                foreach (var ev in receiver.Events.OrderBy(e => e.InnerId)) Line(body, Flex868Translator.EncodeEvent(ev));
            }

            string file = System.IO.Path.Combine(folder.FullName, baseName + BackupPackagesStorage.ExpectedFile(contents));
            File.WriteAllText(file, body.ToString(), new UTF8Encoding(false));
        }

        /// <summary>The objects stored in package.Path, in file order.</summary>
        public List<object> RestoreBackup(BackupPackage package)
        {
            return new Flex868Translator().ParseInboundData(File.ReadAllText(package.Path, Encoding.UTF8));
        }

        private static void Line(StringBuilder body, string group)
        {
            body.Append(group).Append('\u0004').Append("\r\n");
        }
    }
}
