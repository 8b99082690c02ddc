using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLEBEX
{
    public partial class WarningWindow : Form
    {
        /// <summary>
        /// Row 0 belongs to anuluj_bt and row 1 to dalej_bt. Column 0 holds the image shown while
        /// the cursor is over the button, and column 1 the image shown otherwise.
        /// </summary>
        private Image[,] obrazki;

        /// <summary>
        /// buttonsText[0] is the confirming button (DialogResult.OK), buttonsText[1] the declining
        /// one (Cancel). Closing the window any other way also gives Cancel.
        /// </summary>
        public WarningWindow(string header, string message, string[] buttonsText)
        {
            InitializeComponent();

            obrazki = new Image[2, 2];
            obrazki[0, 0] = obrazki[0, 1] = anuluj_bt.Image;
            obrazki[1, 0] = obrazki[1, 1] = dalej_bt.Image;
            pobieranie_lb.Text = header;
            informacja_tb.Text = message;
            dalej_bt.Text = buttonsText[0];
            // The unused default warning has a single null entry; the declining button then keeps
            // no text.
            anuluj_bt.Text = buttonsText.Length > 1 ? buttonsText[1] : "";
            Set_theme(Properties.Main.Default.Theme);
        }

        /// <summary>
        /// Przypisuje wielkość guzika jak grafika
        /// </summary>
        /// <param name="guzik">Odwołanie do zmiennej typu Button</param>
        /// <param name="grafika">Odwołanie do zmiennej typu Image</param>
        private void Ustaw_rozmiar_przycisku(ref Button guzik, ref Image grafika)
        {
            int w, h;
            w = grafika.Size.Width + 1;
            h = grafika.Size.Height + 1;

            guzik.Size = new System.Drawing.Size(w, h);
        }

        private void anuluj_bt_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void dalej_bt_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.OK;
            this.Close();
        }

        private void Set_theme(int tId)
        {
            Color color_0 = Help.ThemeHelper.Set_main_color(tId, 0);
            Color color_4 = Help.ThemeHelper.Set_main_color(tId, 4);
            this.BackColor = color_0;
            pobieranie_lb.ForeColor = color_4;
            informacja_tb.BackColor = color_0;
            informacja_tb.ForeColor = color_4;
            anuluj_bt.ForeColor = color_4;
            dalej_bt.ForeColor = color_4;
        }

        private void dalej_bt_MouseMove(object sender, MouseEventArgs e)
        {
            dalej_bt.Image = obrazki[1, 0];
        }

        private void dalej_bt_MouseLeave(object sender, EventArgs e)
        {
            dalej_bt.Image = obrazki[1, 1];
        }

        private void anuluj_bt_MouseMove(object sender, MouseEventArgs e)
        {
            anuluj_bt.Image = obrazki[0, 0];
        }

        private void anuluj_bt_MouseLeave(object sender, EventArgs e)
        {
            anuluj_bt.Image = obrazki[0, 1];
        }
    } // class WarningWindow
} // namespace PELLEBEX
