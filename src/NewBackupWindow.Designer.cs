namespace PELLEBEX
{
    partial class NewBackupWindow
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
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.closeButton = new System.Windows.Forms.Button();
            this.createButton = new System.Windows.Forms.Button();
            this.lowerPanel = new System.Windows.Forms.Panel();
            this.schedulesCheck = new System.Windows.Forms.CheckBox();
            this.channelsCheck = new System.Windows.Forms.CheckBox();
            this.remotesCheck = new System.Windows.Forms.CheckBox();
            this.manualControllCheck = new System.Windows.Forms.CheckBox();
            this.receiverSettingsCheck = new System.Windows.Forms.CheckBox();
            this.upperPanel = new System.Windows.Forms.Panel();
            this.nameBox = new System.Windows.Forms.TextBox();
            this.nameLabel = new System.Windows.Forms.Label();
            this.headerLabel = new System.Windows.Forms.Label();
            this.infoLabel = new System.Windows.Forms.Label();
            this.backPanel = new System.Windows.Forms.Panel();
            this.descCharCnt = new System.Windows.Forms.Label();
            this.flowLayoutPanel1.SuspendLayout();
            this.lowerPanel.SuspendLayout();
            this.upperPanel.SuspendLayout();
            this.backPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.closeButton);
            this.flowLayoutPanel1.Controls.Add(this.createButton);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(212, 440);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(419, 42);
            this.flowLayoutPanel1.TabIndex = 80;
            // 
            // closeButton
            // 
            this.closeButton.AutoSize = true;
            this.closeButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.closeButton.FlatAppearance.BorderSize = 0;
            this.closeButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeButton.ForeColor = System.Drawing.Color.White;
            this.closeButton.Location = new System.Drawing.Point(311, 3);
            this.closeButton.MinimumSize = new System.Drawing.Size(105, 0);
            this.closeButton.Name = "closeButton";
            this.closeButton.Size = new System.Drawing.Size(105, 33);
            this.closeButton.TabIndex = 74;
            this.closeButton.Text = "Zamknij";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // createButton
            // 
            this.createButton.AutoSize = true;
            this.createButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.createButton.FlatAppearance.BorderSize = 0;
            this.createButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.createButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.createButton.ForeColor = System.Drawing.Color.White;
            this.createButton.Location = new System.Drawing.Point(102, 3);
            this.createButton.MinimumSize = new System.Drawing.Size(105, 0);
            this.createButton.Name = "createButton";
            this.createButton.Size = new System.Drawing.Size(203, 33);
            this.createButton.TabIndex = 75;
            this.createButton.Text = "Utwórz kopię zapasową";
            this.createButton.UseVisualStyleBackColor = true;
            this.createButton.Click += new System.EventHandler(this.createButton_Click);
            // 
            // lowerPanel
            // 
            this.lowerPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.lowerPanel.Controls.Add(this.schedulesCheck);
            this.lowerPanel.Controls.Add(this.channelsCheck);
            this.lowerPanel.Controls.Add(this.remotesCheck);
            this.lowerPanel.Controls.Add(this.manualControllCheck);
            this.lowerPanel.Controls.Add(this.receiverSettingsCheck);
            this.lowerPanel.Location = new System.Drawing.Point(17, 199);
            this.lowerPanel.Name = "lowerPanel";
            this.lowerPanel.Size = new System.Drawing.Size(611, 206);
            this.lowerPanel.TabIndex = 79;
            // 
            // schedulesCheck
            // 
            this.schedulesCheck.AutoSize = true;
            this.schedulesCheck.Checked = true;
            this.schedulesCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.schedulesCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.schedulesCheck.ForeColor = System.Drawing.Color.LightGray;
            this.schedulesCheck.Location = new System.Drawing.Point(56, 146);
            this.schedulesCheck.Name = "schedulesCheck";
            this.schedulesCheck.Size = new System.Drawing.Size(151, 27);
            this.schedulesCheck.TabIndex = 75;
            this.schedulesCheck.Text = "Harmonogramy";
            this.schedulesCheck.UseVisualStyleBackColor = true;
            // 
            // channelsCheck
            // 
            this.channelsCheck.AutoSize = true;
            this.channelsCheck.Checked = true;
            this.channelsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.channelsCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.channelsCheck.ForeColor = System.Drawing.Color.LightGray;
            this.channelsCheck.Location = new System.Drawing.Point(357, 27);
            this.channelsCheck.Name = "channelsCheck";
            this.channelsCheck.Size = new System.Drawing.Size(81, 27);
            this.channelsCheck.TabIndex = 74;
            this.channelsCheck.Text = "Kanały";
            this.channelsCheck.UseVisualStyleBackColor = true;
            // 
            // remotesCheck
            // 
            this.remotesCheck.AutoSize = true;
            this.remotesCheck.Checked = true;
            this.remotesCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.remotesCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.remotesCheck.ForeColor = System.Drawing.Color.LightGray;
            this.remotesCheck.Location = new System.Drawing.Point(357, 83);
            this.remotesCheck.Name = "remotesCheck";
            this.remotesCheck.Size = new System.Drawing.Size(72, 27);
            this.remotesCheck.TabIndex = 73;
            this.remotesCheck.Text = "Piloty";
            this.remotesCheck.UseVisualStyleBackColor = true;
            // 
            // manualControllCheck
            // 
            this.manualControllCheck.AutoSize = true;
            this.manualControllCheck.Checked = true;
            this.manualControllCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.manualControllCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.manualControllCheck.ForeColor = System.Drawing.Color.LightGray;
            this.manualControllCheck.Location = new System.Drawing.Point(56, 83);
            this.manualControllCheck.Name = "manualControllCheck";
            this.manualControllCheck.Size = new System.Drawing.Size(171, 27);
            this.manualControllCheck.TabIndex = 72;
            this.manualControllCheck.Text = "Sterowanie ręczne";
            this.manualControllCheck.UseVisualStyleBackColor = true;
            // 
            // receiverSettingsCheck
            // 
            this.receiverSettingsCheck.AutoSize = true;
            this.receiverSettingsCheck.Checked = true;
            this.receiverSettingsCheck.CheckState = System.Windows.Forms.CheckState.Checked;
            this.receiverSettingsCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.receiverSettingsCheck.ForeColor = System.Drawing.Color.LightGray;
            this.receiverSettingsCheck.Location = new System.Drawing.Point(56, 27);
            this.receiverSettingsCheck.Name = "receiverSettingsCheck";
            this.receiverSettingsCheck.Size = new System.Drawing.Size(201, 27);
            this.receiverSettingsCheck.TabIndex = 71;
            this.receiverSettingsCheck.Text = "Ustawienia odbiornika";
            this.receiverSettingsCheck.UseVisualStyleBackColor = true;
            // 
            // upperPanel
            // 
            this.upperPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.upperPanel.Controls.Add(this.descCharCnt);
            this.upperPanel.Controls.Add(this.nameBox);
            this.upperPanel.Controls.Add(this.nameLabel);
            this.upperPanel.Location = new System.Drawing.Point(17, 114);
            this.upperPanel.Name = "upperPanel";
            this.upperPanel.Size = new System.Drawing.Size(611, 56);
            this.upperPanel.TabIndex = 78;
            // 
            // nameBox
            // 
            this.nameBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(48)))), ((int)(((byte)(59)))));
            this.nameBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nameBox.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nameBox.ForeColor = System.Drawing.Color.LightGray;
            this.nameBox.Location = new System.Drawing.Point(194, 13);
            this.nameBox.MaxLength = 120;
            this.nameBox.Name = "nameBox";
            this.nameBox.Size = new System.Drawing.Size(338, 31);
            this.nameBox.TabIndex = 3;
            this.nameBox.TextChanged += new System.EventHandler(this.nameBox_TextChanged);
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nameLabel.ForeColor = System.Drawing.Color.LightGray;
            this.nameLabel.Location = new System.Drawing.Point(3, 18);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(39, 19);
            this.nameLabel.TabIndex = 1;
            this.nameLabel.Text = "Opis";
            // 
            // headerLabel
            // 
            this.headerLabel.AutoSize = true;
            this.headerLabel.Font = new System.Drawing.Font("Calibri", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.headerLabel.ForeColor = System.Drawing.Color.LightGray;
            this.headerLabel.Location = new System.Drawing.Point(10, 7);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new System.Drawing.Size(293, 36);
            this.headerLabel.TabIndex = 77;
            this.headerLabel.Text = "Utwórz kopię zapasową";
            // 
            // infoLabel
            // 
            this.infoLabel.AutoSize = true;
            this.infoLabel.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.infoLabel.ForeColor = System.Drawing.Color.LightGray;
            this.infoLabel.Location = new System.Drawing.Point(13, 83);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(358, 19);
            this.infoLabel.TabIndex = 81;
            this.infoLabel.Text = "Wybierz zawartość kopii zapasowej oraz podaj jej opis";
            // 
            // backPanel
            // 
            this.backPanel.Controls.Add(this.infoLabel);
            this.backPanel.Controls.Add(this.headerLabel);
            this.backPanel.Controls.Add(this.flowLayoutPanel1);
            this.backPanel.Controls.Add(this.upperPanel);
            this.backPanel.Controls.Add(this.lowerPanel);
            this.backPanel.Location = new System.Drawing.Point(2, 2);
            this.backPanel.Name = "backPanel";
            this.backPanel.Size = new System.Drawing.Size(641, 492);
            this.backPanel.TabIndex = 82;
            // 
            // descCharCnt
            // 
            this.descCharCnt.AutoSize = true;
            this.descCharCnt.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.descCharCnt.ForeColor = System.Drawing.Color.LightGray;
            this.descCharCnt.Location = new System.Drawing.Point(538, 22);
            this.descCharCnt.Name = "descCharCnt";
            this.descCharCnt.Size = new System.Drawing.Size(40, 15);
            this.descCharCnt.TabIndex = 67;
            this.descCharCnt.Text = "0/120";
            // 
            // NewBackupWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(48)))), ((int)(((byte)(59)))));
            this.ClientSize = new System.Drawing.Size(645, 496);
            this.Controls.Add(this.backPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "NewBackupWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "LocalFlex 2";
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.lowerPanel.ResumeLayout(false);
            this.lowerPanel.PerformLayout();
            this.upperPanel.ResumeLayout(false);
            this.upperPanel.PerformLayout();
            this.backPanel.ResumeLayout(false);
            this.backPanel.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Button createButton;
        private System.Windows.Forms.Panel lowerPanel;
        private System.Windows.Forms.CheckBox schedulesCheck;
        private System.Windows.Forms.CheckBox channelsCheck;
        private System.Windows.Forms.CheckBox remotesCheck;
        private System.Windows.Forms.CheckBox manualControllCheck;
        private System.Windows.Forms.CheckBox receiverSettingsCheck;
        private System.Windows.Forms.Panel upperPanel;
        private System.Windows.Forms.TextBox nameBox;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Label headerLabel;
        private System.Windows.Forms.Label infoLabel;
        private System.Windows.Forms.Panel backPanel;
        private System.Windows.Forms.Label descCharCnt;
    }
}
