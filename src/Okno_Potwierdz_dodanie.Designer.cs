using System;
using System.Windows.Forms;

namespace PELLEBEX
{
    public class Okno_Potwierdz_dodanie : System.Windows.Forms.Form
    {
        /// <summary>
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Drawing.Image[,] obrazki = new System.Drawing.Image[2,2];

        public Okno_Potwierdz_dodanie()
        {
            InitializeComponent();
            obrazki[1, 0] = tak_bt.Image;
            obrazki[1, 1] = tak_bt.Image;
            obrazki[0, 0] = nie_bt.Image;
            obrazki[0, 1] = nie_bt.Image;
        }

        public void setParams(int xCord, int yCord, int width, int height, Cancel closeFunc, Cancel contFunc, String serial, String lang) {
            int topLeftX = (width - 580) / 2 + xCord;
            int topLeftY = (height - 420) / 2 + yCord;

            this.Location = new System.Drawing.Point(topLeftX, topLeftY);

            cancelAdding = closeFunc;
            continueAdding = contFunc;

            seryjny = serial;

            if (lang == "pl") {
                tak_bt.Location = new System.Drawing.Point(482, 168);
                nie_bt.Location = new System.Drawing.Point(525, 168);
            }
            if (lang == "en") {
                tak_bt.Location = new System.Drawing.Point(484, 168);
                nie_bt.Location = new System.Drawing.Point(528, 168);
            }
            if (lang == "de") {
                tak_bt.Location = new System.Drawing.Point(481, 168);
                nie_bt.Location = new System.Drawing.Point(518, 168);
            }
        }

        public void setText(String[] textToSet) {
            texty = new String[textToSet.Length];

            for (int i = 0; i < textToSet.Length; i++) {
                texty[i] = textToSet[i];
            }

            czyDodac_lb.Text = texty[0];
            dodaj_lb.Text = texty [1] + " " + seryjny;
        }

		private void Ustaw_rozmiar_przycisku(ref System.Windows.Forms.Button guzik, ref System.Drawing.Image grafika)
		{
			int szer, wys;
			szer = grafika.Size.Width + 1;
			wys = grafika.Size.Height + 1;
			guzik.Size = new System.Drawing.Size(szer, wys);
		}

        private void tak_bt_Click(Object sender, EventArgs e)
        {
            continueAdding();
        }

        private void nie_bt_Click(Object sender, EventArgs e)
        {
            cancelAdding();
        }

        private void tak_bt_MouseMove(Object sender, MouseEventArgs e)
        {
            tak_bt.Image = obrazki[1,0];
        }

        private void tak_bt_MouseLeave(Object sender, EventArgs e)
        {
            tak_bt.Image = obrazki[1,1];
        }

        private void nie_bt_MouseMove(Object sender, MouseEventArgs e)
        {
            nie_bt.Image = obrazki[0, 0];
        }

        private void nie_bt_MouseLeave(Object sender, EventArgs e)
        {
            nie_bt.Image = obrazki[0, 1];
        }

        /// <summary>
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartość w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Okno_Potwierdz_dodanie));
            this.czyDodac_lb = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.upperPanel = new System.Windows.Forms.Panel();
            this.nie_bt = new System.Windows.Forms.Button();
            this.tak_bt = new System.Windows.Forms.Button();
            this.dodaj_lb = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // czyDodac_lb
            // 
            this.czyDodac_lb.AutoSize = true;
            this.czyDodac_lb.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.czyDodac_lb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(61)))), ((int)(((byte)(120)))));
            this.czyDodac_lb.Location = new System.Drawing.Point(12, 9);
            this.czyDodac_lb.Name = "czyDodac_lb";
            this.czyDodac_lb.Size = new System.Drawing.Size(165, 33);
            this.czyDodac_lb.TabIndex = 3;
            this.czyDodac_lb.Text = "Dodać pilota?";
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::PELLEBEX.Properties.Resources.UNI_linia_pozioma_585_nieb;
            this.panel1.Location = new System.Drawing.Point(13, 135);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(553, 17);
            this.panel1.TabIndex = 11;
            // 
            // upperPanel
            // 
            this.upperPanel.BackgroundImage = global::PELLEBEX.Properties.Resources.UNI_linia_pozioma_585_nieb;
            this.upperPanel.Location = new System.Drawing.Point(13, 51);
            this.upperPanel.Name = "upperPanel";
            this.upperPanel.Size = new System.Drawing.Size(553, 17);
            this.upperPanel.TabIndex = 10;
            // 
            // nie_bt
            // 
            this.nie_bt.FlatAppearance.BorderSize = 0;
            this.nie_bt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.nie_bt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.nie_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nie_bt.Image = global::PELLEBEX.Properties.Resources.EN_bt_nie_NAK;
            this.nie_bt.Location = new System.Drawing.Point(535, 158);
            this.nie_bt.Name = "nie_bt";
            this.nie_bt.Size = new System.Drawing.Size(31, 28);
            this.nie_bt.TabIndex = 1;
            this.nie_bt.UseVisualStyleBackColor = true;
            this.nie_bt.Click += new System.EventHandler(this.nie_bt_Click);
            this.nie_bt.MouseLeave += new System.EventHandler(this.nie_bt_MouseLeave);
            this.nie_bt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.nie_bt_MouseMove);
            // 
            // tak_bt
            // 
            this.tak_bt.FlatAppearance.BorderSize = 0;
            this.tak_bt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.tak_bt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.tak_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.tak_bt.Image = global::PELLEBEX.Properties.Resources.EN_bt_tak_NAK;
            this.tak_bt.Location = new System.Drawing.Point(491, 158);
            this.tak_bt.Name = "tak_bt";
            this.tak_bt.Size = new System.Drawing.Size(35, 28);
            this.tak_bt.TabIndex = 2;
            this.tak_bt.UseVisualStyleBackColor = true;
            this.tak_bt.Click += new System.EventHandler(this.tak_bt_Click);
            this.tak_bt.MouseLeave += new System.EventHandler(this.tak_bt_MouseLeave);
            this.tak_bt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.tak_bt_MouseMove);
            // 
            // dodaj_lb
            // 
            this.dodaj_lb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.dodaj_lb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dodaj_lb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dodaj_lb.Location = new System.Drawing.Point(13, 74);
            this.dodaj_lb.Multiline = true;
            this.dodaj_lb.Name = "dodaj_lb";
            this.dodaj_lb.Size = new System.Drawing.Size(553, 55);
            this.dodaj_lb.TabIndex = 12;
            // 
            // Okno_Potwierdz_dodanie
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(578, 238);
            this.ControlBox = false;
            this.Controls.Add(this.dodaj_lb);
            this.Controls.Add(this.nie_bt);
            this.Controls.Add(this.tak_bt);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.upperPanel);
            this.Controls.Add(this.czyDodac_lb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Okno_Potwierdz_dodanie";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "   ";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public delegate void Cancel();
        public Cancel cancelAdding;
        public Cancel continueAdding;
        private System.Windows.Forms.Label czyDodac_lb;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel upperPanel;
        private System.Windows.Forms.Button nie_bt;
        private System.Windows.Forms.Button tak_bt;
        private System.Windows.Forms.TextBox dodaj_lb;

        private String[] texty;
        private String seryjny;
    }
}
