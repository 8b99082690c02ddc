/*
 * Collects a description and a choice of backup content, then hands both to the caller through the
 * SetWindowResult delegate given to the constructor. The create handler packs the five check boxes
 * into a bit mask. It then looks in the LocalFlex\backup folder under the user's application data
 * for a file whose name before the first dot matches the description, and asks for confirmation
 * through WarningWindow before reporting. The window closes after reporting or on the close
 * button; an empty description or a declined overwrite leaves it open.
 */
using PELLEBEX.Help;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PELLEBEX
{
    public partial class NewBackupWindow : Form
    {
        /// <summary>
        /// Invoked only from createButton_Click, at most once, just before the window closes.
        /// </summary>
        private SetWindowResult windowResult;

        public NewBackupWindow(SetWindowResult windowResult)
        {
            InitializeComponent();
            this.windowResult = windowResult;
            // Theme and language replace the designer's colours and texts, so both must run after
            // InitializeComponent.
            Set_theme(Properties.Main.Default.Theme);
            Set_language();
        }

        private void createButton_Click(object sender, EventArgs e)
        {
            if (nameBox.Text.Length > 0)
            {
                String fileName = nameBox.Text;
                // Bits: receiver settings 1, channels 2, manual control 4, remotes 8, schedules
                // 16. Example: only channels and remotes gives 2 | 8 = 10, and all five give 31.
                // With nothing checked, 0 is still reported.
                int selectedContent = 0;
                if (receiverSettingsCheck.Checked)
                {
                    selectedContent |= 1;
                }
                if (channelsCheck.Checked)
                {
                    selectedContent |= 0b00000010;
                }
                if (manualControllCheck.Checked)
                {
                    selectedContent |= 0b00000100;
                }
                if (remotesCheck.Checked)
                {
                    selectedContent |= 0b00001000;
                }
                if (schedulesCheck.Checked)
                {
                    selectedContent |= 0b00010000;
                }

                bool warn = false;
                bool overwrite = false;
                // The result is reported when no file matched, or when one matched and the user
                // answered OK. Any other dialog result leaves this window open so the description
                // can be changed.
                if (CheckFileExist(fileName))
                {
                    warn = true;
                    WarningWindow ww = new WarningWindow(Properties.Messages.Warning, Properties.Messages.File_name_already_exist, new string[] { Properties.Messages.Yes, Properties.Messages.Not });
                    if (ww.ShowDialog() == DialogResult.OK)
                    {
                        overwrite = true;
                    }
                }
                if ((!warn) || overwrite)
                {
                    windowResult(fileName, selectedContent);
                    Close();
                }
            }
            else
            {
                MessageBox.Show("Nie podano opisu pliku.");
            }
            
        }

        private bool CheckFileExist(String fileName)
        {
            
            // Only files directly in this folder are examined. A missing folder means there can be
            // no clash, so false is returned.
            DirectoryInfo d = new DirectoryInfo(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\LocalFlex\backup");
            bool exist = false;
            if (!d.Exists)
            {
                return exist;
            }
            FileInfo[] Files = d.GetFiles();
            
            foreach (FileInfo file in Files)
            {
                // Example: "weekly.bak" compares as "weekly" and "a.b.c" as "a". A name with a
                // leading dot has index 0 and is compared whole. The comparison ignores case, so
                // "Weekly" clashes with "weekly.bak".
                int index = file.Name.IndexOf('.');
                String tmp = "";
                if (index > 0)
                {
                    tmp = file.Name.Substring(0, index);
                }
                else
                {
                    tmp = file.Name;
                }
                if (tmp.Equals(fileName, System.StringComparison.OrdinalIgnoreCase))
                {
                    exist = true;
                    break;
                }
            }
            return exist;
        }

        /// <summary>
        /// Closes without calling windowResult.
        /// </summary>
        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// ThemeHelper gives colours by theme id and slot. backPanel sits at (2,2) and is 4 pixels
        /// smaller than the client area, so color_2 on the form shows as a 2-pixel frame around it.
        /// </summary>
        private void Set_theme(int tId)
        {
            Color color_0 = ThemeHelper.Set_main_color(tId, 0);
            Color color_1 = ThemeHelper.Set_main_color(tId, 1);
            Color color_2 = ThemeHelper.Set_main_color(tId, 2);
            Color color_3 = ThemeHelper.Set_main_color(tId, 3);
            Color color_4 = ThemeHelper.Set_main_color(tId, 4);
            Color color_5 = ThemeHelper.Set_main_color(tId, 5);

            this.BackColor = color_2;
            backPanel.BackColor = color_0;

            headerLabel.ForeColor = color_4;
            nameLabel.ForeColor = color_4;

            upperPanel.BackColor = color_1;
            lowerPanel.BackColor = color_1;

            infoLabel.ForeColor = color_4;

            nameBox.BackColor = color_0;
            nameBox.ForeColor = color_4;

            receiverSettingsCheck.ForeColor = color_4;
            channelsCheck.ForeColor = color_4;
            manualControllCheck.ForeColor = color_4;
            remotesCheck.ForeColor = color_4;
            schedulesCheck.ForeColor = color_4;

            createButton.BackColor = color_0;
            createButton.ForeColor = color_4;

            closeButton.BackColor = color_0;
            closeButton.ForeColor = color_4;
        }

        private void Set_language()
        {
            headerLabel.Text = Properties.Messages.Create_backup;
            nameLabel.Text = Properties.Messages.Description;
            infoLabel.Text = Properties.Messages.Select_backup_content;
            receiverSettingsCheck.Text = Properties.Messages.Receiver_settings;
            channelsCheck.Text = Properties.Messages.Channels;
            manualControllCheck.Text = Properties.Messages.Manual_controll;
            remotesCheck.Text = Properties.Messages.Remotes;
            schedulesCheck.Text = Properties.Messages.Schedulers;
            createButton.Text = Properties.Messages.Create_backup;
            closeButton.Text = Properties.Messages.Close;
        }

        private void nameBox_TextChanged(object sender, EventArgs e)
        {
            // The count is shown against 120, matching nameBox.MaxLength from the designer, so
            // typed input never shows more than 120/120.
            int charCnt = nameBox.Text.Length;
            descCharCnt.Text = charCnt.ToString() + "/120";
        }

        /// <summary>
        /// Receives the description text unchanged and the content bit mask built in
        /// createButton_Click.
        /// </summary>
        public delegate void SetWindowResult(string name, int content);
    }
}
