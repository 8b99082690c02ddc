namespace PELLEBEX
{
    partial class ReportWindow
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReportWindow));
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.konfig_bt = new System.Windows.Forms.Button();
            this.drukuj_bt = new System.Windows.Forms.Button();
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.panel1 = new System.Windows.Forms.Panel();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(909, 654);
            this.webBrowser1.TabIndex = 0;
            // 
            // konfig_bt
            // 
            this.konfig_bt.FlatAppearance.BorderSize = 0;
            this.konfig_bt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.konfig_bt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.konfig_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.konfig_bt.Image = global::PELLEBEX.Properties.Resources.PL_bt_konf_raportu_NAK;
            this.konfig_bt.Location = new System.Drawing.Point(12, 19);
            this.konfig_bt.Name = "konfig_bt";
            this.konfig_bt.Size = new System.Drawing.Size(126, 28);
            this.konfig_bt.TabIndex = 1;
            this.konfig_bt.UseVisualStyleBackColor = true;
            this.konfig_bt.Click += new System.EventHandler(this.button1_Click);
            this.konfig_bt.MouseLeave += new System.EventHandler(this.konfig_bt_MouseLeave);
            this.konfig_bt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.konfig_bt_MouseMove);
            // 
            // drukuj_bt
            // 
            this.drukuj_bt.FlatAppearance.BorderSize = 0;
            this.drukuj_bt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.drukuj_bt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.drukuj_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.drukuj_bt.Image = global::PELLEBEX.Properties.Resources.PL_bt_drukuj_raport_NAK;
            this.drukuj_bt.Location = new System.Drawing.Point(144, 19);
            this.drukuj_bt.Name = "drukuj_bt";
            this.drukuj_bt.Size = new System.Drawing.Size(86, 28);
            this.drukuj_bt.TabIndex = 2;
            this.drukuj_bt.UseVisualStyleBackColor = true;
            this.drukuj_bt.Click += new System.EventHandler(this.button2_Click);
            this.drukuj_bt.MouseLeave += new System.EventHandler(this.drukuj_bt_MouseLeave);
            this.drukuj_bt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.drukuj_bt_MouseMove);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.panel1.Controls.Add(this.konfig_bt);
            this.panel1.Controls.Add(this.drukuj_bt);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(909, 63);
            this.panel1.TabIndex = 3;
            // 
            // ReportWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(909, 654);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.webBrowser1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ReportWindow";
            this.Text = "Raport";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.Button konfig_bt;
        private System.Windows.Forms.Button drukuj_bt;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private System.Windows.Forms.Panel panel1;
    }
}
