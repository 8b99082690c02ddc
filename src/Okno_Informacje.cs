/*
 * Shows a topmost message popup centred on a caller-given rectangle, optionally with a sliding
 * image and a 1500 ms auto-close. setParams sets position, text, fonts and the closing callback,
 * and must run before the form closes. The callback runs when the close timer fires or the form
 * closes, whichever comes first.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLEBEX
{
    public partial class Okno_Informacje : Form
    {
        private int xPosition = 108;
        private int yPosition = 206;

        private Boolean turnRight = true;

        public delegate void Closer();

        public Closer closingFunction = null;
        public Closer closeWindow = null;

        Font myFont = new Font("Calibri", 11.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
        Font myFont2 = new Font("Calibri", 21.75f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));

        public Okno_Informacje()
        {
            InitializeComponent();
        }

        public void setParams(int xCord, int yCord, int width, int height, Closer someFunc, string communicate, int xLoc, int yLoc, bool autoClose, bool animate, bool largeFont, bool blueFont)
        {
            // Centres a 510 by 240 block in the given area: with width 1000 and xCord 0, x = (1000
            // - 510) / 2 = 245.
            int x = (width - 510) / 2 + xCord;
            int y = (height - 240) / 2 + yCord;

            this.Location = new Point(x, y);
            this.info_tb.Text = communicate;

            if (largeFont)
            {
                this.info_tb.Font = myFont2;
            }

            if (blueFont)
            {
                this.info_tb.ForeColor = SystemColors.Desktop;
            }

            closingFunction = someFunc;

            if (autoClose)
                closeTimer.Start();

            if (animate)
                this.animationPanel.Visible = true;
        }

        private void closeTimer_Tick(object sender, EventArgs e)
        {
            animationTimer.Stop();
            closeTimer.Stop();
            this.closingFunction.Invoke();
            // FormClosing invokes closingFunction again during Close, so swapping in an empty
            // delegate keeps the callback from running twice.
            this.closingFunction = delegate { };
            this.Close();
        }

        private void animationTimer_Tick(object sender, EventArgs e)
        {
            if (turnRight)
            {
                this.xPosition += 4;
                // Equality works only because xPosition starts at 108 and moves by 4: (380 - 108)
                // / 4 = 68 ticks per sweep, so 380 is hit exactly; any other step or start value
                // would never match and the image would drift off.
                if (this.xPosition == 380)
                    this.turnRight = false;
                this.animationPanel.Location = new Point(this.xPosition, this.yPosition);
            }
            else
            {
                this.xPosition -= 4;
                if (this.xPosition == 108)
                    this.turnRight = true;
                this.animationPanel.Location = new Point(this.xPosition, this.yPosition);
            }
        }

        public void animationStop()
        {
            this.animationPanel.Visible = false;
            this.animationTimer.Stop();
        }

        public void changeTextAndPos(string text, int locX, int locY)
        {
            this.info_tb.Text = text;
        }

        public void startCloseCount()
        {
            closeTimer.Start();
        }

        private void Okno_Informacje_FormClosing(object sender, FormClosingEventArgs e)
        {
            animationTimer.Stop();
            // Throws if setParams never assigned a callback, since closingFunction starts null.
            this.closingFunction.Invoke();
        }
    }
}
