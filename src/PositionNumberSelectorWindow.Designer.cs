namespace PELLEBEX
{
    partial class PositionNumberSelectorWindow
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
            this.backPanel = new System.Windows.Forms.Panel();
            this.numberBox = new System.Windows.Forms.TextBox();
            this.okButton = new System.Windows.Forms.Button();
            this.prevButton = new System.Windows.Forms.Button();
            this.pageLabel = new System.Windows.Forms.Label();
            this.nextButton = new System.Windows.Forms.Button();
            this.mainPanel = new System.Windows.Forms.FlowLayoutPanel();
            this.backPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // backPanel
            // 
            this.backPanel.Controls.Add(this.numberBox);
            this.backPanel.Controls.Add(this.okButton);
            this.backPanel.Controls.Add(this.prevButton);
            this.backPanel.Controls.Add(this.pageLabel);
            this.backPanel.Controls.Add(this.nextButton);
            this.backPanel.Controls.Add(this.mainPanel);
            this.backPanel.Location = new System.Drawing.Point(2, 2);
            this.backPanel.Name = "backPanel";
            this.backPanel.Size = new System.Drawing.Size(565, 403);
            this.backPanel.TabIndex = 0;
            // 
            // numberBox
            // 
            this.numberBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.numberBox.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.numberBox.Location = new System.Drawing.Point(10, 12);
            this.numberBox.MaxLength = 4;
            this.numberBox.Name = "numberBox";
            this.numberBox.Size = new System.Drawing.Size(90, 27);
            this.numberBox.TabIndex = 0;
            this.numberBox.TextChanged += new System.EventHandler(this.numberBox_TextChanged);
            this.numberBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.numberBox_KeyDown);
            // 
            // okButton
            // 
            this.okButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.okButton.Location = new System.Drawing.Point(108, 11);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(60, 28);
            this.okButton.TabIndex = 1;
            this.okButton.Text = "Ok";
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // prevButton
            // 
            this.prevButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.prevButton.Location = new System.Drawing.Point(340, 11);
            this.prevButton.Name = "prevButton";
            this.prevButton.Size = new System.Drawing.Size(40, 28);
            this.prevButton.TabIndex = 2;
            this.prevButton.Text = "<";
            this.prevButton.Click += new System.EventHandler(this.prevButton_Click);
            // 
            // pageLabel
            // 
            this.pageLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pageLabel.Location = new System.Drawing.Point(380, 11);
            this.pageLabel.Name = "pageLabel";
            this.pageLabel.Size = new System.Drawing.Size(130, 28);
            this.pageLabel.TabIndex = 3;
            this.pageLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // nextButton
            // 
            this.nextButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.nextButton.Location = new System.Drawing.Point(510, 11);
            this.nextButton.Name = "nextButton";
            this.nextButton.Size = new System.Drawing.Size(40, 28);
            this.nextButton.TabIndex = 4;
            this.nextButton.Text = ">";
            this.nextButton.Click += new System.EventHandler(this.nextButton_Click);
            // 
            // mainPanel
            // 
            this.mainPanel.Location = new System.Drawing.Point(10, 50);
            this.mainPanel.Name = "mainPanel";
            this.mainPanel.Size = new System.Drawing.Size(545, 345);
            this.mainPanel.TabIndex = 5;
            // 
            // PositionNumberSelectorWindow
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(569, 407);
            this.Controls.Add(this.backPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "PositionNumberSelectorWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "PositionNumberSelectorWindow";
            this.Deactivate += new System.EventHandler(this.PositionNumberSelectorWindow_Deactivate);
            this.backPanel.ResumeLayout(false);
            this.backPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Panel backPanel;
        private System.Windows.Forms.TextBox numberBox;
        private System.Windows.Forms.Button okButton;
        private System.Windows.Forms.Button prevButton;
        private System.Windows.Forms.Label pageLabel;
        private System.Windows.Forms.Button nextButton;
        private System.Windows.Forms.FlowLayoutPanel mainPanel;
    }
}
