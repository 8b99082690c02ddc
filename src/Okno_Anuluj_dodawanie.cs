/*
 * A fixed-size yes/no confirmation dialog whose caller passes its placement, two callbacks and a
 * language code through setParams, and its title and body text through setText. The yes button
 * invokes cancelAdding and the no button invokes continueAdding, and neither click closes or hides
 * the form itself. setParams must run before any click, because the callbacks stay null until
 * then.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLEBEX
{
	public class Okno_Anuluj_dodawanie : Form
	{
		private string jezyk;

		private string[] texty;

		/// <summary>
		/// Row 1 holds the yes button's images and row 0 the no button's; column 0 is shown on
		/// mouse move, column 1 after the mouse leaves.
		/// </summary>
		private Image[,] obrazki = new Image[2, 2];

		private IContainer components;

		private Label edytujPiloty_lb;

		private Panel upperPanel;

		private Panel panel1;

		private Button tak_bt;

		private Button nie_bt;

		private TextBox info_tb;

		public Okno_Anuluj_dodawanie.Cancel cancelAdding;

		public Okno_Anuluj_dodawanie.Cancel continueAdding;

		public Okno_Anuluj_dodawanie()
		{
			this.InitializeComponent();
			this.obrazki[1, 0] = this.tak_bt.Image;
			this.obrazki[1, 1] = this.tak_bt.Image;
			this.obrazki[0, 0] = this.nie_bt.Image;
			this.obrazki[0, 1] = this.nie_bt.Image;
		}

		public void setParams(int xCord, int yCord, int width, int height, Cancel closeFunc, Cancel contFunc, string lang)
		{
			// Centres a 580x420 box inside the given rectangle, e.g. width 1000 and xCord 100 give
			// x = 210 + 100 = 310.
			int x = (width - 580) / 2 + xCord;
			int y = (height - 420) / 2 + yCord;
			base.Location = new Point(x, y);
			this.jezyk = lang;
			// Any language code other than these three keeps the designer button positions.
			if (this.jezyk == "pl")
			{
				this.tak_bt.Location = new Point(482, 189);
				this.nie_bt.Location = new Point(525, 189);
			}
			if (this.jezyk == "en")
			{
				this.tak_bt.Location = new Point(484, 189);
				this.nie_bt.Location = new Point(528, 189);
			}
			if (this.jezyk == "de")
			{
				this.tak_bt.Location = new Point(481, 189);
				this.nie_bt.Location = new Point(518, 189);
			}
			this.cancelAdding = closeFunc;
			this.continueAdding = contFunc;
		}

		public void setText(string[] textToSet)
		{
			// textToSet needs at least two entries: index 0 is the title, index 1 the body.
			this.texty = new string[textToSet.Length];
			for (int i = 0; i < textToSet.Length; i++)
			{
				this.texty[i] = textToSet[i];
			}
			this.edytujPiloty_lb.Text = this.texty[0];
			this.info_tb.Text = this.texty[1];
		}

		private void Ustaw_rozmiar_przycisku(ref Button guzik, ref Image grafika)
		{
			// Makes the button one pixel wider and taller than the image, so a 36x27 image gives
			// 37x28.
			int width = grafika.Size.Width + 1;
			Size size = grafika.Size;
			guzik.Size = new Size(width, size.Height + 1);
		}

		private void tak_bt_Click(object sender, EventArgs e)
		{
			this.cancelAdding();
		}

		private void nie_bt_Click(object sender, EventArgs e)
		{
			this.continueAdding();
		}

		private void tak_bt_MouseMove(object sender, MouseEventArgs e)
		{
			this.tak_bt.Image = this.obrazki[1, 0];
		}

		private void tak_bt_MouseLeave(object sender, EventArgs e)
		{
			this.tak_bt.Image = this.obrazki[1, 1];
		}

		private void nie_bt_MouseMove(object sender, MouseEventArgs e)
		{
			this.nie_bt.Image = this.obrazki[0, 0];
		}

		private void nie_bt_MouseLeave(object sender, EventArgs e)
		{
			this.nie_bt.Image = this.obrazki[0, 1];
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Okno_Anuluj_dodawanie));
			this.edytujPiloty_lb = new Label();
			this.info_tb = new TextBox();
			this.nie_bt = new Button();
			this.tak_bt = new Button();
			this.panel1 = new Panel();
			this.upperPanel = new Panel();
			base.SuspendLayout();

			this.edytujPiloty_lb.AutoSize = true;
			this.edytujPiloty_lb.Font = new Font("Calibri", 20.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.edytujPiloty_lb.ForeColor = Color.FromArgb(4, 61, 120);
			this.edytujPiloty_lb.Location = new Point(12, 9);
			this.edytujPiloty_lb.Name = "edytujPiloty_lb";
			this.edytujPiloty_lb.Size = new Size(135, 33);
			this.edytujPiloty_lb.TabIndex = 3;
			this.edytujPiloty_lb.Text = "Anulować?";

			this.info_tb.BackColor = Color.FromArgb(247, 251, 255);
			this.info_tb.BorderStyle = BorderStyle.None;
			this.info_tb.Font = new Font("Calibri", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.info_tb.Location = new Point(18, 66);
			this.info_tb.Multiline = true;
			this.info_tb.Name = "info_tb";
			this.info_tb.ReadOnly = true;
			this.info_tb.Size = new Size(543, 98);
			this.info_tb.TabIndex = 4;
			this.info_tb.Text = "Tekst";

			this.nie_bt.FlatAppearance.BorderSize = 0;
			this.nie_bt.FlatAppearance.MouseDownBackColor = Color.Transparent;
			this.nie_bt.FlatAppearance.MouseOverBackColor = Color.Transparent;
			this.nie_bt.FlatStyle = FlatStyle.Flat;
			this.nie_bt.Image = PELLEBEX.Properties.Resources.PL_bt_nie_NAK;
			this.nie_bt.Location = new Point(525, 189);
			this.nie_bt.Name = "nie_bt";
			this.nie_bt.Size = new Size(41, 28);
			this.nie_bt.TabIndex = 1;
			this.nie_bt.UseVisualStyleBackColor = true;
			this.nie_bt.Click += new EventHandler(this.nie_bt_Click);
			this.nie_bt.MouseLeave += new EventHandler(this.nie_bt_MouseLeave);
			this.nie_bt.MouseMove += new MouseEventHandler(this.nie_bt_MouseMove);

			this.tak_bt.FlatAppearance.BorderSize = 0;
			this.tak_bt.FlatAppearance.MouseDownBackColor = Color.Transparent;
			this.tak_bt.FlatAppearance.MouseOverBackColor = Color.Transparent;
			this.tak_bt.FlatStyle = FlatStyle.Flat;
			this.tak_bt.Image = PELLEBEX.Properties.Resources.PL_bt_tak_NAK;
			this.tak_bt.Location = new Point(482, 189);
			this.tak_bt.Name = "tak_bt";
			this.tak_bt.Size = new Size(37, 28);
			this.tak_bt.TabIndex = 2;
			this.tak_bt.UseVisualStyleBackColor = true;
			this.tak_bt.Click += new EventHandler(this.tak_bt_Click);
			this.tak_bt.MouseLeave += new EventHandler(this.tak_bt_MouseLeave);
			this.tak_bt.MouseMove += new MouseEventHandler(this.tak_bt_MouseMove);

			this.panel1.BackgroundImage = PELLEBEX.Properties.Resources.UNI_linia_pozioma_585_nieb;
			this.panel1.Location = new Point(13, 167);
			this.panel1.Name = "panel1";
			this.panel1.Size = new Size(553, 17);
			this.panel1.TabIndex = 7;

			this.upperPanel.BackgroundImage = PELLEBEX.Properties.Resources.UNI_linia_pozioma_585_nieb;
			this.upperPanel.Location = new Point(13, 43);
			this.upperPanel.Name = "upperPanel";
			this.upperPanel.Size = new Size(553, 17);
			this.upperPanel.TabIndex = 7;

			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(247, 251, 255);
			base.ClientSize = new Size(578, 259);
			base.ControlBox = false;
			base.Controls.Add(this.info_tb);
			base.Controls.Add(this.nie_bt);
			base.Controls.Add(this.tak_bt);
			base.Controls.Add(this.panel1);
			base.Controls.Add(this.upperPanel);
			base.Controls.Add(this.edytujPiloty_lb);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.Name = "Okno_Anuluj_dodawanie";
			base.StartPosition = FormStartPosition.Manual;
			this.Text = "   ";
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		public delegate void Cancel();
	}
}
