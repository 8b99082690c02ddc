namespace PELLEBEX
{
    partial class Okno_Skopiowano_do_schowka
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Okno_Skopiowano_do_schowka));
            this.skopiowano_lb = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.informacja_tb = new System.Windows.Forms.TextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.zamknij_bt = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // skopiowano_lb
            // 
            this.skopiowano_lb.AutoSize = true;
            this.skopiowano_lb.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.skopiowano_lb.ForeColor = System.Drawing.Color.FromArgb(4, 61, 120);
            this.skopiowano_lb.Location = new System.Drawing.Point(12, 9);
            this.skopiowano_lb.Name = "skopiowano_lb";
            this.skopiowano_lb.Size = new System.Drawing.Size(280, 33);
            this.skopiowano_lb.TabIndex = 2;
            this.skopiowano_lb.Text = "Skopiowano do schowka";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = PELLEBEX.Properties.Resources.UNI_linia_pozioma_585_nieb;
            this.pictureBox1.Location = new System.Drawing.Point(12, 51);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(585, 17);
            this.pictureBox1.TabIndex = 16;
            this.pictureBox1.TabStop = false;
            // 
            // informacja_tb
            // 
            this.informacja_tb.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.informacja_tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.informacja_tb.Font = new System.Drawing.Font("Calibri", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.informacja_tb.Location = new System.Drawing.Point(29, 74);
            this.informacja_tb.Multiline = true;
            this.informacja_tb.Name = "informacja_tb";
            this.informacja_tb.ReadOnly = true;
            this.informacja_tb.Size = new System.Drawing.Size(543, 62);
            this.informacja_tb.TabIndex = 3;
            this.informacja_tb.Text = "Wybrane piloty zostały umieszczone w schowku, użyj funkcji Wklej, aby wstawić je do wybranego odbiornika.";
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = PELLEBEX.Properties.Resources.UNI_linia_pozioma_585_nieb;
            this.pictureBox2.Location = new System.Drawing.Point(12, 142);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(585, 17);
            this.pictureBox2.TabIndex = 90;
            this.pictureBox2.TabStop = false;
            // 
            // zamknij_bt
            // 
            this.zamknij_bt.FlatAppearance.BorderSize = 0;
            this.zamknij_bt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.zamknij_bt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.zamknij_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.zamknij_bt.Image = PELLEBEX.Properties.Resources.PL_bt_zamknij_NAK;
            this.zamknij_bt.Location = new System.Drawing.Point(538, 192);
            this.zamknij_bt.Name = "zamknij_bt";
            this.zamknij_bt.Size = new System.Drawing.Size(59, 28);
            this.zamknij_bt.TabIndex = 1;
            this.zamknij_bt.UseVisualStyleBackColor = true;
            this.zamknij_bt.Click += new System.EventHandler(this.zamknij_bt_Click);
            this.zamknij_bt.MouseLeave += new System.EventHandler(this.zamknij_bt_MouseLeave);
            this.zamknij_bt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.zamknij_bt_MouseMove);
            // 
            // Okno_Skopiowano_do_schowka
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.ClientSize = new System.Drawing.Size(613, 259);
            this.ControlBox = false;
            this.Controls.Add(this.zamknij_bt);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.informacja_tb);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.skopiowano_lb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Okno_Skopiowano_do_schowka";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "   ";
            this.TopMost = true;
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label skopiowano_lb;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox informacja_tb;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button zamknij_bt;
    }
}
