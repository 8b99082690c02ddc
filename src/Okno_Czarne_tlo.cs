/*
 * A borderless, half-transparent black window that always stays on top and does not show in the
 * taskbar. The caller sets where it sits and how big it is, and any click on it is passed to a
 * callback the caller supplies.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace PELLEBEX
{
    public class Okno_Czarne_tlo : Form
    {                                       
        private Informator daj_znac;                    
        private System.ComponentModel.IContainer components;

        public delegate void Informator();

        public Okno_Czarne_tlo()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Call this before the window can be clicked, because the click handler calls daj_znac
        /// without checking it for null.
        /// </summary>
        public void setParams(int xCord, int yCord, int xSize, int ySize, Informator call_me)
        {
            Location = new Point(xCord, yCord);
            Size = new Size(xSize, ySize);
            daj_znac = call_me;
        }

        private void Okno_Czarne_tlo_Click(object sender, EventArgs e)
        {
            daj_znac();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.BackColor = Color.Black;
            this.ClientSize = new Size(292, 266);
            this.ControlBox = false;
            this.FormBorderStyle = FormBorderStyle.None;
            this.Name = "Okno_Czarne_tlo";
            this.Opacity = 0.5D;
            this.ShowInTaskbar = false;
            this.StartPosition = FormStartPosition.Manual;
            this.Text = "WindowsBackground";
            this.TopMost = true;
            this.Click += new EventHandler(this.Okno_Czarne_tlo_Click);
            this.ResumeLayout(false);
        }
    }
}
