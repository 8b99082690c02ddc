namespace PELLEBEX
{
    partial class Okno_tworzenie_kopi
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Okno_tworzenie_kopi));
            this.utworzKopie_lb = new System.Windows.Forms.Label();
            this.komunikat_lb = new System.Windows.Forms.Label();
            this.opis_tb = new System.Windows.Forms.TextBox();
            this.zawartosc_lb = new System.Windows.Forms.Label();
            this.ust_chb = new System.Windows.Forms.CheckBox();
            this.kanaly_chb = new System.Windows.Forms.CheckBox();
            this.reczne_chb = new System.Windows.Forms.CheckBox();
            this.piloty_chb = new System.Windows.Forms.CheckBox();
            this.utworzKopie_bt = new System.Windows.Forms.Button();
            this.zamknij_bt = new System.Windows.Forms.Button();
            this.upperPanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.info_tb = new System.Windows.Forms.TextBox();
            this.opis_lb = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.SuspendLayout();
            // 
            // utworzKopie_lb
            // 
            this.utworzKopie_lb.AutoSize = true;
            this.utworzKopie_lb.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.utworzKopie_lb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(61)))), ((int)(((byte)(120)))));
            this.utworzKopie_lb.Location = new System.Drawing.Point(12, 9);
            this.utworzKopie_lb.Name = "utworzKopie_lb";
            this.utworzKopie_lb.Size = new System.Drawing.Size(272, 33);
            this.utworzKopie_lb.TabIndex = 11;
            this.utworzKopie_lb.Text = "Utwórz kopię zapasową";
            // 
            // komunikat_lb
            // 
            this.komunikat_lb.AutoSize = true;
            this.komunikat_lb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.komunikat_lb.Location = new System.Drawing.Point(17, 86);
            this.komunikat_lb.Name = "komunikat_lb";
            this.komunikat_lb.Size = new System.Drawing.Size(339, 18);
            this.komunikat_lb.TabIndex = 9;
            this.komunikat_lb.Text = "Wybierz zawartość kopii zapasowej oraz podaj jej opis";
            // 
            // opis_tb
            // 
            this.opis_tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.opis_tb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.opis_tb.Location = new System.Drawing.Point(137, 141);
            this.opis_tb.MaxLength = 260;
            this.opis_tb.Name = "opis_tb";
            this.opis_tb.Size = new System.Drawing.Size(333, 19);
            this.opis_tb.TabIndex = 3;
            this.opis_tb.KeyUp += new System.Windows.Forms.KeyEventHandler(this.opis_tb_KeyUp);
            // 
            // zawartosc_lb
            // 
            this.zawartosc_lb.AutoSize = true;
            this.zawartosc_lb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.zawartosc_lb.Location = new System.Drawing.Point(52, 232);
            this.zawartosc_lb.Name = "zawartosc_lb";
            this.zawartosc_lb.Size = new System.Drawing.Size(70, 18);
            this.zawartosc_lb.TabIndex = 10;
            this.zawartosc_lb.Text = "Zawartość";
            // 
            // ust_chb
            // 
            this.ust_chb.AutoSize = true;
            this.ust_chb.Checked = true;
            this.ust_chb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ust_chb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ust_chb.Location = new System.Drawing.Point(202, 217);
            this.ust_chb.Name = "ust_chb";
            this.ust_chb.Size = new System.Drawing.Size(166, 22);
            this.ust_chb.TabIndex = 4;
            this.ust_chb.Text = "Ustawienia odbiornika";
            this.ust_chb.UseVisualStyleBackColor = true;
            // 
            // kanaly_chb
            // 
            this.kanaly_chb.AutoSize = true;
            this.kanaly_chb.Checked = true;
            this.kanaly_chb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.kanaly_chb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.kanaly_chb.Location = new System.Drawing.Point(433, 217);
            this.kanaly_chb.Name = "kanaly_chb";
            this.kanaly_chb.Size = new System.Drawing.Size(68, 22);
            this.kanaly_chb.TabIndex = 5;
            this.kanaly_chb.Text = "Kanały";
            this.kanaly_chb.UseVisualStyleBackColor = true;
            // 
            // reczne_chb
            // 
            this.reczne_chb.AutoSize = true;
            this.reczne_chb.Checked = true;
            this.reczne_chb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.reczne_chb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.reczne_chb.Location = new System.Drawing.Point(202, 252);
            this.reczne_chb.Name = "reczne_chb";
            this.reczne_chb.Size = new System.Drawing.Size(141, 22);
            this.reczne_chb.TabIndex = 6;
            this.reczne_chb.Text = "Sterowanie ręczne";
            this.reczne_chb.UseVisualStyleBackColor = true;
            // 
            // piloty_chb
            // 
            this.piloty_chb.AutoSize = true;
            this.piloty_chb.Checked = true;
            this.piloty_chb.CheckState = System.Windows.Forms.CheckState.Checked;
            this.piloty_chb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.piloty_chb.Location = new System.Drawing.Point(433, 252);
            this.piloty_chb.Name = "piloty_chb";
            this.piloty_chb.Size = new System.Drawing.Size(63, 22);
            this.piloty_chb.TabIndex = 7;
            this.piloty_chb.Text = "Piloty";
            this.piloty_chb.UseVisualStyleBackColor = true;
            this.piloty_chb.CheckedChanged += new System.EventHandler(this.piloty_chb_CheckedChanged);
            // 
            // utworzKopie_bt
            // 
            this.utworzKopie_bt.FlatAppearance.BorderSize = 0;
            this.utworzKopie_bt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.utworzKopie_bt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.utworzKopie_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.utworzKopie_bt.Image = global::PELLEBEX.Properties.Resources.PL_bt_utworz_kopie_NAK;
            this.utworzKopie_bt.Location = new System.Drawing.Point(350, 396);
            this.utworzKopie_bt.Name = "utworzKopie_bt";
            this.utworzKopie_bt.Size = new System.Drawing.Size(144, 28);
            this.utworzKopie_bt.TabIndex = 2;
            this.utworzKopie_bt.UseVisualStyleBackColor = true;
            this.utworzKopie_bt.Click += new System.EventHandler(this.utworzKopie_bt_Click);
            this.utworzKopie_bt.MouseLeave += new System.EventHandler(this.utworzKopie_bt_MouseLeave);
            this.utworzKopie_bt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.utworzKopie_bt_MouseMove);
            // 
            // zamknij_bt
            // 
            this.zamknij_bt.FlatAppearance.BorderSize = 0;
            this.zamknij_bt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.zamknij_bt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.zamknij_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zamknij_bt.Image = global::PELLEBEX.Properties.Resources.PL_bt_zamknij_NAK;
            this.zamknij_bt.Location = new System.Drawing.Point(506, 396);
            this.zamknij_bt.Name = "zamknij_bt";
            this.zamknij_bt.Size = new System.Drawing.Size(59, 28);
            this.zamknij_bt.TabIndex = 1;
            this.zamknij_bt.UseVisualStyleBackColor = true;
            this.zamknij_bt.Click += new System.EventHandler(this.zamknij_bt_Click);
            this.zamknij_bt.MouseLeave += new System.EventHandler(this.zamknij_bt_MouseLeave);
            this.zamknij_bt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.zamknij_bt_MouseMove);
            // 
            // upperPanel
            // 
            this.upperPanel.BackgroundImage = global::PELLEBEX.Properties.Resources.UNI_linia_pozioma_585_nieb;
            this.upperPanel.Location = new System.Drawing.Point(12, 56);
            this.upperPanel.Name = "upperPanel";
            this.upperPanel.Size = new System.Drawing.Size(553, 17);
            this.upperPanel.TabIndex = 12;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::PELLEBEX.Properties.Resources.UNI_linia_pozioma_585_nieb;
            this.panel1.Location = new System.Drawing.Point(12, 369);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(553, 17);
            this.panel1.TabIndex = 8;
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackgroundImage = global::PELLEBEX.Properties.Resources.UNI_ramka_tlo_edycja_kopii;
            this.pictureBox1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.pictureBox1.Location = new System.Drawing.Point(120, 129);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(365, 40);
            this.pictureBox1.TabIndex = 13;
            this.pictureBox1.TabStop = false;
            // 
            // info_tb
            // 
            this.info_tb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.info_tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.info_tb.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.info_tb.ForeColor = System.Drawing.Color.Red;
            this.info_tb.Location = new System.Drawing.Point(12, 302);
            this.info_tb.Multiline = true;
            this.info_tb.Name = "info_tb";
            this.info_tb.Size = new System.Drawing.Size(553, 61);
            this.info_tb.TabIndex = 14;
            this.info_tb.Visible = false;
            // 
            // opis_lb
            // 
            this.opis_lb.AutoSize = true;
            this.opis_lb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.opis_lb.Location = new System.Drawing.Point(14, 141);
            this.opis_lb.Name = "opis_lb";
            this.opis_lb.Size = new System.Drawing.Size(36, 18);
            this.opis_lb.TabIndex = 15;
            this.opis_lb.Text = "Opis";
            // 
            // Okno_tworzenie_kopi
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(577, 439);
            this.ControlBox = false;
            this.Controls.Add(this.opis_lb);
            this.Controls.Add(this.info_tb);
            this.Controls.Add(this.opis_tb);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.upperPanel);
            this.Controls.Add(this.utworzKopie_bt);
            this.Controls.Add(this.zamknij_bt);
            this.Controls.Add(this.piloty_chb);
            this.Controls.Add(this.reczne_chb);
            this.Controls.Add(this.kanaly_chb);
            this.Controls.Add(this.ust_chb);
            this.Controls.Add(this.zawartosc_lb);
            this.Controls.Add(this.komunikat_lb);
            this.Controls.Add(this.utworzKopie_lb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Okno_tworzenie_kopi";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "   ";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label utworzKopie_lb;
        private System.Windows.Forms.Label komunikat_lb;
        private System.Windows.Forms.TextBox opis_tb;
        private System.Windows.Forms.Label zawartosc_lb;
        private System.Windows.Forms.CheckBox ust_chb;
        private System.Windows.Forms.CheckBox kanaly_chb;
        private System.Windows.Forms.CheckBox reczne_chb;
        private System.Windows.Forms.CheckBox piloty_chb;
        private System.Windows.Forms.Button utworzKopie_bt;
        private System.Windows.Forms.Button zamknij_bt;
        private System.Windows.Forms.Panel upperPanel;
        private System.Windows.Forms.Panel panel1;
        public F_Void f_zamykajaca;
        public F_Void f_informujaca;
        public delegate void F_Void();
        private System.Drawing.Image[,] obrazki = new System.Drawing.Image[2, 2];
        private int xCor = -1;
        private int yCor = -1;
        private int xSize = -1;
        private int ySize = -1;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox info_tb;
        private System.Windows.Forms.Label opis_lb;
        public string opis;
        public byte ustawienia;
        private int xC;
        private int yC;
        private bool czy_sa_piloty;
    }
}
