/*
 * Saves a receiver's data to a backup file and reads backup files back through the backup
 * provider, using a temp folder under the user's application data. A save lets the provider write
 * into the temp folder. It then copies the first file the provider produced to the chosen folder
 * under the chosen name, keeping the provider's final extension. Reading calls RestoreBackup
 * either directly or on a worker thread and returns an empty list if it throws. ClearTempDirectory
 * removes a subfolder of the temp path, such as the per-receiver one a save reads from.
 */
using DTM.CloudFlex.Backend;
using DTM.CloudFlex.Models.Receivers;
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace PELLEBEX.Help
{
    class FlexFileManager
    {
        private static string localFlexPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
        private static string backupTempPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\LocalFlex\temp";

        public static FileOperationResult SaveReceiverDataToFile(string filePath, Flex868 receiver, BackupContents copyContent)
        {
            FileOperationResult result = new FileOperationResult(-1, "");

            string temp_path = backupTempPath;
            try
            {
                // A receiver with Id 0 is given Id 1 and serial number 1 before the backup. This
                // change and the MAC change below both modify the caller's object.
                if (receiver.Id == 0)
                {
                    receiver.Id = 1;
                    receiver.SerialNumber = 1;
                }
                receiver.Mac = "FFFFFFFFFFFF";

                BackupPackage bp = new BackupPackage();
                bp.Description = receiver.Id.ToString();
                bp.Contents = copyContent;
                bp.ReceiverId = receiver.Id;
                ReceiverBackupProvider rbp = new ReceiverBackupProvider();

                // The provider is given the temp root, and the following steps expect its output
                // in a subfolder named after the receiver Id.
                rbp.CreateBackup(receiver, bp, backupTempPath);

                temp_path += @"\" + receiver.Id;
                DirectoryInfo di_temp = new DirectoryInfo(temp_path);

                var filename = Path.GetFileName(filePath);

                // Strips the user's extension so the provider's own extension can be appended;
                // "data.bak" becomes "data".
                if (filename.Contains("."))
                {
                    filename = filename.Substring(0, filename.LastIndexOf('.'));
                }
                filePath = Path.GetDirectoryName(filePath);

                DirectoryInfo di = new DirectoryInfo(filePath);

                FileInfo[] fiArr = di_temp.GetFiles("*.*", SearchOption.AllDirectories);
                if (fiArr.Length != 0)
                {
                    // Example: a temp file "1.cfg.bin" gives extension "cfg.bin", so the target
                    // name gets ".bin" and the delete pattern becomes "cfg.*". A name with only
                    // one dot makes Substring throw, which ends in status 1.
                    int index = fiArr[0].Name.IndexOf('.');

                    var extension = (fiArr[0].Name.Substring(index + 1));
                    filename = filename + extension.Substring(extension.LastIndexOf('.'));

                    extension = extension.Substring(0, extension.IndexOf("."));
                    extension = extension + ".*";

                    // Every file matching that pattern directly in the target folder is deleted
                    // before copying.
                    FileInfo[] files_to_delete = di.GetFiles(@extension, SearchOption.TopDirectoryOnly);
                    for(int i = 0; i < files_to_delete.Length; i++)
                    {
                        files_to_delete[i].Delete();
                    }

                    // Copies with overwrite enabled, then deletes the temp copy so the next save
                    // finds only its own file.
                    fiArr[0].CopyTo(di.FullName + @"\" + filename, true);
                    fiArr[0].Delete();
                }
                // If the provider produced no file, status is still 0 and the returned name has no
                // extension.
                result.fileName = filename;
                result.status = 0;
            }
            catch(Exception e)
            {
                result.status = 1;
                result.errorMessage = e.Message;
            }
            return result;
        }

        public static async Task<List<Object>> GetDataFromFileAsync(string filePath)
        {
            BackupPackage bp = new BackupPackage();
            bp.Path = filePath;
            ReceiverBackupProvider rbp = new ReceiverBackupProvider();
            
            List<object> backupContent = new List<object>();

            try
            {
                // RestoreBackup runs on a thread-pool thread. Its exceptions surface at the await
                // and are swallowed, leaving the empty list.
                await Task.Run(() =>
                {
                    backupContent = rbp.RestoreBackup(bp);
                });
            }
            catch { }

            return backupContent;
        }

        public static List<Object> GetDataFromFile(string filePath)
        {
            BackupPackage bp = new BackupPackage();
            bp.Path = filePath;
            ReceiverBackupProvider rbp = new ReceiverBackupProvider();

            List<object> backupContent = new List<object>();

            try
            {
                // Same as the async version but blocking; a failure also returns the empty list.
                backupContent = rbp.RestoreBackup(bp);
            }
            catch { }

            return backupContent;
        }

        public static void ClearTempDirectory(string subPath)
        {
            try
            {
                DirectoryInfo di = new DirectoryInfo(backupTempPath + @"\" + subPath + @"\");

                FileInfo[] fiArr = di.GetFiles("*.*", SearchOption.AllDirectories);
                if (fiArr.Length != 0)
                {
                    for (int i = 0; i < fiArr.Length; i++)
                    {
                        fiArr[i].Delete();
                    }
                }

                // A non-recursive delete fails if subfolders remain. That exception is ignored, as
                // is a missing folder.
                di.Delete();
            }
            catch { }
        }

    }
}
