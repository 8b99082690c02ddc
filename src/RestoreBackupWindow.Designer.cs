namespace PELLEBEX
{
    partial class RestoreBackupWindow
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.backPanel = new System.Windows.Forms.Panel();
            this.headerLabel = new System.Windows.Forms.Label();
            this.questionLabel = new System.Windows.Forms.Label();
            this.middlePanel = new System.Windows.Forms.Panel();
            this.backupLabel = new System.Windows.Forms.Label();
            this.deviceLabel = new System.Windows.Forms.Label();
            this.contentLabel = new System.Windows.Forms.Label();
            this.contentListLabel = new System.Windows.Forms.Label();
            this.infoLabel = new System.Windows.Forms.Label();
            this.keepNameCheck = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.closeButton = new System.Windows.Forms.Button();
            this.restoreButton = new System.Windows.Forms.Button();
            this.backPanel.SuspendLayout();
            this.middlePanel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // backPanel
            // 
            this.backPanel.Controls.Add(this.headerLabel);
            this.backPanel.Controls.Add(this.questionLabel);
            this.backPanel.Controls.Add(this.middlePanel);
            this.backPanel.Controls.Add(this.infoLabel);
            this.backPanel.Controls.Add(this.keepNameCheck);
            this.backPanel.Controls.Add(this.flowLayoutPanel1);
            this.backPanel.Location = new System.Drawing.Point(2, 2);
            this.backPanel.Name = "backPanel";
            this.backPanel.Size = new System.Drawing.Size(646, 476);
            this.backPanel.TabIndex = 0;
            // 
            // headerLabel
            // 
            this.headerLabel.AutoSize = true;
            this.headerLabel.Font = new System.Drawing.Font("Calibri", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.headerLabel.Location = new System.Drawing.Point(10, 7);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new System.Drawing.Size(260, 36);
            this.headerLabel.TabIndex = 0;
            this.headerLabel.Text = "Przywracanie kopii";
            // 
            // questionLabel
            // 
            this.questionLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.questionLabel.Location = new System.Drawing.Point(10, 52);
            this.questionLabel.Name = "questionLabel";
            this.questionLabel.Size = new System.Drawing.Size(626, 30);
            this.questionLabel.TabIndex = 1;
            // 
            // middlePanel
            // 
            this.middlePanel.Controls.Add(this.backupLabel);
            this.middlePanel.Controls.Add(this.deviceLabel);
            this.middlePanel.Controls.Add(this.contentLabel);
            this.middlePanel.Controls.Add(this.contentListLabel);
            this.middlePanel.Location = new System.Drawing.Point(10, 88);
            this.middlePanel.Name = "middlePanel";
            this.middlePanel.Size = new System.Drawing.Size(626, 200);
            this.middlePanel.TabIndex = 2;
            // 
            // backupLabel
            // 
            this.backupLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.backupLabel.Location = new System.Drawing.Point(5, 8);
            this.backupLabel.Name = "backupLabel";
            this.backupLabel.Size = new System.Drawing.Size(615, 26);
            this.backupLabel.TabIndex = 0;
            // 
            // deviceLabel
            // 
            this.deviceLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.deviceLabel.Location = new System.Drawing.Point(5, 38);
            this.deviceLabel.Name = "deviceLabel";
            this.deviceLabel.Size = new System.Drawing.Size(615, 26);
            this.deviceLabel.TabIndex = 1;
            // 
            // contentLabel
            // 
            this.contentLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.contentLabel.Location = new System.Drawing.Point(5, 72);
            this.contentLabel.Name = "contentLabel";
            this.contentLabel.Size = new System.Drawing.Size(170, 26);
            this.contentLabel.TabIndex = 2;
            this.contentLabel.Text = "Zawartość";
            // 
            // contentListLabel
            // 
            this.contentListLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.contentListLabel.Location = new System.Drawing.Point(180, 74);
            this.contentListLabel.Name = "contentListLabel";
            this.contentListLabel.Size = new System.Drawing.Size(440, 120);
            this.contentListLabel.TabIndex = 3;
            // 
            // infoLabel
            // 
            this.infoLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.infoLabel.Location = new System.Drawing.Point(10, 294);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(626, 88);
            this.infoLabel.TabIndex = 3;
            this.infoLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // keepNameCheck
            // 
            this.keepNameCheck.AutoSize = true;
            this.keepNameCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.keepNameCheck.Location = new System.Drawing.Point(15, 390);
            this.keepNameCheck.Name = "keepNameCheck";
            this.keepNameCheck.Size = new System.Drawing.Size(260, 27);
            this.keepNameCheck.TabIndex = 4;
            this.keepNameCheck.Text = "Nie zmieniaj nazwy odbiornika";
            this.keepNameCheck.UseVisualStyleBackColor = true;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.closeButton);
            this.flowLayoutPanel1.Controls.Add(this.restoreButton);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(217, 424);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(419, 46);
            this.flowLayoutPanel1.TabIndex = 5;
            // 
            // closeButton
            // 
            this.closeButton.AutoSize = true;
            this.closeButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.closeButton.FlatAppearance.BorderSize = 0;
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButton.MinimumSize = new System.Drawing.Size(105, 0);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(105, 33);
            this.closeButton.TabIndex = 1;
            this.closeButton.Text = "Anuluj";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // restoreButton
            // 
            this.restoreButton.AutoSize = true;
            this.restoreButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.restoreButton.FlatAppearance.BorderSize = 0;
            this.restoreButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.restoreButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.restoreButton.MinimumSize = new System.Drawing.Size(105, 0);
            this.restoreButton.Name = "restoreButton";
            this.restoreButton.Size = new System.Drawing.Size(105, 33);
            this.restoreButton.TabIndex = 0;
            this.restoreButton.Text = "Przywróć";
            this.restoreButton.UseVisualStyleBackColor = true;
            this.restoreButton.Click += new System.EventHandler(this.restoreButton_Click);
            // 
            // RestoreBackupWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(650, 480);
            this.Controls.Add(this.backPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "RestoreBackupWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Restore backup";
            this.backPanel.ResumeLayout(false);
            this.backPanel.PerformLayout();
            this.middlePanel.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel backPanel;
        private System.Windows.Forms.Label headerLabel;
        private System.Windows.Forms.Label questionLabel;
        private System.Windows.Forms.Panel middlePanel;
        private System.Windows.Forms.Label backupLabel;
        private System.Windows.Forms.Label deviceLabel;
        private System.Windows.Forms.Label contentLabel;
        private System.Windows.Forms.Label contentListLabel;
        private System.Windows.Forms.Label infoLabel;
        private System.Windows.Forms.CheckBox keepNameCheck;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Button restoreButton;
    }
}
