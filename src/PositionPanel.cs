/*
 * Popup on which setParams and then createPosButtons must be called before it is shown. setParams
 * keeps the caller's memory-map array, so changes made here reach the caller directly. It also
 * keeps the offset, current position and callbacks, and picks the starting page. createPosButtons
 * lays out a 10x10 grid with arrow buttons. pokazStrone maps each slot to map index strona*100+i
 * and number offset+index+1. A pick frees the old slot, marks the new one and reports it. Every
 * close, including after a pick, calls closeInformer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLEBEX
{
    /// <summary>
    /// Borderless popup for picking a memory position. Taken positions are greyed out, the current
    /// one is orange. A pick moves the current position to the chosen one in the memory map and
    /// reports it through setPosition; closing in any way calls closeInformer.
    /// </summary>
    public class PositionPanel : Form
    {
        public delegate void SetPosition(string position);
        public delegate void CloseInformer();

        // pozycji na stronie
        private const int NA_STRONIE = 100;

        /// <summary>
        /// The array exists from construction, but its buttons are created only in
        /// createPosButtons; pokazStrone needs them.
        /// </summary>
        private Button[] buttony = new Button[NA_STRONIE];
        private Button lewo_bt;
        private Button prawo_bt;

        /// <summary>
        /// Index 0 stands for position offset+1, as in the callers' maps.
        /// </summary>
        private bool[] pamiec;
        /// <summary>
        /// Count of positions before map index 0; with offset 200, index 0 is position 201.
        /// </summary>
        private int offset;
        /// <summary>
        /// Left at 0 when the text does not parse, which matches no button while offset is not
        /// negative.
        /// </summary>
        private int pozycja;
        /// <summary>
        /// Zero-based page index; page 0 covers map indices 0 to 99.
        /// </summary>
        private int strona;
        private SetPosition ustawPozycje;
        private CloseInformer informujZamkniecie;

        public PositionPanel()
        {
            this.FormBorderStyle = FormBorderStyle.None;
            this.StartPosition = FormStartPosition.Manual;
            this.ShowInTaskbar = false;
            this.TopMost = true;
            this.BackColor = Help.ThemeHelper.Set_main_color(Properties.Main.Default.Theme, 2);
            // 410x350: ten 40-pixel columns plus margin, ten 30-pixel rows, and 50 pixels for the
            // arrow row.
            this.ClientSize = new Size(10 * 40 + 10, 10 * 30 + 50);
            // Losing focus closes the popup, and the close also reaches closeInformer through
            // OnFormClosed.
            this.Deactivate += (s, e) => Close();
        }

        public void setParams(int x, int y, int offset, ref bool[] memMap, string currentPos, SetPosition setPosition, CloseInformer closeInformer)
        {
            this.Location = new Point(x, y);
            this.offset = offset;
            this.pamiec = memMap;
            this.ustawPozycje = setPosition;
            this.informujZamkniecie = closeInformer;
            // The start page follows from it; offset 200 and position 457 give (457 - 200 - 1) /
            // 100 = 2, showing 401 to 500.
            int.TryParse(currentPos, out pozycja);
            // Opens on the page holding the current position.
            strona = pozycja > offset ? (pozycja - offset - 1) / NA_STRONIE : 0;
        }

        public void createPosButtons()
        {
            Color color_0 = Help.ThemeHelper.Set_main_color(Properties.Main.Default.Theme, 0);
            Color color_4 = Help.ThemeHelper.Set_main_color(Properties.Main.Default.Theme, 4);
            for (int i = 0; i < NA_STRONIE; i++)
            {
                buttony[i] = new Button();
                buttony[i].Size = new Size(39, 28);
                // Slot i goes to column i % 10 and row i / 10; slot 37 lands at (285, 95).
                buttony[i].Location = new Point(5 + (i % 10) * 40, 5 + (i / 10) * 30);
                buttony[i].FlatStyle = FlatStyle.Flat;
                buttony[i].BackColor = color_0;
                buttony[i].ForeColor = color_4;
                buttony[i].Click += pozycja_bt_Click;
                this.Controls.Add(buttony[i]);
            }
            lewo_bt = new Button { Text = "<", Size = new Size(100, 35), Location = new Point(5, 10 * 30 + 10), FlatStyle = FlatStyle.Flat, BackColor = color_0, ForeColor = color_4 };
            prawo_bt = new Button { Text = ">", Size = new Size(100, 35), Location = new Point(305, 10 * 30 + 10), FlatStyle = FlatStyle.Flat, BackColor = color_0, ForeColor = color_4 };
            // The arrows do not check bounds themselves; pokazStrone disables them at the first
            // and last page.
            lewo_bt.Click += (s, e) => { strona--; pokazStrone(); };
            prawo_bt.Click += (s, e) => { strona++; pokazStrone(); };
            this.Controls.Add(lewo_bt);
            this.Controls.Add(prawo_bt);
            pokazStrone();
        }

        private void pokazStrone()
        {
            for (int i = 0; i < NA_STRONIE; i++)
            {
                int indeks = strona * NA_STRONIE + i;
                int numer = offset + indeks + 1;
                // Slots past the map end are hidden; with a map of 250 on page 2 only indices 200
                // to 249 show.
                buttony[i].Visible = indeks < pamiec.Length;
                buttony[i].Text = numer.ToString();
                // The current position stays clickable; picking it changes nothing.
                buttony[i].Enabled = indeks < pamiec.Length && (!pamiec[indeks] || numer == pozycja);
                buttony[i].FlatAppearance.BorderColor = numer == pozycja ? Color.Orange : Color.Gray;
            }
            lewo_bt.Enabled = strona > 0;
            // Next stays enabled while the next page starts inside the map; length 250 allows page
            // 2 but not page 3.
            prawo_bt.Enabled = (strona + 1) * NA_STRONIE < pamiec.Length;
        }

        private void pozycja_bt_Click(object sender, EventArgs e)
        {
            int numer = Convert.ToInt32(((Button)sender).Text);
            if (numer != pozycja)
            {
                // The old slot is freed only when the current position falls inside this map;
                // position 0 skips it.
                if (pozycja > offset && pozycja - offset <= pamiec.Length)
                {
                    pamiec[pozycja - offset - 1] = false;
                }
                // Only visible, enabled buttons can be clicked, so the index is inside the map.
                pamiec[numer - offset - 1] = true;
                ustawPozycje(numer.ToString());
            }
            Close();
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            // The null check lets the form close before setParams has been called.
            informujZamkniecie?.Invoke();
            base.OnFormClosed(e);
        }
    }
}
