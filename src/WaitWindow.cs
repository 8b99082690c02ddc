/*
 * Displays a read-in-progress message with a cancel button, in the UI culture the caller passes.
 * The constructor builds the designer layout and stores the button image for both hover states. It
 * then applies the theme and the localized texts, hiding the file-name and count lines. A click
 * only invokes the cancelSync delegate; stopping the read and closing the window are left to
 * whoever set it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace PELLEBEX
{
	/// <summary>
	/// Shown while data is read from the receiver; its cancel button hands cancelling to the owner
	/// through cancelSync.
	/// </summary>
	public class WaitWindow : System.Windows.Forms.Form
	{
		public delegate void CancelCallback();


		/// <summary>
		/// Cancel button images: [0,0] while the pointer is over the button, [0,1] after it leaves.
		/// </summary>
		private System.Drawing.Image[,]	obrazki = new System.Drawing.Image[2,2];

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.Label synchro_lb;
		private System.Windows.Forms.PictureBox pictureBox1;
		private System.Windows.Forms.Label pobrano_lb;
		private System.Windows.Forms.Label ile_lb;
		private System.Windows.Forms.PictureBox pictureBox2;
		private System.Windows.Forms.Label zapisywanie_lb;
		private System.Windows.Forms.TextBox nazwa_pliku_tb;
		private System.Windows.Forms.Button anuluj_bt;

		/// <summary>
		/// Suffix for the count label; nothing in this class assigns it.
		/// </summary>
		private string	zdarzen;
		
		/// <summary>
		/// Public, so the owner may replace the callback after construction; a click calls
		/// whichever delegate is current.
		/// </summary>
		public CancelCallback cancelSync;


		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{ 	System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WaitWindow));
			this.synchro_lb = new System.Windows.Forms.Label();
			this.pictureBox1 = new System.Windows.Forms.PictureBox();
			this.pobrano_lb = new System.Windows.Forms.Label();
			this.ile_lb = new System.Windows.Forms.Label();
			this.pictureBox2 = new System.Windows.Forms.PictureBox();
			this.zapisywanie_lb = new System.Windows.Forms.Label();
			this.nazwa_pliku_tb = new System.Windows.Forms.TextBox();
			this.anuluj_bt = new System.Windows.Forms.Button();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
			this.SuspendLayout();
			
			// synchro_lb
			
			this.synchro_lb.AutoSize = true;
			this.synchro_lb.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.synchro_lb.ForeColor = System.Drawing.Color.FromArgb(((System.Byte)(4)), ((System.Byte)(61)), ((System.Byte)(120)));
			this.synchro_lb.Location = new System.Drawing.Point(12, 9);
			this.synchro_lb.Name = "synchro_lb";
			this.synchro_lb.Size = new System.Drawing.Size(342, 33);
			this.synchro_lb.TabIndex = 3;
			this.synchro_lb.Text = "Trwa odczyt dziennika zdarzeń";
			
			// pictureBox1
			
			this.pictureBox1.Image = ((System.Drawing.Image)(PELLEBEX.Properties.Resources.UNI_linia_pozioma_585_nieb));
			this.pictureBox1.Location = new System.Drawing.Point(12, 47);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(585, 17);
			this.pictureBox1.TabIndex = 17;
			this.pictureBox1.TabStop = false;
			
			// pobrano_lb
			
			this.pobrano_lb.AutoSize = true;
			this.pobrano_lb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.pobrano_lb.Location = new System.Drawing.Point(30, 109);
			this.pobrano_lb.Name = "pobrano_lb";
			this.pobrano_lb.Size = new System.Drawing.Size(60, 18);
			this.pobrano_lb.TabIndex = 4;
			this.pobrano_lb.Text = "Pobrano";
			
			// ile_lb
			
			this.ile_lb.AutoSize = true;
			this.ile_lb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.ile_lb.Location = new System.Drawing.Point(201, 109);
			this.ile_lb.Name = "ile_lb";
			this.ile_lb.Size = new System.Drawing.Size(15, 18);
			this.ile_lb.TabIndex = 1;
			this.ile_lb.Text = "0";
			
			// pictureBox2
			
			this.pictureBox2.Image = ((System.Drawing.Image)(PELLEBEX.Properties.Resources.UNI_linia_pozioma_585_nieb));
			this.pictureBox2.Location = new System.Drawing.Point(12, 150);
			this.pictureBox2.Name = "pictureBox2";
			this.pictureBox2.Size = new System.Drawing.Size(585, 17);
			this.pictureBox2.TabIndex = 20;
			this.pictureBox2.TabStop = false;
			
			// zapisywanie_lb
			
			this.zapisywanie_lb.AutoSize = true;
			this.zapisywanie_lb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.zapisywanie_lb.Location = new System.Drawing.Point(30, 77);
			this.zapisywanie_lb.Name = "zapisywanie_lb";
			this.zapisywanie_lb.Size = new System.Drawing.Size(145, 18);
			this.zapisywanie_lb.TabIndex = 5;
			this.zapisywanie_lb.Text = "Zapisywanie do pliku: ";
			
			// nazwa_pliku_tb
			
			this.nazwa_pliku_tb.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(247)), ((System.Byte)(251)), ((System.Byte)(255)));
			this.nazwa_pliku_tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.nazwa_pliku_tb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(238)));
			this.nazwa_pliku_tb.Location = new System.Drawing.Point(204, 77);
			this.nazwa_pliku_tb.Name = "nazwa_pliku_tb";
			this.nazwa_pliku_tb.ReadOnly = true;
			this.nazwa_pliku_tb.Size = new System.Drawing.Size(392, 19);
			this.nazwa_pliku_tb.TabIndex = 2;
			this.nazwa_pliku_tb.TabStop = false;
			
			// anuluj_bt
			
			this.anuluj_bt.FlatAppearance.BorderSize = 0;
			this.anuluj_bt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
			this.anuluj_bt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
			this.anuluj_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.anuluj_bt.Image = ((System.Drawing.Image)(PELLEBEX.Properties.Resources.PL_bt_anuluj_NAK));
			this.anuluj_bt.Location = new System.Drawing.Point(497, 189);
			this.anuluj_bt.Name = "anuluj_bt";
			this.anuluj_bt.Size = new System.Drawing.Size(100, 28);
			this.anuluj_bt.TabIndex = 21;
			this.anuluj_bt.UseVisualStyleBackColor = true;
			
			this.anuluj_bt.Click += new System.EventHandler(this.anuluj_bt_Click);
			this.anuluj_bt.MouseLeave += new System.EventHandler(this.anuluj_bt_MouseLeave);
			this.anuluj_bt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.anuluj_bt_MouseMove);
			
			// WaitWindow
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(247)), ((System.Byte)(251)), ((System.Byte)(255)));
			this.ClientSize = new System.Drawing.Size(608, 257);
			this.ControlBox = false;
			this.Controls.Add(this.anuluj_bt);
			this.Controls.Add(this.nazwa_pliku_tb);
			this.Controls.Add(this.zapisywanie_lb);
			this.Controls.Add(this.pictureBox2);
			this.Controls.Add(this.ile_lb);
			this.Controls.Add(this.pobrano_lb);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(this.synchro_lb);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "WaitWindow";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "   ";
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		#endregion

		/// <summary>
		/// The texts are read in the given UI culture, so the window follows the application
		/// language even when it is created on another thread.
		/// </summary>
		public WaitWindow(CancelCallback cancel, System.Globalization.CultureInfo culture)
		{
			InitializeComponent();
			// Both hover states get the designer image, so moving the pointer over the button does
			// not change its look; row 1 of obrazki stays empty.
			obrazki[0,0] = obrazki[0,1] = anuluj_bt.Image;
			cancelSync = cancel;
			// Texts are set after the theme and after InitializeComponent, replacing the Polish
			// designer texts of the heading, the read label and the button.
			Set_theme(Properties.Main.Default.Theme);
			Set_language(culture);
		}

		private void Set_theme(int tId)
		{
			System.Drawing.Color color_0 = Help.ThemeHelper.Set_main_color(tId, 0);
			System.Drawing.Color color_4 = Help.ThemeHelper.Set_main_color(tId, 4);
			this.BackColor = color_0;
			synchro_lb.ForeColor = color_4;
			pobrano_lb.ForeColor = color_4;
			ile_lb.ForeColor = color_4;
			anuluj_bt.ForeColor = color_4;
		}

		private void Set_language(System.Globalization.CultureInfo culture)
		{
			// GetString looks the key up in the given culture, falling back through its parent
			// cultures to the neutral resources; nameof keeps the key tied to the generated
			// Messages property.
			synchro_lb.Text = Properties.Messages.ResourceManager.GetString(nameof(Properties.Messages.Pleas_wait), culture);
			pobrano_lb.Text = Properties.Messages.ResourceManager.GetString(nameof(Properties.Messages.Reading_data), culture);
			anuluj_bt.Text = Properties.Messages.ResourceManager.GetString(nameof(Properties.Messages.Cancel), culture);
			// The event-log file line and the count belong to the older event download and stay
			// hidden here.
			ile_lb.Visible = false;
			zapisywanie_lb.Visible = false;
			nazwa_pliku_tb.Visible = false;
		}
		

		private void Ustaw_rozmiar_przycisku(ref System.Windows.Forms.Button guzik, ref System.Drawing.Image grafika )
		{	int szerokosc, wysokosc;


			// checked makes an image width of int.MaxValue throw OverflowException instead of
			// wrapping to a negative size.
			szerokosc = checked(grafika.Size.Width + 1);
			wysokosc = checked(grafika.Size.Height + 1);
			guzik.Size = new System.Drawing.Size(szerokosc, wysokosc);
		}

		/// <summary>
		/// A null zdarzen appends nothing, so the label then shows just the count.
		/// </summary>
		public void setEventsNumber(int ile)
		{	ile_lb.Text = ile.ToString() + zdarzen;
		}
		

		private void anuluj_bt_Click(object sender, System.EventArgs e)
		{		
			// cancelSync must be assigned before the window is shown; invoking it unset throws
			// NullReferenceException.
			cancelSync();
		}

		private void anuluj_bt_MouseMove(object sender, System.Windows.Forms.MouseEventArgs e)
		{	anuluj_bt.Image = obrazki[0,0];
		}

		private void anuluj_bt_MouseLeave(object sender, System.EventArgs e)
		{	anuluj_bt.Image = obrazki[0,1];
		}
	}
}
