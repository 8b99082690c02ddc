/*
 * A dialog that lists clipboard remotes, schedules or exceptions, proposes a memory position for
 * each and hands the chosen positions back to the caller. One of the three Set_*_data methods must
 * run before the form is used: it turns the objects into description strings, and Set_data fills
 * the grid, the taken-position table pamiec and the pozycje array. Clicking a position cell opens
 * a PositionPanel that shares pamiec by reference and reports back through setPosition and
 * closeInformer. The paste button parses the grid's position column into pozycje and passes it to
 * the wklej delegate together with the checkbox state.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using DTM.CloudFlex.Models.Receivers.Controllers;
using DTM.CloudFlex.Models.Receivers.Schedules;


namespace PELLEBEX
{
    /// <summary>
    /// Offers the clipboard's remotes, schedules or exceptions for pasting, each at the lowest free
    /// position; a position can be changed through PositionPanel.
    /// </summary>
    public partial class ClipboardPasteWindow : Form
    {
        /// <summary>
        /// Receives the positions read from the grid, one per clipboard item, and whether usun_chb
        /// was ticked.
        /// </summary>
        public delegate void F_Zapisz(List<int> pos, bool kasuj_schowek);

        /// <summary>
        /// Null until Set_data stores the caller's delegate; wklej_bt_Click calls it at most once
        /// per paste.
        /// </summary>
        public F_Zapisz wklej=null;

        /// <summary>
        /// Row 0 holds the cancel button's images and row 1 the paste button's; column 0 is shown
        /// on mouse move and column 1 on mouse leave.
        /// </summary>
        private Image[,] obrazki = new Image[2, 2];
        /// <summary>
        /// Taken positions: index 0 is position 1. The callers pass the records in use.
        /// </summary>
        private bool[] pamiec = new bool[9999];

        /// <summary>
        /// One entry per clipboard item, sized by Set_data and filled from the grid's position
        /// column just before the paste callback.
        /// </summary>
        private int[] pozycje = new int[1];

        private PositionPanel myPosPanel;
        /// <summary>
        /// Set when a panel is shown and cleared by the panel through closeInformer, so a new click
        /// closes the old panel first.
        /// </summary>
        private bool posWindowOpen;
        public int pozycjaScrolla;
        private int offsetPozycji;

        /// <summary>
        /// Grid row whose position cell was clicked last; setPosition writes there, and it is -1
        /// until the first such click.
        /// </summary>
        public int pozycjaEdytowana = -1;

        public ClipboardPasteWindow()
        {
            InitializeComponent();
            this.obrazki[0, 0] = this.obrazki[0, 1] = this.anuluj_bt.Image;
            this.obrazki[1, 0] = this.obrazki[1, 1] = this.wklej_bt.Image;
            Set_theme(Properties.Main.Default.Theme);
        }

        public void Set_remotes_data(List<ReceiverController> remotes, List<int> records, F_Zapisz paste)
        {
            List<string> opisy = new List<string>();
            foreach (ReceiverController rc in remotes)
            {
                // The serial number and the description are joined by three spaces into one
                // description cell.
                opisy.Add(rc.SerialNumber + "   " + rc.Description);
            }
            // Capacity 9999 for remotes; schedules use 30 and exceptions 16.
            Set_data(opisy, records, 9999, paste, Properties.Messages.Number_of_remotes_in_clipboard);
        }

        public void Set_schedule_data(List<ReceiverSchedule> schedules, List<int> records, F_Zapisz paste)
        {
            List<string> opisy = new List<string>();
            foreach (ReceiverSchedule sch in schedules)
            {
                opisy.Add(sch.Description);
            }
            Set_data(opisy, records, 30, paste, Properties.Messages.Number_of_schedules_in_clipboard);
        }

        public void Set_exception_data(List<ReceiverScheduleException> exceptions, List<int> records, F_Zapisz paste)
        {
            List<string> opisy = new List<string>();
            foreach (ReceiverScheduleException exc in exceptions)
            {
                opisy.Add(exc.Description);
            }
            Set_data(opisy, records, 16, paste, Properties.Messages.Number_of_exceptions_in_clipboard);
        }

        /// <summary>
        /// Each item is proposed at the lowest position that is neither in use nor proposed for an
        /// earlier item. With no position left the cell stays empty and the paste is refused.
        /// </summary>
        private void Set_data(List<string> opisy, List<int> records, int pojemnosc, F_Zapisz paste, string ileTekst)
        {
            wklej = paste;
            // The table is rebuilt at the given capacity, and records outside 1..capacity are
            // ignored.
            pamiec = new bool[pojemnosc];
            foreach (int r in records)
            {
                if (r >= 1 && r <= pojemnosc) pamiec[r - 1] = true;
            }
            pozycje = new int[opisy.Count];
            // wolna only moves forward, so all items are placed in one pass. Example: capacity 30,
            // records {1,2,4}, three items: wolna skips 0 and 1 and proposes 3, then skips 2 and 3
            // and proposes 5, then proposes 6.
            int wolna = 0;
            foreach (string opis in opisy)
            {
                while (wolna < pojemnosc && pamiec[wolna]) wolna++;
                int wiersz = remotesGrid.Rows.Add();
                remotesGrid.Rows[wiersz].Cells[0].Value = opis;
                if (wolna < pojemnosc)
                {
                    // Marking the proposal makes the next item skip it and lets PositionPanel show
                    // it as taken.
                    pamiec[wolna] = true;
                    remotesGrid.Rows[wiersz].Cells[1].Value = (wolna + 1).ToString();
                }
                else
                {
                    // Once wolna reaches the capacity, this and every later item gets an empty
                    // cell.
                    remotesGrid.Rows[wiersz].Cells[1].Value = "";
                }
            }
            wklej_piloty_lb.Text = Properties.Messages.Paste;
            informacja_lb.Text = ileTekst + ": ";
            ile_pilotow_lb.Text = opisy.Count.ToString();
            // Placed after informacja_lb's text is set, so the count sits 5 pixels to the right of
            // that label's new width.
            ile_pilotow_lb.Left = informacja_lb.Right + 5;
            informacja2_lb.Text = Properties.Messages.Do_you_want_to_paste;
            opis_lb.Text = Properties.Messages.Description;
            pozycja_lb.Text = Properties.Messages.Position;
            usun_chb.Text = Properties.Messages.Delete + " (" + Properties.Messages.Clipboard + ")";
            wklej_bt.Text = Properties.Messages.Paste;
            anuluj_bt.Text = Properties.Messages.Cancel;
        }

        private void Set_theme(int tId)
        {
            Color color_0 = Help.ThemeHelper.Set_main_color(tId, 0);
            Color color_4 = Help.ThemeHelper.Set_main_color(tId, 4);
            this.BackColor = color_0;
            wklej_piloty_lb.ForeColor = color_4;
            informacja_lb.ForeColor = color_4;
            ile_pilotow_lb.ForeColor = color_4;
            informacja2_lb.ForeColor = color_4;
            opis_lb.ForeColor = color_4;
            pozycja_lb.ForeColor = color_4;
            usun_chb.ForeColor = color_4;
            wklej_bt.ForeColor = color_4;
            anuluj_bt.ForeColor = color_4;
        }

        private void Ustaw_rozmiar_przycisku(ref Button guzik, ref Image grafika)
        {
            int x, y;
            x = grafika.Size.Width + 1;
            y = grafika.Size.Height + 1;
            guzik.Size = new Size(x, y);
        }

        private void Ustaw_pozycje_pilotow()
        {
            for (int i = 0; i < pozycje.Length; i++)
            {
                // Row i holds item i because Set_data added the rows in item order. An empty or
                // non-numeric cell would make the conversion throw, which the click handler rules
                // out first.
                pozycje[i] = System.Convert.ToInt16(remotesGrid.Rows[i].Cells[1].Value.ToString());
            }
        }

        private void anuluj_bt_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void wklej_bt_Click(object sender, EventArgs e)
        {
            // An item without a free position leaves its cell empty; nothing is pasted then.
            for (int i = 0; i < pozycje.Length; i++)
            {
                // A single empty position cell cancels the whole paste: the form closes without
                // calling wklej.
                if (remotesGrid.Rows[i].Cells[1].Value.ToString() == "")
                {
                    this.Close();
                    return;
                }
            }

            Ustaw_pozycje_pilotow();

            // The delegate gets a new list built from pozycje together with the state of the
            // clear-clipboard checkbox.
            if (usun_chb.CheckState == CheckState.Checked)
                wklej(new List<int>(pozycje), true);
            else
                wklej(new List<int>(pozycje), false);

            this.Close();
        }

        private void wklej_bt_MouseMove(object sender, MouseEventArgs e)
        {
            this.wklej_bt.Image = this.obrazki[1, 0];
        }

        private void wklej_bt_MouseLeave(object sender, EventArgs e)
        {
            this.wklej_bt.Image = this.obrazki[1, 1];
        }
        private void anuluj_bt_MouseMove(object sender, MouseEventArgs e)
        {
            this.anuluj_bt.Image = this.obrazki[0, 0];
        }

        private void anuluj_bt_MouseLeave(object sender, EventArgs e)
        {
            this.anuluj_bt.Image = this.obrazki[0, 1];
        }

        /// <summary>
        /// Only the position column (index 1) opens a panel; a click in any other column closes an
        /// open one.
        /// </summary>
        private void remotesGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == 1)
            {
                pozycjaEdytowana = e.RowIndex;
                if (posWindowOpen)
                {
                    this.myPosPanel.Close();
                }
                // A fresh panel is created for every click, after the previous one has been
                // closed.
                this.myPosPanel = new PositionPanel();
                // The panel opens 200 px right of and 90 px below the form's corner. It shares
                // pamiec by reference, so it sees both used records and earlier proposals, and it
                // receives the cell's current text.
                this.myPosPanel.setParams(this.Location.X + 200, this.Location.Y + 90, offsetPozycji, ref pamiec, remotesGrid.Rows[e.RowIndex].Cells[1].Value.ToString(), setPosition, closeInformer);
                this.myPosPanel.createPosButtons();
                this.myPosPanel.Show();
                posWindowOpen = true;
            }
            else
            {
                if (posWindowOpen)
                {
                    this.myPosPanel.Close();
                }
            }
        }

        public void setPosition(string position)
        {
            // Called by the panel with the chosen position as text, which Ustaw_pozycje_pilotow
            // later parses.
            this.remotesGrid.Rows[pozycjaEdytowana].Cells[1].Value = position;
        }

        public void closeInformer()
        {
            this.posWindowOpen = false;
        }
    }
}
