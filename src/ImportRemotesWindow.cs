/*
 * Lets the user pick a file, lists the remotes found in it in a checkbox grid, and passes the
 * checked ones on. openButton_Click hands a path to Load_remotes, which fills fileRemotes and the
 * grid rows in the same sorted loop, so grid row i always describes fileRemotes[i].
 * importButton_Click relies on that pairing to read each checkbox by index. It then moves clashing
 * remotes to free positions against currentRemotes, makes one presenter call and closes. The close
 * button makes the same call with status 0 and null.
 */
using DTM.CloudFlex.Models.Receivers.Controllers;
using PELLEBEX.Entity;
using PELLEBEX.Help;
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace PELLEBEX
{
    /// <summary>
    /// Reads the remotes of a remotes or backup file and hands the chosen ones to the presenter
    /// with Update_remote_controllers, status 1.
    /// </summary>
    public partial class ImportRemotesWindow : Form
    {
        /// <summary>
        /// The import and close buttons each make exactly one Update_remote_controllers call on it
        /// and then close the window.
        /// </summary>
        private IRemoteEditorCallback presenter;
        /// <summary>
        /// Remotes the receiver already holds. They are used to match serial numbers and to collect
        /// taken positions, and neither use modifies them; both loops iterate it, so it must not be
        /// null.
        /// </summary>
        private RemoteController[] currentRemotes;

        /// <summary>
        /// Remotes read from the file, one per grid row.
        /// </summary>
        private List<RemoteController> fileRemotes = new List<RemoteController>();

        /// <summary>
        /// InitializeComponent must run first, because Set_theme and Set_language write to the
        /// controls it creates.
        /// </summary>
        public ImportRemotesWindow(RemoteController[] currentRemotes, IRemoteEditorCallback presenter)
        {
            InitializeComponent();
            this.currentRemotes = currentRemotes;
            this.presenter = presenter;
            Set_theme(Properties.Main.Default.Theme);
            Set_language();
        }

        /// <summary>
        /// Cancelling the dialog leaves the list and grid from any earlier load untouched.
        /// </summary>
        private void openButton_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            dialog.Filter = Properties.Messages.All_files_filter;
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                Load_remotes(dialog.FileName);
            }
        }

        /// <summary>
        /// Everything is cleared before reading, so a missing or remote-less file leaves an empty
        /// grid with a message rather than stale rows from the previous file.
        /// </summary>
        private void Load_remotes(string filePath)
        {
            fileBox.Text = filePath;
            fileRemotes.Clear();
            remotesGrid.Rows.Clear();
            infoLabel.Visible = false;
            if (!File.Exists(filePath))
            {
                Show_info(Properties.Messages.File_not_fount);
                return;
            }
            // Any object other than a remote (settings, channels, the manual controller,
            // schedules...) is left out.
            foreach (object item in FlexFileManager.GetDataFromFile(filePath))
            {
                if (item is RemoteController)
                {
                    fileRemotes.Add((RemoteController)item);
                }
            }
            if (fileRemotes.Count == 0)
            {
                Show_info(Properties.Messages.File_reading_error);
                return;
            }
            // Sorting before the grid is filled keeps the rows in position order, for example file
            // positions 5, 2, 9 show as 2, 5, 9, while list index and row index stay equal.
            fileRemotes.Sort((x, y) => x.Position.CompareTo(y.Position));
            bool repeated = false;
            foreach (RemoteController rc in fileRemotes)
            {
                // A remote the receiver already holds starts unchecked.
                bool known = Find_current(rc.SerialNumber) != null;
                repeated |= known;
                int row = remotesGrid.Rows.Add();
                // The checkbox always holds a bool here, which importButton_Click casts without a
                // check.
                remotesGrid.Rows[row].Cells[0].Value = !known;
                remotesGrid.Rows[row].Cells[1].Value = rc.Position.ToString();
                remotesGrid.Rows[row].Cells[2].Value = rc.SerialNumber;
                remotesGrid.Rows[row].Cells[3].Value = rc.Description;
                remotesGrid.Rows[row].Cells[4].Value = ControllerTypeHelper.Get_controller_type_name(rc);
            }
            if (repeated)
            {
                Show_info(Properties.Messages.Among_the_imported_remotes);
            }
        }

        private void Show_info(string text)
        {
            infoLabel.Text = text;
            infoLabel.Visible = true;
        }

        /// <summary>
        /// Linear case-insensitive ordinal search on serial number; the first match is returned and
        /// null when none matches.
        /// </summary>
        private RemoteController Find_current(string serial)
        {
            foreach (RemoteController rc in currentRemotes)
            {
                if (rc.SerialNumber.Equals(serial, StringComparison.OrdinalIgnoreCase))
                {
                    return rc;
                }
            }
            return null;
        }

        private void importButton_Click(object sender, EventArgs e)
        {
            // Starts with every position on the receiver and grows as each chosen remote is
            // placed, so two imported remotes never get the same position.
            List<int> taken = new List<int>();
            foreach (RemoteController rc in currentRemotes)
            {
                taken.Add(rc.Position);
            }
            List<ReceiverController> chosen = new List<ReceiverController>();
            for (int i = 0; i < fileRemotes.Count; i++)
            {
                if (!(bool)remotesGrid.Rows[i].Cells[0].Value)
                {
                    continue;
                }
                RemoteController rc = fileRemotes[i];
                RemoteController current = Find_current(rc.SerialNumber);
                if (current != null)
                {
                    // A remote already in memory is replaced where it is.
                    rc.Position = current.Position;
                }
                else if (taken.Contains(rc.Position))
                {
                    // A position held by another remote is not overwritten: the remote goes to
                    // the lowest free position, 1 to 9998.
                    int free = 1;
                    // Example: taken holds 1, 2 and 4, and a new remote comes at position 2; free
                    // goes 1, 2 (taken), 3 (free), so the remote gets position 3, which is then
                    // added to taken.
                    while (free < 9999 && taken.Contains(free))
                    {
                        free++;
                    }
                    // With 1 to 9998 all taken, the loop ends here: this remote and every later
                    // row are dropped, while remotes already chosen are still sent.
                    if (free == 9999)
                    {
                        break;
                    }
                    rc.Position = free;
                }
                // For a known remote this re-adds its own position; the duplicate entry is
                // harmless because taken is only queried with Contains.
                taken.Add(rc.Position);
                chosen.Add(rc);
            }
            if (chosen.Count > 0)
            {
                // The positions changed above are written into the objects held in fileRemotes, so
                // these are the same instances the list holds.
                presenter.Update_remote_controllers(1, chosen.ToArray());
            }
            else
            {
                // Reached when no row is checked or the first checked row finds no free position.
                presenter.Update_remote_controllers(0, null);
            }
            Close();
        }

        private void closeButton_Click(object sender, EventArgs e)
        {
            presenter.Update_remote_controllers(0, null);
            Close();
        }

        /// <summary>
        /// Sets every row at once, including the rows that started unchecked because their serial
        /// is already known.
        /// </summary>
        private void checkAllCheck_CheckedChanged(object sender, EventArgs e)
        {
            for (int i = 0; i < remotesGrid.RowCount; i++)
            {
                remotesGrid.Rows[i].Cells[0].Value = checkAllCheck.Checked;
            }
        }

        private void remotesGrid_CurrentCellDirtyStateChanged(object sender, EventArgs e)
        {
            // A checkbox click is committed at once, so the value is read right on import.
            if (remotesGrid.IsCurrentCellDirty)
            {
                // Without this commit, the grid keeps a clicked checkbox value pending until the
                // cell loses focus.
                remotesGrid.CommitEdit(DataGridViewDataErrorContexts.Commit);
            }
        }

        /// <summary>
        /// RowTemplate styles only reach rows added afterwards; this runs in the constructor before
        /// any row exists, so every loaded row gets them.
        /// </summary>
        private void Set_theme(int tId)
        {
            Color color_0 = ThemeHelper.Set_main_color(tId, 0);
            Color color_1 = ThemeHelper.Set_main_color(tId, 1);
            Color color_2 = ThemeHelper.Set_main_color(tId, 2);
            Color color_3 = ThemeHelper.Set_main_color(tId, 3);
            Color color_4 = ThemeHelper.Set_main_color(tId, 4);

            this.BackColor = color_2;
            backPanel.BackColor = color_0;
            headerLabel.ForeColor = color_3;
            upperPanel.BackColor = color_1;
            fileLabel.ForeColor = color_4;
            fileBox.BackColor = color_0;
            fileBox.ForeColor = color_4;
            openButton.BackColor = color_0;
            openButton.ForeColor = color_4;
            infoLabel.ForeColor = color_2;
            checkAllCheck.ForeColor = color_4;
            remotesGrid.BackgroundColor = color_0;
            remotesGrid.GridColor = color_1;
            remotesGrid.RowTemplate.DefaultCellStyle.BackColor = color_0;
            remotesGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = color_1;
            remotesGrid.RowTemplate.DefaultCellStyle.ForeColor = color_4;
            remotesGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = color_4;
            remotesGrid.ColumnHeadersDefaultCellStyle.BackColor = color_1;
            remotesGrid.ColumnHeadersDefaultCellStyle.ForeColor = color_4;
            importButton.BackColor = color_0;
            importButton.ForeColor = color_4;
            closeButton.BackColor = color_0;
            closeButton.ForeColor = color_4;
        }

        private void Set_language()
        {
            headerLabel.Text = Properties.Messages.Import_remotes;
            fileLabel.Text = Properties.Messages.Backup_file;
            openButton.Text = Properties.Messages.Open;
            checkAllCheck.Text = Properties.Messages.Check_all;
            // The indexes follow the designer column order Import, Position, Serial, Description,
            // Type; column 0 holds the checkboxes and keeps its empty header.
            remotesGrid.Columns[1].HeaderText = Properties.Messages.Position;
            remotesGrid.Columns[2].HeaderText = Properties.Messages.Serial_number;
            remotesGrid.Columns[3].HeaderText = Properties.Messages.Description;
            remotesGrid.Columns[4].HeaderText = Properties.Messages.Type;
            importButton.Text = Properties.Messages.Import_remotes;
            closeButton.Text = Properties.Messages.Close;
        }
    }
}
