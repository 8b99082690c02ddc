/*
 * Shows firmware update progress in a fixed-size, always-on-top window with no control box. The
 * owner creates it with a cancel callback and may place and localize it with setParams. It then
 * pushes messages and percentages through Ustaw_komunikat, Ustaw_procent or Show_update_label. A
 * percentage goes to a text box as "n/100" and to a progress bar clamped to 0..100. The only
 * button calls the callback and leaves closing the window to the owner. Its image swaps between
 * two per-language resources as the pointer enters and leaves, chosen by the lang field that
 * setParams stores.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace PELLEBEX
{
	/// <summary>
	/// Progress window for a firmware update; the caller drives it through Show_update_label, and
	/// its button cancels the update through the given callback.
	/// </summary>
	public class UpdateProgressWindow : Form
	{
		/// <summary>
		/// Language code stored by setParams; the hover handlers compare it against pl, en and de
		/// to pick the button images.
		/// </summary>
		private string lang;

		private Image bt_image;

		private IContainer components;

		private TextBox info_tb;

		private TextBox procentowy_tb;

		private Button zamknij_bt;

		private ProgressBar postep_pb;

		private CancelInformer anuluj;

		public delegate void CancelInformer();

		public UpdateProgressWindow(CancelInformer cancel)
		{
			this.InitializeComponent();
			this.anuluj = cancel;
			// Enables the button right after the designer created it disabled, so cancelling is
			// possible as soon as the window shows.
			this.Uaktywnij_guzik();
			// Theme and language run after InitializeComponent and overwrite its colours and
			// texts; if setParams is called afterwards, it replaces the title again with a fixed
			// text for pl, en or de.
			this.Set_theme(Properties.Main.Default.Theme);
			this.Set_language();
		}

		/// <summary>
		/// value true shows valPercent on the label and the bar, false hides both.
		/// </summary>
		public void Show_update_label(bool value, int valPercent)
		{
			if (value)
			{
				this.Ustaw_procent(valPercent);
			}
			else
			{
				this.Ukryj_procent();
			}
		}

		private void Set_theme(int tId)
		{
			Color color_0 = Help.ThemeHelper.Set_main_color(tId, 0);
			Color color_4 = Help.ThemeHelper.Set_main_color(tId, 4);
			this.BackColor = color_0;
			this.info_tb.BackColor = color_0;
			this.info_tb.ForeColor = color_4;
			this.procentowy_tb.BackColor = color_0;
			this.procentowy_tb.ForeColor = color_4;
			this.zamknij_bt.ForeColor = color_4;
		}

		private void Set_language()
		{
			this.Text = Properties.Messages.Firmware_update;
			this.info_tb.Text = Properties.Messages.Pleas_wait;
			this.zamknij_bt.Text = Properties.Messages.Cancel;
		}

		public void setParams(int xCord, int yCord, int width, int height, string jezyk)
		{
			// Centers the fixed 565x248 window over the given rectangle, e.g. x=100, width=765
			// gives (765-565)/2+100 = 200.
			int x = (width - 565) / 2 + xCord;
			int y = (height - 248) / 2 + yCord;
			base.Location = new Point(x, y);
			base.Width = 565;
			base.Height = 248;
			this.lang = jezyk;
			// Set first so the resize below always has an image, even for a language code other
			// than pl, en or de.
			this.bt_image = PELLEBEX.Properties.Resources.PL_bt_zamknij_NAK;
			if (jezyk == "pl")
			{
				this.Text = "Aktualizacja firmware";
				this.zamknij_bt.Image = PELLEBEX.Properties.Resources.PL_bt_zamknij_NAK;
				this.bt_image = PELLEBEX.Properties.Resources.PL_bt_zamknij_NAK;
				this.zamknij_bt.Location = new Point(488, 179);
			}
			if (jezyk == "en")
			{
				this.Text = "Firmware upade";
				this.zamknij_bt.Image = PELLEBEX.Properties.Resources.EN_bt_zamknij_NAK;
				this.bt_image = PELLEBEX.Properties.Resources.EN_bt_zamknij_NAK;
				this.zamknij_bt.Location = new Point(499, 179);
			}
			if (jezyk == "de")
			{
				this.Text = "Firmware-Update";
				this.zamknij_bt.Image = PELLEBEX.Properties.Resources.DE_bt_zamknij_NAK;
				this.bt_image = PELLEBEX.Properties.Resources.DE_bt_zamknij_NAK;
				this.zamknij_bt.Location = new Point(477, 179);
			}
			// The button is sized to its image plus one pixel each way, e.g. a 58x27 image gives
			// 59x28.
			this.Ustaw_rozmiar_przycisku(ref this.zamknij_bt, ref this.bt_image);
		}

		private void Ustaw_rozmiar_przycisku(ref Button guzik, ref Image grafika)
		{
			int width = grafika.Size.Width + 1;
			Size size = grafika.Size;
			guzik.Size = new Size(width, size.Height + 1);
		}

		public void Ustaw_komunikat(string komunikat)
		{
			this.info_tb.Text = komunikat;
		}

		public void Ustaw_procent(int procent)
		{
			// Only values above 100 are capped; negative values pass through unchanged.
			if (procent > 100)
			{
				procent = 100;
			}
			// A negative value shows in the text unchanged while the bar gets 0, e.g. -5 gives
			// "-5/100" and an empty bar.
			this.procentowy_tb.Text = procent.ToString() + "/100";
			this.Aktualizuj_pasek_postepu(procent);
		}

		/// <summary>
		/// The close button starts disabled and the window has no control box, so the user has no
		/// close button until this is called.
		/// </summary>
		public void Uaktywnij_guzik()
		{
			this.zamknij_bt.Enabled = true;
		}

		/// <summary>
		/// Hides the percentage text and all five bar segments together.
		/// </summary>
		public void Ukryj_procent()
		{
			// Ustaw_procent does not set Visible back, so after this call later percentages update
			// controls that stay hidden.
			this.procentowy_tb.Visible = false;
			this.Ukryj_pasek_postepu();
		}

		public void Ustaw_kolor_komunikatu(Color kolor)
		{
			// Overrides the theme's text colour for the message only; the percentage text keeps
			// color_4.
			this.info_tb.ForeColor = kolor;
		}

		private void zamknij_bt_Click(object sender, EventArgs e)
		{
			// The window is not closed here; the owner decides through the callback what
			// cancelling does.
			this.anuluj();
		}

		private void Aktualizuj_pasek_postepu(int procent_postepu)
		{
			// The bar keeps the default 0..100 range, and ProgressBar throws
			// ArgumentOutOfRangeException outside it, so negatives are raised to 0 here while
			// Ustaw_procent caps the top.
			this.postep_pb.Value = procent_postepu < 0 ? 0 : procent_postepu;
		}

		private void Ukryj_pasek_postepu()
		{
			this.postep_pb.Visible = false;
		}

		private void zamknij_bt_MouseMove(object sender, MouseEventArgs e)
		{
			// An unknown language leaves bt_image as it was, so the previous image is reapplied.
			if (this.lang == "pl")
			{
				this.bt_image = PELLEBEX.Properties.Resources.PL_bt_zamknij_AK;
			}
			if (this.lang == "en")
			{
				this.bt_image = PELLEBEX.Properties.Resources.EN_bt_zamknij_AK;
			}
			if (this.lang == "de")
			{
				this.bt_image = PELLEBEX.Properties.Resources.DE_bt_zamknij_AK;
			}
			this.zamknij_bt.Image = this.bt_image;
		}

		/// <summary>
		/// Counterpart of the hover handler: the NAK resource is the idle image, the same one
		/// setParams applies.
		/// </summary>
		private void zamknij_bt_MouseLeave(object sender, EventArgs e)
		{
			if (this.lang == "pl")
			{
				this.bt_image = PELLEBEX.Properties.Resources.PL_bt_zamknij_NAK;
			}
			if (this.lang == "en")
			{
				this.bt_image = PELLEBEX.Properties.Resources.EN_bt_zamknij_NAK;
			}
			if (this.lang == "de")
			{
				this.bt_image = PELLEBEX.Properties.Resources.DE_bt_zamknij_NAK;
			}
			this.zamknij_bt.Image = this.bt_image;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the button starts disabled at x 447 with the Polish image and title;
		/// the constructor enables it, and setParams moves it and picks the image for the language.
		/// </summary>
		private void InitializeComponent()
		{
			this.info_tb = new TextBox();
			this.procentowy_tb = new TextBox();
			this.postep_pb = new ProgressBar();
			this.zamknij_bt = new Button();
			base.SuspendLayout();

			this.info_tb.BackColor = Color.FromArgb(247, 251, 255);
			this.info_tb.BorderStyle = BorderStyle.None;
			this.info_tb.Font = new Font("Calibri", 14.25f, FontStyle.Regular, GraphicsUnit.Point, 238);
			this.info_tb.Location = new Point(29, 51);
			this.info_tb.Name = "info_tb";
			this.info_tb.ReadOnly = true;
			this.info_tb.Size = new Size(501, 24);
			this.info_tb.TabIndex = 3;
			this.info_tb.TabStop = false;
			this.info_tb.TextAlign = HorizontalAlignment.Center;

			this.procentowy_tb.BackColor = Color.FromArgb(247, 251, 255);
			this.procentowy_tb.BorderStyle = BorderStyle.None;
			this.procentowy_tb.Location = new Point(230, 118);
			this.procentowy_tb.Name = "procentowy_tb";
			this.procentowy_tb.ReadOnly = true;
			this.procentowy_tb.Size = new Size(100, 13);
			this.procentowy_tb.TabIndex = 4;
			this.procentowy_tb.TextAlign = HorizontalAlignment.Center;

			this.postep_pb.Location = new Point(185, 92);
			this.postep_pb.Name = "postep_pb";
			this.postep_pb.Size = new Size(191, 20);
			this.postep_pb.TabIndex = 21;

			this.zamknij_bt.Enabled = false;
			this.zamknij_bt.FlatAppearance.BorderSize = 0;
			this.zamknij_bt.FlatAppearance.MouseDownBackColor = Color.Transparent;
			this.zamknij_bt.FlatAppearance.MouseOverBackColor = Color.Transparent;
			this.zamknij_bt.FlatStyle = FlatStyle.Flat;
			this.zamknij_bt.Image = PELLEBEX.Properties.Resources.PL_bt_zamknij_NAK;
			this.zamknij_bt.Location = new Point(447, 179);
			this.zamknij_bt.Name = "zamknij_bt";
			this.zamknij_bt.Size = new Size(100, 28);
			this.zamknij_bt.TabIndex = 20;
			this.zamknij_bt.UseVisualStyleBackColor = true;
			this.zamknij_bt.Click += new EventHandler(this.zamknij_bt_Click);
			this.zamknij_bt.MouseLeave += new EventHandler(this.zamknij_bt_MouseLeave);
			this.zamknij_bt.MouseMove += new MouseEventHandler(this.zamknij_bt_MouseMove);

			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(247, 251, 255);
			base.ClientSize = new Size(559, 219);
			base.ControlBox = false;
			base.Controls.Add(this.postep_pb);
			base.Controls.Add(this.zamknij_bt);
			base.Controls.Add(this.procentowy_tb);
			base.Controls.Add(this.info_tb);
			base.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			base.Name = "UpdateProgressWindow";
			base.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "Aktualizacja firmware";
			base.TopMost = true;
			base.ResumeLayout(false);
			base.PerformLayout();
		}
	}
}
