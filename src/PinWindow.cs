/*
 * Shows a PIN prompt and reports the result once per close. The constructor turns the int PinInfo
 * callback into the bool Zamykacz delegate, so the rest of the class only passes true or false.
 * Both the OK button and Enter in the field run Sprawdz_pin. A match sets pin_ok before Close, so
 * OnFormClosed skips the false report; every other way of closing reports false there.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLEBEX
{
	/// <summary>
	/// Asks for the receiver PIN and reports the outcome through the PinInfo callback: 1 for the
	/// right PIN, 0 when the window closes without it.
	/// </summary>
	public class PinWindow : Form
	{
		private System.Drawing.Image[,] obrazki = new Image[2, 2];

		private IContainer components;

		private Button ok_bt;

		private Button zamknij_bt;

		private PictureBox wlK1TrybPictureBox;

		private Label header_lb;

		private TextBox opis_tb;

		private TextBox pin_tb;

		private TextBox komunikat_tb;

		private PictureBox pictureBox1;

		private PinWindow.Zamykacz zamek;

		private string numer_pin;

		private bool pin_ok;

		public PinWindow(string pin, PinInfo pinInfo)
		{
			this.InitializeComponent();
			this.numer_pin = pin;
			// Maps true to status 1 and false to 0, so callers of PinInfo only ever see these two
			// integers.
			this.zamek = ok => pinInfo(ok ? 1 : 0);
			// Theme and texts are applied after InitializeComponent because they write to the
			// controls it creates, replacing the colours and texts the designer code set.
			Set_theme(Properties.Main.Default.Theme);
			Set_language();
		}

		private void Ustaw_rozmiar_przycisku(ref Button guzik, ref Image grafika)
		{
			// Makes the button one pixel larger than the image each way; a 30x28 image gives a
			// 31x29 button.
			int width = grafika.Size.Width + 1;
			Size size = grafika.Size;
			guzik.Size = new Size(width, size.Height + 1);
		}

		private void ok_bt_Click(object sender, EventArgs e)
		{
			this.Sprawdz_pin();
		}

		private void Sprawdz_pin()
		{
			// Exact, case-sensitive match; on success the callback gets true before the form
			// closes.
			if (this.pin_tb.Text == this.numer_pin)
			{
				// The flag must be set before Close, because OnFormClosed runs inside Close and
				// would otherwise report false after true.
				this.pin_ok = true;
				this.zamek(true);
				base.Close();
				return;
			}
			// On a mismatch the form stays open, shows the error line and clears the field for
			// another try.
			this.komunikat_tb.Visible = true;
			this.pin_tb.Text = "";
		}

		private void zamknij_bt_Click(object sender, EventArgs e)
		{
			base.Close();
		}

		/// <summary>
		/// However the window is closed, without the right PIN the callback gets false.
		/// </summary>
		protected override void OnFormClosed(FormClosedEventArgs e)
		{
			// pin_ok is only ever set on a match, so any other way of closing reaches the false
			// branch.
			if (!this.pin_ok)
			{
				this.zamek(false);
			}
			base.OnFormClosed(e);
		}

		private void Set_theme(int tId)
		{
			Color color_0 = Help.ThemeHelper.Set_main_color(tId, 0);
			Color color_4 = Help.ThemeHelper.Set_main_color(tId, 4);
			this.BackColor = color_0;
			this.header_lb.ForeColor = color_4;
			this.opis_tb.BackColor = color_0;
			this.opis_tb.ForeColor = color_4;
			this.komunikat_tb.BackColor = color_0;
			this.ok_bt.ForeColor = color_4;
			this.zamknij_bt.ForeColor = color_4;
		}

		private void Set_language()
		{
			// These resource texts replace the fixed texts set in InitializeComponent, so the
			// window follows the resource language.
			this.header_lb.Text = Properties.Messages.Enter_the_pin;
			this.komunikat_tb.Text = Properties.Messages.Invalid_value;
			this.ok_bt.Text = Properties.Messages.Ok;
			this.zamknij_bt.Text = Properties.Messages.Close;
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
			ComponentResourceManager resources = new ComponentResourceManager(typeof(PinWindow));
			this.ok_bt = new Button();
			this.zamknij_bt = new Button();
			this.wlK1TrybPictureBox = new PictureBox();
			this.header_lb = new Label();
			this.opis_tb = new TextBox();
			this.pin_tb = new TextBox();
			this.komunikat_tb = new TextBox();
			this.pictureBox1 = new PictureBox();
			((ISupportInitialize)this.wlK1TrybPictureBox).BeginInit();
			((ISupportInitialize)this.pictureBox1).BeginInit();
			base.SuspendLayout();

			this.ok_bt.FlatAppearance.BorderSize = 0;
			this.ok_bt.FlatAppearance.MouseDownBackColor = Color.Transparent;
			this.ok_bt.FlatAppearance.MouseOverBackColor = Color.Transparent;
			this.ok_bt.FlatStyle = FlatStyle.Flat;
			this.ok_bt.Image = PELLEBEX.Properties.Resources.PL_bt_ok_NAK;
			this.ok_bt.Location = new Point(203, 201);
			this.ok_bt.Name = "ok_bt";
			this.ok_bt.Size = new Size(30, 28);
			this.ok_bt.TabIndex = 2;
			this.ok_bt.UseVisualStyleBackColor = true;
			this.ok_bt.Click += new EventHandler(this.ok_bt_Click);

			this.zamknij_bt.FlatAppearance.BorderSize = 0;
			this.zamknij_bt.FlatAppearance.MouseDownBackColor = Color.Transparent;
			this.zamknij_bt.FlatAppearance.MouseOverBackColor = Color.Transparent;
			this.zamknij_bt.FlatStyle = FlatStyle.Flat;
			this.zamknij_bt.Image = PELLEBEX.Properties.Resources.PL_bt_zamknij_NAK;
			this.zamknij_bt.Location = new Point(242, 201);
			this.zamknij_bt.Name = "zamknij_bt";
			this.zamknij_bt.Size = new Size(59, 28);
			this.zamknij_bt.TabIndex = 3;
			this.zamknij_bt.UseVisualStyleBackColor = true;
			this.zamknij_bt.Click += new EventHandler(this.zamknij_bt_Click);

			this.wlK1TrybPictureBox.Image = PELLEBEX.Properties.Resources.UNI_ramka_tlo_combo_boxa;
			this.wlK1TrybPictureBox.Location = new Point(97, 152);
			this.wlK1TrybPictureBox.Name = "wlK1TrybPictureBox";
			this.wlK1TrybPictureBox.Size = new Size(310, 39);
			this.wlK1TrybPictureBox.TabIndex = 30;
			this.wlK1TrybPictureBox.TabStop = false;

			this.header_lb.AutoSize = true;
			this.header_lb.Font = new Font("Calibri", 20.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.header_lb.ForeColor = Color.FromArgb(4, 61, 120);
			this.header_lb.Location = new Point(12, 9);
			this.header_lb.Name = "header_lb";
			this.header_lb.Size = new Size(298, 33);
			this.header_lb.TabIndex = 6;
			this.header_lb.Text = "Wprowadź PIN odbiornika";

			this.opis_tb.BackColor = Color.FromArgb(247, 251, 255);
			this.opis_tb.BorderStyle = BorderStyle.None;
			this.opis_tb.Font = new Font("Calibri", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.opis_tb.Location = new Point(15, 77);
			this.opis_tb.Multiline = true;
			this.opis_tb.Name = "opis_tb";
			this.opis_tb.ReadOnly = true;
			this.opis_tb.Size = new Size(475, 43);
			this.opis_tb.TabIndex = 5;
			this.opis_tb.TabStop = false;

			this.pin_tb.BorderStyle = BorderStyle.None;
			this.pin_tb.Font = new Font("Calibri", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.pin_tb.Location = new Point(107, 160);
			this.pin_tb.MaxLength = 4;
			this.pin_tb.Name = "pin_tb";
			this.pin_tb.Size = new Size(288, 19);
			this.pin_tb.TabIndex = 1;
			this.pin_tb.UseSystemPasswordChar = true;
			this.pin_tb.KeyUp += new KeyEventHandler(this.pin_tb_KeyUp);

			this.komunikat_tb.BackColor = Color.FromArgb(247, 251, 255);
			this.komunikat_tb.BorderStyle = BorderStyle.None;
			this.komunikat_tb.Font = new Font("Calibri", 11.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.komunikat_tb.ForeColor = Color.Red;
			this.komunikat_tb.Location = new Point(106, 124);
			this.komunikat_tb.Name = "komunikat_tb";
			this.komunikat_tb.Size = new Size(288, 19);
			this.komunikat_tb.TabIndex = 4;
			this.komunikat_tb.TabStop = false;
			this.komunikat_tb.TextAlign = HorizontalAlignment.Center;
			this.komunikat_tb.Visible = false;

			this.pictureBox1.Image = PELLEBEX.Properties.Resources.UNI_linia_pozioma_585_nieb;
			this.pictureBox1.Location = new Point(21, 45);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new Size(462, 16);
			this.pictureBox1.TabIndex = 31;
			this.pictureBox1.TabStop = false;

			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(247, 251, 255);
			base.ClientSize = new Size(504, 244);
			base.ControlBox = false;
			base.Controls.Add(this.pictureBox1);
			base.Controls.Add(this.komunikat_tb);
			base.Controls.Add(this.pin_tb);
			base.Controls.Add(this.opis_tb);
			base.Controls.Add(this.header_lb);
			base.Controls.Add(this.wlK1TrybPictureBox);
			base.Controls.Add(this.zamknij_bt);
			base.Controls.Add(this.ok_bt);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Icon = (Icon)resources.GetObject("$this.Icon");
			base.Name = "PinWindow";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "   ";
			base.TopMost = true;
			((ISupportInitialize)this.wlK1TrybPictureBox).EndInit();
			((ISupportInitialize)this.pictureBox1).EndInit();
			base.ResumeLayout(false);
			base.PerformLayout();
		}

		private void pin_tb_KeyUp(object sender, KeyEventArgs e)
		{
			// Enter confirms the same way as the OK button.
			if (e.KeyCode == Keys.Return)
			{
				// The check runs on key release, so a mismatch clears the field after the Enter
				// keystroke is over.
				this.Sprawdz_pin();
			}
		}

		public delegate void Zamykacz(bool wynik);

		public delegate void PinInfo(int status);
	}
}
