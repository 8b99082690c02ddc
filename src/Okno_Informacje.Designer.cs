namespace PELLEBEX
{
    partial class Okno_Informacje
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Okno_Informacje));
            this.closeTimer = new System.Windows.Forms.Timer(this.components);
            this.animationTimer = new System.Windows.Forms.Timer(this.components);
            this.animationPanel = new System.Windows.Forms.PictureBox();
            this.info_tb = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.animationPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // closeTimer
            // 
            this.closeTimer.Interval = 1500;
            this.closeTimer.Tick += new System.EventHandler(this.closeTimer_Tick);
            // 
            // animationTimer
            // 
            this.animationTimer.Interval = 20;
            this.animationTimer.Tick += new System.EventHandler(this.animationTimer_Tick);
            // 
            // animationPanel
            // 
            this.animationPanel.Image = global::PELLEBEX.Properties.Resources.spiffygif_30x30;
            this.animationPanel.Location = new System.Drawing.Point(239, 206);
            this.animationPanel.Name = "animationPanel";
            this.animationPanel.Size = new System.Drawing.Size(30, 30);
            this.animationPanel.TabIndex = 3;
            this.animationPanel.TabStop = false;
            this.animationPanel.Visible = false;
            // 
            // info_tb
            // 
            this.info_tb.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.info_tb.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.info_tb.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.info_tb.Location = new System.Drawing.Point(3, 101);
            this.info_tb.Name = "info_tb";
            this.info_tb.ReadOnly = true;
            this.info_tb.Size = new System.Drawing.Size(501, 24);
            this.info_tb.TabIndex = 2;
            this.info_tb.TabStop = false;
            this.info_tb.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // Okno_Informacje
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(247, 251, 255);
            this.ClientSize = new System.Drawing.Size(508, 274);
            this.ControlBox = false;
            this.Controls.Add(this.animationPanel);
            this.Controls.Add(this.info_tb);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Okno_Informacje";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "   ";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Okno_Informacje_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.animationPanel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Timer closeTimer;
        private System.Windows.Forms.Timer animationTimer;
        private System.Windows.Forms.PictureBox animationPanel;
        private System.Windows.Forms.TextBox info_tb;
    }
}
