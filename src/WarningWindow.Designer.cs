namespace PELLEBEX
{
    partial class WarningWindow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarningWindow));
            this.pobieranie_lb = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.informacja_tb = new System.Windows.Forms.TextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.anuluj_bt = new System.Windows.Forms.Button();
            this.dalej_bt = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.SuspendLayout();
            // 
            // pobieranie_lb
            // 
            this.pobieranie_lb.AutoSize = true;
            this.pobieranie_lb.Font = new System.Drawing.Font("Calibri", 20.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pobieranie_lb.ForeColor = System.Drawing.Color.FromArgb(4, 61, 120);
            this.pobieranie_lb.Location = new System.Drawing.Point(12, 9);
            this.pobieranie_lb.Name = "pobieranie_lb";
            this.pobieranie_lb.Size = new System.Drawing.Size(327, 33);
            this.pobieranie_lb.TabIndex = 3;
            this.pobieranie_lb.Text = "Pobieranie dziennika zdarzeń";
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
            this.informacja_tb.Location = new System.Drawing.Point(15, 83);
            this.informacja_tb.Multiline = true;
            this.informacja_tb.Name = "informacja_tb";
            this.informacja_tb.ReadOnly = true;
            this.informacja_tb.Size = new System.Drawing.Size(579, 111);
            this.informacja_tb.TabIndex = 4;
            this.informacja_tb.Text = resources.GetString("informacja_tb.Text");
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = PELLEBEX.Properties.Resources.UNI_linia_pozioma_585_nieb;
            this.pictureBox2.Location = new System.Drawing.Point(12, 221);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(585, 17);
            this.pictureBox2.TabIndex = 18;
            this.pictureBox2.TabStop = false;
            // 
            // anuluj_bt
            // 
            this.anuluj_bt.FlatAppearance.BorderSize = 0;
            this.anuluj_bt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.anuluj_bt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.anuluj_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.anuluj_bt.Image = PELLEBEX.Properties.Resources.PL_bt_anuluj_NAK;
            this.anuluj_bt.Location = new System.Drawing.Point(494, 258);
            this.anuluj_bt.Name = "anuluj_bt";
            this.anuluj_bt.Size = new System.Drawing.Size(100, 28);
            this.anuluj_bt.TabIndex = 1;
            this.anuluj_bt.UseVisualStyleBackColor = true;
            this.anuluj_bt.Click += new System.EventHandler(this.anuluj_bt_Click);
            this.anuluj_bt.MouseLeave += new System.EventHandler(this.anuluj_bt_MouseLeave);
            this.anuluj_bt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.anuluj_bt_MouseMove);
            // 
            // dalej_bt
            // 
            this.dalej_bt.FlatAppearance.BorderSize = 0;
            this.dalej_bt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.dalej_bt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.dalej_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.dalej_bt.Image = PELLEBEX.Properties.Resources.PL_bt_dalej_NAK;
            this.dalej_bt.Location = new System.Drawing.Point(386, 258);
            this.dalej_bt.Name = "dalej_bt";
            this.dalej_bt.Size = new System.Drawing.Size(100, 28);
            this.dalej_bt.TabIndex = 2;
            this.dalej_bt.UseVisualStyleBackColor = true;
            this.dalej_bt.Click += new System.EventHandler(this.dalej_bt_Click);
            this.dalej_bt.MouseLeave += new System.EventHandler(this.dalej_bt_MouseLeave);
            this.dalej_bt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.dalej_bt_MouseMove);
            // 
            // WarningWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.ClientSize = new System.Drawing.Size(608, 325);
            this.ControlBox = false;
            this.Controls.Add(this.dalej_bt);
            this.Controls.Add(this.anuluj_bt);
            this.Controls.Add(this.pictureBox2);
            this.Controls.Add(this.informacja_tb);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.pobieranie_lb);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "WarningWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "   ";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label pobieranie_lb;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TextBox informacja_tb;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Button anuluj_bt;
        private System.Windows.Forms.Button dalej_bt;
    }
}
