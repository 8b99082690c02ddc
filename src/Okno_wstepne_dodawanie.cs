/*
 * A WinForms dialog for the first step of adding remotes. It shows a prompt saying how many times
 * to press a button on the remote, a grid with a type row and a serial row per remote, a coloured
 * status message and a fading banner about a serial number. The owner must call setParams and
 * setText first, because the other methods read jezyk, texty and the callbacks. After that the
 * owner drives the display with setQty, addRemoteToList, the message and counting toggles, and
 * setUzywka. The cancel and next buttons report back through the delegates given to setParams.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DTM;
using DTM.CloudFlex;

namespace PELLEBEX
{
	public class Okno_Wstepne_dodawanie : Form
	{
		/// <summary>
		/// Parameterless callback type, used both for cancelling and for moving to the next step.
		/// </summary>
		public delegate void Cancel();
		
		private IContainer components;
		private Label dodaj_lb;
		private Label edytujPiloty_lb;
		private Panel upperPanel;
		private Label ileWcisnac_lb;
		private Label dodaj2_lb;
		private Panel panel1;
		private Button anuluj_bt;
		private DataGridView remotesGrid;
		private DataGridViewTextBoxColumn Column1;
		private DataGridViewTextBoxColumn Column2;
		private Button dalej_bt;
		private Panel uzywka_pn;
		private Timer animator;
		private Panel warn_pn;
		private Panel odliczanie_pn;
		private TextBox warn_tb;
		private TextBox uzywka_tb;
		
	    /// <summary>
	    /// Indexed [button, state]: row 0 is the cancel button and row 1 the next button; column 0
	    /// is the hover image and column 1 the normal image.
	    /// </summary>
	    private Image[,] obrazki = new Image[2,2];
		/// <summary>
		/// Localized strings from setText; indices 0 to 10 are read, so at least eleven entries are
		/// needed.
		/// </summary>
		private String[] texty;
		private int qty = 3;
		private string razy;
		private string jezyk;
		/// <summary>
		/// Cancel button X position chosen per language in setParams; it is reused when the form is
		/// enlarged.
		/// </summary>
		private int xloc_anuluj;
		
		public Cancel cancelAdd;
		public Cancel nextStep;
		private int timeCounter = 0;
		/// <summary>
		/// Current banner colour; the animation raises green and blue from these starting values.
		/// </summary>
		private int rCol = 255;
		private int gCol = 135;
		private int bCol = 15;
		
		public Okno_Wstepne_dodawanie()
		{
			InitializeComponent();
		}
		
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		
		private void InitializeComponent()
		{
			components = new Container();
			ComponentResourceManager resources = new ComponentResourceManager(typeof(Okno_Wstepne_dodawanie));
			dodaj_lb = new Label();
			edytujPiloty_lb = new Label();
			ileWcisnac_lb = new Label();
			dodaj2_lb = new Label();
			remotesGrid = new DataGridView();
			Column1 = new DataGridViewTextBoxColumn();
			Column2 = new DataGridViewTextBoxColumn();
			uzywka_pn = new Panel();
			uzywka_tb = new TextBox();
			animator = new Timer(components);
			warn_pn = new Panel();
			warn_tb = new TextBox();
			odliczanie_pn = new Panel();
			anuluj_bt = new Button();
			dalej_bt = new Button();
			panel1 = new Panel();
			upperPanel = new Panel();
			((ISupportInitialize)remotesGrid).BeginInit();
			uzywka_pn.SuspendLayout();
			warn_pn.SuspendLayout();
			odliczanie_pn.SuspendLayout();
			this.SuspendLayout();
			
			dodaj_lb.AutoSize = true;
			dodaj_lb.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			dodaj_lb.Location = new Point(20, 8);
			dodaj_lb.Name = "dodaj_lb";
			dodaj_lb.Size = new Size(166, 18);
			dodaj_lb.TabIndex = 0;
			dodaj_lb.Text = "Naciśnij dowolny przycisk";
			
			edytujPiloty_lb.AutoSize = true;
			edytujPiloty_lb.Font = new Font("Calibri", 20.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			edytujPiloty_lb.ForeColor = Color.FromArgb(4, 61, 120);
			edytujPiloty_lb.Location = new Point(12, 9);
			edytujPiloty_lb.Name = "edytujPiloty_lb";
			edytujPiloty_lb.Size = new Size(146, 33);
			edytujPiloty_lb.TabIndex = 3;
			edytujPiloty_lb.Text = "Dodaj piloty";
			
			ileWcisnac_lb.AutoSize = true;
			ileWcisnac_lb.Font = new Font("Calibri", 14.25F, FontStyle.Bold, GraphicsUnit.Point, 238);
			ileWcisnac_lb.ForeColor = Color.Orange;
			ileWcisnac_lb.Location = new Point(207, 6);
			ileWcisnac_lb.Name = "ileWcisnac_lb";
			ileWcisnac_lb.Size = new Size(57, 23);
			ileWcisnac_lb.TabIndex = 7;
			ileWcisnac_lb.Text = "3 razy";
			
			dodaj2_lb.AutoSize = true;
			dodaj2_lb.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			dodaj2_lb.Location = new Point(273, 8);
			dodaj2_lb.Name = "dodaj2_lb";
			dodaj2_lb.Size = new Size(217, 18);
			dodaj2_lb.TabIndex = 8;
			dodaj2_lb.Text = ", na pilocie, którego chcesz dodać.";
			
			remotesGrid.AllowUserToAddRows = false;
			remotesGrid.AllowUserToDeleteRows = false;
			remotesGrid.BackgroundColor = Color.FromArgb(247, 251, 255);
			remotesGrid.BorderStyle = BorderStyle.None;
			remotesGrid.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
			remotesGrid.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			remotesGrid.ColumnHeadersVisible = false;
			remotesGrid.Columns.AddRange(new DataGridViewColumn[] { Column1, Column2 });
			remotesGrid.GridColor = Color.FromArgb(112, 146, 190);
			remotesGrid.Location = new Point(82, 147);
			remotesGrid.Name = "remotesGrid";
			remotesGrid.ReadOnly = true;
			remotesGrid.RowHeadersVisible = false;
			remotesGrid.RowTemplate.DefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;
			remotesGrid.RowTemplate.DefaultCellStyle.BackColor = Color.White;
			remotesGrid.RowTemplate.DefaultCellStyle.Font = new Font("Verdana", 9.75F, FontStyle.Regular, GraphicsUnit.Point, 0);
			remotesGrid.RowTemplate.DefaultCellStyle.ForeColor = Color.Black;
			remotesGrid.RowTemplate.DefaultCellStyle.SelectionBackColor = Color.White;
			remotesGrid.RowTemplate.DefaultCellStyle.SelectionForeColor = Color.Black;
			remotesGrid.RowTemplate.Height = 50;
			remotesGrid.Size = new Size(414, 101);
			remotesGrid.TabIndex = 10;
			
			Column1.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			Column1.FillWeight = 30F;
			Column1.HeaderText = "Column1";
			Column1.Name = "Column1";
			Column1.ReadOnly = true;
			
			Column2.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
			Column2.FillWeight = 70F;
			Column2.HeaderText = "Column2";
			Column2.Name = "Column2";
			Column2.ReadOnly = true;
			
			uzywka_pn.BackColor = Color.Orange;
			uzywka_pn.Controls.Add(uzywka_tb);
			uzywka_pn.Location = new Point(35, 104);
			uzywka_pn.Name = "uzywka_pn";
			uzywka_pn.Size = new Size(491, 31);
			uzywka_pn.TabIndex = 14;
			uzywka_pn.Visible = false;
			
			uzywka_tb.BackColor = Color.Orange;
			uzywka_tb.BorderStyle = BorderStyle.None;
			uzywka_tb.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			uzywka_tb.Location = new Point(3, 7);
			uzywka_tb.Name = "uzywka_tb";
			uzywka_tb.ReadOnly = true;
			uzywka_tb.Size = new Size(485, 19);
			uzywka_tb.TabIndex = 0;
			uzywka_tb.TextAlign = HorizontalAlignment.Center;
			
			animator.Interval = 20;
			animator.Tick += new EventHandler(animator_Tick);
			
			warn_pn.Controls.Add(warn_tb);
			warn_pn.Location = new Point(12, 95);
			warn_pn.Name = "warn_pn";
			warn_pn.Size = new Size(536, 50);
			warn_pn.TabIndex = 15;
			warn_pn.Visible = false;
			
			warn_tb.BackColor = Color.FromArgb(247, 251, 255);
			warn_tb.BorderStyle = BorderStyle.None;
			warn_tb.Font = new Font("Calibri", 11.25F, FontStyle.Regular, GraphicsUnit.Point, 238);
			warn_tb.Location = new Point(5, 6);
			warn_tb.Multiline = true;
			warn_tb.Name = "warn_tb";
			warn_tb.ReadOnly = true;
			warn_tb.Size = new Size(528, 39);
			warn_tb.TabIndex = 17;
			
			odliczanie_pn.Controls.Add(dodaj_lb);
			odliczanie_pn.Controls.Add(ileWcisnac_lb);
			odliczanie_pn.Controls.Add(dodaj2_lb);
			odliczanie_pn.Location = new Point(12, 64);
			odliczanie_pn.Name = "odliczanie_pn";
			odliczanie_pn.Size = new Size(536, 31);
			odliczanie_pn.TabIndex = 16;
			
			anuluj_bt.FlatAppearance.BorderSize = 0;
			anuluj_bt.FlatAppearance.MouseDownBackColor = Color.Transparent;
			anuluj_bt.FlatAppearance.MouseOverBackColor = Color.Transparent;
			anuluj_bt.FlatStyle = FlatStyle.Flat;
			anuluj_bt.Image = PELLEBEX.Properties.Resources.PL_bt_anuluj_NAK;
			anuluj_bt.Location = new Point(510, 160);
			anuluj_bt.Name = "anuluj_bt";
			anuluj_bt.Size = new Size(49, 28);
			anuluj_bt.TabIndex = 9;
			anuluj_bt.UseVisualStyleBackColor = true;
			anuluj_bt.Click += new EventHandler(anuluj_bt_Click);
			anuluj_bt.MouseLeave += new EventHandler(anuluj_bt_MouseLeave);
			anuluj_bt.MouseMove += new MouseEventHandler(anuluj_bt_MouseMove);
			
			dalej_bt.FlatAppearance.BorderSize = 0;
			dalej_bt.FlatAppearance.MouseDownBackColor = Color.Transparent;
			dalej_bt.FlatAppearance.MouseOverBackColor = Color.Transparent;
			dalej_bt.FlatStyle = FlatStyle.Flat;
			dalej_bt.Image = PELLEBEX.Properties.Resources.PL_bt_dalej_NAK;
			dalej_bt.Location = new Point(465, 377);
			dalej_bt.Name = "dalej_bt";
			dalej_bt.Size = new Size(43, 27);
			dalej_bt.TabIndex = 13;
			dalej_bt.UseVisualStyleBackColor = true;
			dalej_bt.Visible = false;
			dalej_bt.Click += new EventHandler(dalej_bt_Click);
			dalej_bt.MouseLeave += new EventHandler(dalej_bt_MouseLeave);
			dalej_bt.MouseMove += new MouseEventHandler(dalej_bt_MouseMove);
			
			panel1.BackgroundImage = PELLEBEX.Properties.Resources.UNI_linia_pozioma_585_nieb;
			panel1.Location = new Point(12, 346);
			panel1.Name = "panel1";
			panel1.Size = new Size(553, 17);
			panel1.TabIndex = 7;
			
			upperPanel.BackgroundImage = PELLEBEX.Properties.Resources.UNI_linia_pozioma_585_nieb;
			upperPanel.Location = new Point(12, 41);
			upperPanel.Name = "upperPanel";
			upperPanel.Size = new Size(553, 17);
			upperPanel.TabIndex = 6;
			
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.FromArgb(247, 251, 255);
			this.ClientSize = new Size(578, 230);
			this.ControlBox = false;
			this.Controls.Add(uzywka_pn);
			this.Controls.Add(anuluj_bt);
			this.Controls.Add(odliczanie_pn);
			this.Controls.Add(warn_pn);
			this.Controls.Add(dalej_bt);
			this.Controls.Add(remotesGrid);
			this.Controls.Add(panel1);
			this.Controls.Add(upperPanel);
			this.Controls.Add(edytujPiloty_lb);
			this.FormBorderStyle = FormBorderStyle.FixedToolWindow;
			this.Icon = (Icon)resources.GetObject("$this.Icon");
			this.Name = "Okno_Wstepne_dodawanie";
			this.StartPosition = FormStartPosition.Manual;
			this.Text = "   ";
			((ISupportInitialize)remotesGrid).EndInit();
			uzywka_pn.ResumeLayout(false);
			uzywka_pn.PerformLayout();
			warn_pn.ResumeLayout(false);
			warn_pn.PerformLayout();
			odliczanie_pn.ResumeLayout(false);
			odliczanie_pn.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
		
		public void setParams(int xCord, int yCord, int width, int height, Cancel nextFunc, Cancel closeFunc, String lang)
		{
			// Centres a 580x420 window in the given area; for example width 1000 and xCord 100
			// give x = 210 + 100 = 310.
			this.Location = new Point( (width - 580)/2 + xCord , (height - 420)/2 + yCord );
			jezyk = lang;
			nextStep = nextFunc;
			cancelAdd = closeFunc;
			
			// Only "pl", "en" and "de" are handled; any other value keeps the designer layout and
			// leaves xloc_anuluj at 0.
			if(lang == "pl")
			{
				ileWcisnac_lb.Location = new Point(207, 6);
				dodaj2_lb.Location = new Point(273, 8);
				xloc_anuluj = 510;
				anuluj_bt.Location = new Point( xloc_anuluj, 160);
				dalej_bt.Location = new Point(457, 378);
			}
			
			if(lang == "en")
			{
				ileWcisnac_lb.Location = new Point(147, 6);
				dodaj2_lb.Location = new Point(223, 8);
				xloc_anuluj = 505;
				anuluj_bt.Location = new Point( xloc_anuluj, 160);
				dalej_bt.Location = new Point(457, 378);
			}
			
			if(lang == "de")
			{
				ileWcisnac_lb.Location = new Point(265, 6);
				dodaj2_lb.Location = new Point(325, 8);
				xloc_anuluj = 482;
				anuluj_bt.Location = new Point( xloc_anuluj, 160);
				dalej_bt.Location = new Point(425, 378);
			}
		}
		
		public void setText(String[] textToSet)
		{
			// Copies the array element by element, so later changes to the caller's array do not
			// affect this form.
			texty = new string[textToSet.Length];
			
			for(int i=0; i<textToSet.Length; i++)
			{
				texty[i] = textToSet[i];
			}
			
			edytujPiloty_lb.Text = texty[0];
			dodaj_lb.Text = texty[1];
			dodaj2_lb.Text = texty[2];
			warn_tb.Text = texty[3] + " " + texty[4];
			uzywka_tb.Text = texty[5];
			razy = texty[10];
			// With qty 3 and texty[10] "razy", the label reads "3 razy".
			ileWcisnac_lb.Text = qty.ToString() + " " + razy;
		}
		
		public void setQty(int i)
		{
			qty = i;
			ileWcisnac_lb.Text = qty.ToString() + " " + razy;
			// Enlarges the form and moves the cancel button and banner down below the grid.
			this.Size = new Size( 580, 450 );
			anuluj_bt.Location = new Point( xloc_anuluj, 378);
			uzywka_pn.Location = new Point( 35, 284);
		}
		
		/// <summary>
		/// Each remote adds two rows labelled texty[8] and texty[9]; only the serial row is shaded,
		/// which visually groups each pair.
		/// </summary>
		public void addRemoteToList(String type, String serial)
		{
			remotesGrid.Rows.Add();
			remotesGrid.Rows[remotesGrid.RowCount-1].Cells[0].Value = texty[8];
			remotesGrid.Rows[remotesGrid.RowCount-1].Cells[1].Value = type;
			
			remotesGrid.Rows.Add();
			remotesGrid.Rows[remotesGrid.RowCount-1].Cells[0].Value = texty[9];
			remotesGrid.Rows[remotesGrid.RowCount-1].Cells[1].Value = serial;
			
			remotesGrid.Rows[remotesGrid.RowCount-1].DefaultCellStyle.BackColor = Color.FromArgb(232,237,244);
			remotesGrid.Rows[remotesGrid.RowCount-1].DefaultCellStyle.SelectionBackColor = Color.FromArgb(232,237,244);
		}
		
		public void clearList()
		{
			remotesGrid.Rows.Clear();
		}
		
		public void showCommunicate()
		{
			warn_pn.Visible = true;
		}
		
		public void hideCommunicate()
		{
			warn_pn.Visible = false;
		}
		
		public void setCountingComm()
		{
			warn_tb.ForeColor = Color.Orange;
			warn_tb.Text = texty[3] + " " + texty[4];
		}
		
		public void setFinishComm()
		{
			warn_tb.ForeColor = Color.Green;
			warn_tb.Text = texty[6] + " " + texty[7];
		}
		
		/// <summary>
		/// Reads the type from the first grid row, so at least one remote must already be listed;
		/// for unhandled languages the text is left unchanged.
		/// </summary>
		public void setTypeError()
		{
			warn_tb.ForeColor = Color.Green;
			if( jezyk == "pl") 
			{
				warn_tb.Text = "Używany pilot jest innego typu niż " + remotesGrid.Rows[0].Cells[1].Value.ToString() + " i nie może być dodany.";
			}
			if(jezyk == "en")
			{
				warn_tb.Text = "Used remote have different type than " + remotesGrid.Rows[0].Cells[1].Value.ToString() + " and can't be added.";
			}
			if(jezyk == "de")
			{
				warn_tb.Text = "Der benutzte Handsender ist ein anderer Typ als " + remotesGrid.Rows[0].Cells[1].Value.ToString() + " und kann nicht hinzugefügt werden.";
			}
		}
		
		public void showButton()
		{
			dalej_bt.Visible = true;
		}
		
		public void hideButton()
		{
		}
		
		/// <summary>
		/// Moves the message panel up into the space left by the hidden counting panel;
		/// showCounting restores it.
		/// </summary>
		public void hideCounting()
		{
			odliczanie_pn.Visible = false;
			warn_pn.Location = new Point( 12, 64 );
			
		}
		
		public void showCounting()
		{
			warn_pn.Location = new Point( 12, 95 );
			odliczanie_pn.Visible = true;
		}
		
		void anuluj_bt_Click(object sender, EventArgs e)
		{
			// Needs setParams to have assigned cancelAdd first.
			cancelAdd.Invoke();
		}
		
		void dalej_bt_Click(object sender, EventArgs e)
		{
			nextStep.Invoke();
		}
		
		public void setUzywka(string serial)
		{
			// The same resize and move as in setQty; then the banner colour is reset and the fade
			// restarts from tick 0.
			this.Size = new Size( 580, 450 );
			anuluj_bt.Location = new Point( xloc_anuluj, 377);
			uzywka_pn.Location = new Point( 35, 284);
			uzywka_tb.Text = texty[5] + " " + serial;
			uzywka_pn.BackColor = Color.FromArgb(rCol, gCol, bCol);
			uzywka_pn.Visible = true;
			timeCounter = 0;
			animator.Start();	
		}
		
		public void clearUzywka()
		{
			uzywka_pn.Visible = false;
			// The panel and text box keep the current colours; only the stored green and blue
			// values are reset for the next run.
			uzywka_pn.BackColor = Color.FromArgb(rCol, gCol, bCol);
			uzywka_tb.BackColor = Color.FromArgb(rCol, gCol, bCol);
			gCol = 135;
			bCol = 15;
			animator.Stop();
		}
		
		/// <summary>
		/// The timer fires every 20 ms. Blue rises by 10 from 15, reaching 255 after 24 ticks,
		/// while green rises by 5 from 135 to 255. The banner then stays visible until tick 100,
		/// about two seconds in total.
		/// </summary>
		void animator_Tick(object sender, EventArgs e)
		{
			timeCounter++;
			
			if(bCol < 255)
			{
				gCol = gCol + 5;
				bCol = bCol + 10;
				uzywka_pn.BackColor = Color.FromArgb(rCol, gCol, bCol);
				uzywka_tb.BackColor = Color.FromArgb(rCol, gCol, bCol);
			}
			else
			{
				// The counter grows by one on every tick, so the exact match is reached once, and
				// the timer is stopped at that point.
				if(timeCounter == 100)
				{
					animator.Stop();
					gCol = 135;
					bCol = 15;
					uzywka_pn.Visible = false;
				}
			}
		}
		
		void dalej_bt_MouseMove(object sender, MouseEventArgs e)
		{
			dalej_bt.Image = obrazki[1,0];
		}
		
		void dalej_bt_MouseLeave(object sender, EventArgs e)
		{
			dalej_bt.Image = obrazki[1,1];
		}
		void anuluj_bt_MouseMove(object sender, MouseEventArgs e)
		{
			anuluj_bt.Image = obrazki[0,0];
		}
		
		void anuluj_bt_MouseLeave(object sender, EventArgs e)
		{
			anuluj_bt.Image = obrazki[0,1];
		}
		
		/// <summary>
		/// Sizes the button one pixel larger than the image in each dimension.
		/// </summary>
		private void Ustaw_rozmiar_przycisku(ref Button guzik, ref Image grafika)
		{
			int width, height;

			Size guzSize = grafika.Size;

			width = guzSize.Width + 1;
			height = grafika.Size.Height + 1;
			guzik.Size = new Size(width, height);
		}
	}
}
