using PELLEBEX.Help;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLEBEX
{
    /// <summary>
    /// Confirms restoring a backup into the connected receiver. It lists what the backup holds and
    /// asks whether the receiver keeps its own name.
    /// </summary>
    public partial class RestoreBackupWindow : Form
    {
        private RestoreInformer restoreInformer;

        /// <summary>
        /// fileContent is the bit mask of the backup's groups: receiver settings 1, channels 2,
        /// manual control 4, remotes 8, schedules 16. restoreInformer is called only on confirm,
        /// with true when the receiver's name is overwritten by the backup's.
        /// </summary>
        public RestoreBackupWindow(string receiverId, string backupName, RestoreInformer restoreInformer, int fileContent)
        {
            InitializeComponent();
            this.restoreInformer = restoreInformer;
            Set_theme(Properties.Main.Default.Theme);
            Set_language();
            backupLabel.Text = Properties.Messages.Backup_copy + ": " + backupName;
            deviceLabel.Text = Properties.Messages.Device_id + ": " + receiverId;
            string content = "";
            if ((fileContent & 1) != 0) content += Properties.Messages.Receiver_settings + "\r\n";
            if ((fileContent & 2) != 0) content += Properties.Messages.Channels + "\r\n";
            if ((fileContent & 4) != 0) content += Properties.Messages.Manual_controll + "\r\n";
            if ((fileContent & 8) != 0) content += Properties.Messages.Remotes + "\r\n";
            if ((fileContent & 16) != 0) content += Properties.Messages.Schedulers + "\r\n";
            contentListLabel.Text = content;
            // The receiver's name comes only with its settings.
            keepNameCheck.Visible = (fileContent & 1) != 0;
        }

        private void restoreButton_Click(object sender, EventArgs e)
        {
            restoreInformer(!keepNameCheck.Checked);
            Close();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Set_theme(int tId)
        {
            Color color_0 = ThemeHelper.Set_main_color(tId, 0);
            Color color_1 = ThemeHelper.Set_main_color(tId, 1);
            Color color_2 = ThemeHelper.Set_main_color(tId, 2);
            Color color_4 = ThemeHelper.Set_main_color(tId, 4);

            this.BackColor = color_2;
            backPanel.BackColor = color_0;
            headerLabel.ForeColor = color_4;
            questionLabel.ForeColor = color_4;
            middlePanel.BackColor = color_1;
            backupLabel.ForeColor = color_4;
            deviceLabel.ForeColor = color_4;
            contentLabel.ForeColor = color_4;
            contentListLabel.ForeColor = color_4;
            infoLabel.ForeColor = color_2;
            keepNameCheck.ForeColor = color_4;
            restoreButton.BackColor = color_0;
            restoreButton.ForeColor = color_4;
            closeButton.BackColor = color_0;
            closeButton.ForeColor = color_4;
        }

        private void Set_language()
        {
            headerLabel.Text = Properties.Messages.Restoring_backup;
            questionLabel.Text = Properties.Messages.Do_you_want_to_restore;
            contentLabel.Text = Properties.Messages.Content;
            infoLabel.Text = Properties.Messages.Depending_on_ackup_content;
            keepNameCheck.Text = Properties.Messages.Do_not_change_name_of_receiver;
            restoreButton.Text = Properties.Messages.Restore;
            closeButton.Text = Properties.Messages.Cancel;
        }

        public delegate void RestoreInformer(bool overwriteName);
    }
}
