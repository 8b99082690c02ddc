using System;
using System.Drawing;
using System.Windows.Forms;
using DTM.CloudFlex.Models.Receivers.Controllers;


namespace PELLEBEX
{
    public partial class Okno_Wklej_piloty : Form
    {
        /// <summary>
        /// Receives pamiec, whether usun_chb was ticked, and the positions read from the grid.
        /// </summary>
        public delegate void F_Zapisz(bool[] pam, bool kasuj_schowek, int[] pos);

        public F_Zapisz wklej=null;

        private Image[,] obrazki = new Image[2, 2];
        private bool[] pamiec = new bool[9999];
        private DTM.CloudFlex.Models.Receivers.Controllers.ReceiverController[] wklejane = new ReceiverController[1];

        private int[] pozycje = new int[1];

        private PositionPanel myPosPanel;
        private bool posWindowOpen;
        public int pozycjaScrolla;
        private int offsetPozycji;

        public int pozycjaEdytowana = -1;

        private int xC;
        private int yC;

        public Okno_Wklej_piloty()
        {
            InitializeComponent();
        }

        private void Ustaw_rozmiar_przycisku(ref Button guzik, ref Image grafika)
        {
            int x, y;
            x = grafika.Size.Width + 1;
            y = grafika.Size.Height + 1;
            guzik.Size = new Size(x, y);
        }

        /// <summary>
        /// Reads column 1 of the first pozycje.Length rows; each value must parse as Int16 (−32768
        /// to 32767), otherwise ToInt16 throws.
        /// </summary>
        private void Ustaw_pozycje_pilotow()
        {
            for (int i = 0; i < pozycje.Length; i++)
            {
                pozycje[i] = System.Convert.ToInt16(remotesGrid.Rows[i].Cells[1].Value.ToString());
            }
        }

        private void anuluj_bt_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void wklej_bt_Click(object sender, EventArgs e)
        {
            // Positions are reread from the grid here because setPosition only updates grid cells.
            Ustaw_pozycje_pilotow();

            if (usun_chb.CheckState == CheckState.Checked)
                wklej(pamiec, true, pozycje);
            else
                wklej(pamiec, false, pozycje);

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

        private void remotesGrid_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only column 1 opens the position panel. Any open panel is closed first so at most
            // one exists, and pozycjaEdytowana is set before it so setPosition writes to this row.
            if (e.ColumnIndex == 1)
            {
                pozycjaEdytowana = e.RowIndex;
                if (posWindowOpen)
                {
                    this.myPosPanel.Close();
                }
                this.myPosPanel = new PositionPanel();
                this.myPosPanel.setParams(this.xC + 200, this.yC + 90, offsetPozycji, ref pamiec, remotesGrid.Rows[e.RowIndex].Cells[1].Value.ToString(), setPosition, closeInformer);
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
            this.remotesGrid.Rows[pozycjaEdytowana].Cells[1].Value = position;
        }

        /// <summary>
        /// Given to PositionPanel; resets posWindowOpen so a later click does not call Close on it
        /// again.
        /// </summary>
        public void closeInformer()
        {
            this.posWindowOpen = false;
        }
    }
}
