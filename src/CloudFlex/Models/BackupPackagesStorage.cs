// Part of the model library DTM.CloudFlex, written in the project from its callers (CorePresenter,
// Form1 parts, Entity/FrameCreator, Entity/FlexObjectCreator, Help/*): only the members they use.
using System.Globalization;
using DTM.CloudFlex.Models.Receivers;

namespace DTM.CloudFlex.Models
{
    /// <summary>
    /// Maps backup contents to the file extension that encodes them and back: ".lfb" and two hex
    /// digits of the five page bits (1 settings, 2 channels, 4 input, 8 remotes, 16 schedules with
    /// exceptions), e.g. ".lfb07" for settings, channels and input. Exceptions and events ride with
    /// those bits and do not change the extension, because the backup page rebuilds a file name
    /// from the five bits alone.
    /// </summary>
    public static class BackupPackagesStorage
    {
        private const string Prefix = ".lfb";
        private const int PageBits = 0x1F;

        /// <summary>The contents an extension (with its dot) stands for; Null when it is no backup.</summary>
        public static BackupContents GetBackupContentsFromExtension(string extension)
        {
            int bits;
            if (extension != null && extension.Length == Prefix.Length + 2 &&
                extension.StartsWith(Prefix, System.StringComparison.OrdinalIgnoreCase) &&
                int.TryParse(extension.Substring(Prefix.Length), NumberStyles.AllowHexSpecifier, CultureInfo.InvariantCulture, out bits) &&
                bits <= PageBits)
            {
                return (BackupContents)bits;
            }

            return BackupContents.Null;
        }

        /// <summary>The extension, with its dot, of a backup holding these contents.</summary>
        public static string ExpectedFile(BackupContents contents)
        {
            return Prefix + ((int)contents & PageBits).ToString("x2", CultureInfo.InvariantCulture);
        }
    }
}
