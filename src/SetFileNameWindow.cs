/*
 * Collects a file name and a target folder, then hands the joined path to the caller's callback
 * and closes. The folder starts at My Documents and can change only through the browse dialog,
 * since its box is read-only. On Create the name is trimmed: an empty result is ignored with no
 * message, and a name with a character a file name can't hold replaces the info text with an
 * error. Otherwise the callback runs once and the window closes. The constructor applies theme and
 * language after InitializeComponent, because both overwrite designer values.
 */
using PELLEBEX.Help;
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PELLEBEX
{
    /// <summary>
    /// Asks for the name and the folder of a new receiver file. The path handed on is the folder,
    /// a backslash and the name, the form FlexFileManager.SaveReceiverDataToFile splits.
    /// </summary>
    public partial class SetFileNameWindow : Form
    {
        /// <summary>
        /// Invoked at most once per window, because Close follows the call straight away.
        /// </summary>
        private SetFilePath windowResult;

        /// <summary>
        /// windowResult is called only when the user confirms a name.
        /// </summary>
        public SetFileNameWindow(SetFilePath windowResult)
        {
            InitializeComponent();
            this.windowResult = windowResult;
            locationBox.Text = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            Set_theme(Properties.Main.Default.Theme);
            Set_language();
        }

        private void browseButton_Click(object sender, EventArgs e)
        {
            // The dialog opens at the current folder. Cancelling it leaves locationBox as it was.
            FolderBrowserDialog dialog = new FolderBrowserDialog();
            dialog.SelectedPath = locationBox.Text;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                locationBox.Text = dialog.SelectedPath;
            }
        }

        private void createButton_Click(object sender, EventArgs e)
        {
            // Trimming turns "  log  " into "log". A name made only of spaces trims to empty, and
            // the click then does nothing at all.
            string fileName = nameBox.Text.Trim();
            if (fileName.Length == 0)
            {
                return;
            }
            // The name may not carry a folder of its own nor any character a file name can't hold.
            if (fileName.IndexOfAny(Path.GetInvalidFileNameChars()) >= 0 || fileName.Contains("\\"))
            {
                // This replaces the caution text in infoLabel. The window stays open so the name
                // can be corrected.
                infoLabel.Text = Properties.Messages.Illegal_character_were_used;
                return;
            }
            // No extension is added. Folder C:\Data and name "log" give "C:\Data\log".
            windowResult(locationBox.Text + "\\" + fileName);
            Close();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void Set_theme(int tId)
        {
            // Palette slots 0, 1, 2 and 4 are used. Slot 2 colours the form behind backPanel,
            // which sits at (2,2) and is 4 pixels smaller each way, so it shows as a 2-pixel
            // frame. infoLabel's text also uses slot 2.
            Color color_0 = ThemeHelper.Set_main_color(tId, 0);
            Color color_1 = ThemeHelper.Set_main_color(tId, 1);
            Color color_2 = ThemeHelper.Set_main_color(tId, 2);
            Color color_4 = ThemeHelper.Set_main_color(tId, 4);

            this.BackColor = color_2;
            backPanel.BackColor = color_0;
            headerLabel.ForeColor = color_4;
            upperPanel.BackColor = color_1;
            lowerPanel.BackColor = color_1;
            nameLabel.ForeColor = color_4;
            locationLabel.ForeColor = color_4;
            nameBox.BackColor = color_0;
            nameBox.ForeColor = color_4;
            locationBox.BackColor = color_0;
            locationBox.ForeColor = color_4;
            infoLabel.ForeColor = color_2;
            foreach (Button button in new Button[] { browseButton, createButton, closeButton })
            {
                button.BackColor = color_0;
                button.ForeColor = color_4;
            }
        }

        private void Set_language()
        {
            // These replace the designer's Polish texts with Messages resources in the current UI
            // culture.
            headerLabel.Text = Properties.Messages.New_local_file;
            nameLabel.Text = Properties.Messages.File_name;
            locationLabel.Text = Properties.Messages.Choose_location;
            infoLabel.Text = Properties.Messages.Caution_the_file_you_create;
            createButton.Text = Properties.Messages.New_file;
            closeButton.Text = Properties.Messages.Close;
        }

        public delegate void SetFilePath(string filePath);
    }
}
