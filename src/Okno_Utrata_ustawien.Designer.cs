namespace PELLEBEX
{
    partial class Okno_Utrata_ustawien
    {
        private System.ComponentModel.IContainer components = null;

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
            this.info_tb = new System.Windows.Forms.TextBox();
            this.komunikat_lb = new System.Windows.Forms.Label();
            this.button_pn = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.przejdz_dalej_bt = new System.Windows.Forms.Button();
            this.anuluj_bt = new System.Windows.Forms.Button();
            this.upperPanel = new System.Windows.Forms.Panel();
            this.button_pn.SuspendLayout();
            this.SuspendLayout();
            // 
            // info_tb
            // 
            this.info_tb.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.info_tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.info_tb.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.info_tb.Location = new System.Drawing.Point(22, 82);
            this.info_tb.Multiline = true;
            this.info_tb.Name = "info_tb";
            this.info_tb.ReadOnly = true;
            this.info_tb.Size = new System.Drawing.Size(551, 65);
            this.info_tb.TabIndex = 3;
            this.info_tb.TabStop = false;
            this.info_tb.Text = "Nie zapisano zmian. Opuszczenie tej strony spowoduje utratę niezapisanych zmian.";
            // 
            // komunikat_lb
            // 
            this.komunikat_lb.AutoSize = true;
            this.komunikat_lb.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.komunikat_lb.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(4)))), ((int)(((byte)(61)))), ((int)(((byte)(120)))));
            this.komunikat_lb.Location = new System.Drawing.Point(12, 9);
            this.komunikat_lb.Name = "komunikat_lb";
            this.komunikat_lb.Size = new System.Drawing.Size(470, 33);
            this.komunikat_lb.TabIndex = 4;
            this.komunikat_lb.Text = "Czy na pewno chcesz opuścić tę zakładkę?";
            // 
            // button_pn
            // 
            this.button_pn.Controls.Add(this.przejdz_dalej_bt);
            this.button_pn.Controls.Add(this.anuluj_bt);
            this.button_pn.Location = new System.Drawing.Point(156, 178);
            this.button_pn.Name = "button_pn";
            this.button_pn.Size = new System.Drawing.Size(441, 55);
            this.button_pn.TabIndex = 10;
            // 
            // panel1
            // 
            this.panel1.BackgroundImage = global::PELLEBEX.Properties.Resources.UNI_linia_pozioma_585_nieb;
            this.panel1.Location = new System.Drawing.Point(21, 153);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(553, 17);
            this.panel1.TabIndex = 10;
            // 
            // przejdz_dalej_bt
            // 
            this.przejdz_dalej_bt.FlatAppearance.BorderSize = 0;
            this.przejdz_dalej_bt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(241)))), ((int)(((byte)(255)))));
            this.przejdz_dalej_bt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.FromArgb(((int)(((byte)(227)))), ((int)(((byte)(241)))), ((int)(((byte)(255)))));
            this.przejdz_dalej_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.przejdz_dalej_bt.Image = global::PELLEBEX.Properties.Resources.PL_bt_opusc_zakladke_NAK;
            this.przejdz_dalej_bt.Location = new System.Drawing.Point(137, 8);
            this.przejdz_dalej_bt.Name = "przejdz_dalej_bt";
            this.przejdz_dalej_bt.Size = new System.Drawing.Size(130, 28);
            this.przejdz_dalej_bt.TabIndex = 2;
            this.przejdz_dalej_bt.UseVisualStyleBackColor = true;
            this.przejdz_dalej_bt.Click += new System.EventHandler(this.przejdz_dalej_bt_Click);
            this.przejdz_dalej_bt.MouseLeave += new System.EventHandler(this.przejdz_dalej_bt_MouseLeave);
            this.przejdz_dalej_bt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.przejdz_dalej_bt_MouseMove);
            // 
            // anuluj_bt
            // 
            this.anuluj_bt.FlatAppearance.BorderSize = 0;
            this.anuluj_bt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.anuluj_bt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.anuluj_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.anuluj_bt.Image = global::PELLEBEX.Properties.Resources.PL_bt_pozostan_na_zakladce_NAK;
            this.anuluj_bt.Location = new System.Drawing.Point(273, 8);
            this.anuluj_bt.Name = "anuluj_bt";
            this.anuluj_bt.Size = new System.Drawing.Size(158, 28);
            this.anuluj_bt.TabIndex = 1;
            this.anuluj_bt.UseVisualStyleBackColor = true;
            this.anuluj_bt.Click += new System.EventHandler(this.anuluj_bt_Click);
            this.anuluj_bt.MouseLeave += new System.EventHandler(this.anuluj_bt_MouseLeave);
            this.anuluj_bt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.anuluj_bt_MouseMove);
            // 
            // upperPanel
            // 
            this.upperPanel.BackgroundImage = global::PELLEBEX.Properties.Resources.UNI_linia_pozioma_585_nieb;
            this.upperPanel.Location = new System.Drawing.Point(21, 45);
            this.upperPanel.Name = "upperPanel";
            this.upperPanel.Size = new System.Drawing.Size(553, 17);
            this.upperPanel.TabIndex = 9;
            // 
            // Okno_Utrata_ustawien
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(251)))), ((int)(((byte)(255)))));
            this.ClientSize = new System.Drawing.Size(599, 256);
            this.ControlBox = false;
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.button_pn);
            this.Controls.Add(this.upperPanel);
            this.Controls.Add(this.komunikat_lb);
            this.Controls.Add(this.info_tb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "Okno_Utrata_ustawien";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "Ostrzeżenie";
            this.TopMost = true;
            this.button_pn.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox info_tb;
        private System.Windows.Forms.Label komunikat_lb;
        private System.Windows.Forms.Panel upperPanel;
        private System.Windows.Forms.Panel button_pn;
        private System.Windows.Forms.Button przejdz_dalej_bt;
        private System.Windows.Forms.Button anuluj_bt;
        private System.Windows.Forms.Panel panel1;
    }
}
