namespace PELLEBEX
{
    partial class RemotesFilterWindow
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
            this.upperPanel = new System.Windows.Forms.Panel();
            this.filterLabel = new System.Windows.Forms.Label();
            this.filterBox = new System.Windows.Forms.TextBox();
            this.lowerPanel = new System.Windows.Forms.Panel();
            this.typeLabel = new System.Windows.Forms.Label();
            this.standardCheck = new System.Windows.Forms.CheckBox();
            this.standard433Check = new System.Windows.Forms.CheckBox();
            this.motionPlusCheck = new System.Windows.Forms.CheckBox();
            this.hexCheck = new System.Windows.Forms.CheckBox();
            this.mixCheck = new System.Windows.Forms.CheckBox();
            this.defaultCheck = new System.Windows.Forms.CheckBox();
            this.checkAllCheck = new System.Windows.Forms.CheckBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.closeButton = new System.Windows.Forms.Button();
            this.applyButton = new System.Windows.Forms.Button();
            this.clearFilterButton = new System.Windows.Forms.Button();
            this.backPanel.SuspendLayout();
            this.upperPanel.SuspendLayout();
            this.lowerPanel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // backPanel
            // 
            this.backPanel.Controls.Add(this.headerLabel);
            this.backPanel.Controls.Add(this.upperPanel);
            this.backPanel.Controls.Add(this.lowerPanel);
            this.backPanel.Controls.Add(this.flowLayoutPanel1);
            this.backPanel.Location = new System.Drawing.Point(2, 2);
            this.backPanel.Name = "backPanel";
            this.backPanel.Size = new System.Drawing.Size(596, 386);
            this.backPanel.TabIndex = 0;
            // 
            // headerLabel
            // 
            this.headerLabel.AutoSize = true;
            this.headerLabel.Font = new System.Drawing.Font("Calibri", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.headerLabel.Location = new System.Drawing.Point(10, 7);
            this.headerLabel.Name = "headerLabel";
            this.headerLabel.Size = new System.Drawing.Size(80, 36);
            this.headerLabel.TabIndex = 0;
            this.headerLabel.Text = "Filtr";
            // 
            // upperPanel
            // 
            this.upperPanel.Controls.Add(this.filterLabel);
            this.upperPanel.Controls.Add(this.filterBox);
            this.upperPanel.Location = new System.Drawing.Point(10, 60);
            this.upperPanel.Name = "upperPanel";
            this.upperPanel.Size = new System.Drawing.Size(576, 90);
            this.upperPanel.TabIndex = 1;
            // 
            // filterLabel
            // 
            this.filterLabel.AutoSize = true;
            this.filterLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.filterLabel.Location = new System.Drawing.Point(5, 10);
            this.filterLabel.Name = "filterLabel";
            this.filterLabel.Size = new System.Drawing.Size(250, 23);
            this.filterLabel.TabIndex = 0;
            this.filterLabel.Text = "Numer seryjny lub opis";
            // 
            // filterBox
            // 
            this.filterBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.filterBox.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.filterBox.Location = new System.Drawing.Point(9, 45);
            this.filterBox.MaxLength = 56;
            this.filterBox.Name = "filterBox";
            this.filterBox.Size = new System.Drawing.Size(558, 31);
            this.filterBox.TabIndex = 1;
            // 
            // lowerPanel
            // 
            this.lowerPanel.Controls.Add(this.typeLabel);
            this.lowerPanel.Controls.Add(this.standardCheck);
            this.lowerPanel.Controls.Add(this.standard433Check);
            this.lowerPanel.Controls.Add(this.motionPlusCheck);
            this.lowerPanel.Controls.Add(this.hexCheck);
            this.lowerPanel.Controls.Add(this.mixCheck);
            this.lowerPanel.Controls.Add(this.defaultCheck);
            this.lowerPanel.Controls.Add(this.checkAllCheck);
            this.lowerPanel.Location = new System.Drawing.Point(10, 158);
            this.lowerPanel.Name = "lowerPanel";
            this.lowerPanel.Size = new System.Drawing.Size(576, 170);
            this.lowerPanel.TabIndex = 2;
            // 
            // typeLabel
            // 
            this.typeLabel.AutoSize = true;
            this.typeLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.typeLabel.Location = new System.Drawing.Point(5, 10);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(40, 23);
            this.typeLabel.TabIndex = 0;
            this.typeLabel.Text = "Typ";
            // 
            // standardCheck
            // 
            this.standardCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.standardCheck.Location = new System.Drawing.Point(9, 45);
            this.standardCheck.Name = "standardCheck";
            this.standardCheck.Size = new System.Drawing.Size(180, 30);
            this.standardCheck.TabIndex = 1;
            this.standardCheck.Text = "Standard";
            this.standardCheck.UseVisualStyleBackColor = true;
            // 
            // standard433Check
            // 
            this.standard433Check.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.standard433Check.Location = new System.Drawing.Point(199, 45);
            this.standard433Check.Name = "standard433Check";
            this.standard433Check.Size = new System.Drawing.Size(180, 30);
            this.standard433Check.TabIndex = 2;
            this.standard433Check.Text = "Standard 433";
            this.standard433Check.UseVisualStyleBackColor = true;
            // 
            // motionPlusCheck
            // 
            this.motionPlusCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.motionPlusCheck.Location = new System.Drawing.Point(389, 45);
            this.motionPlusCheck.Name = "motionPlusCheck";
            this.motionPlusCheck.Size = new System.Drawing.Size(180, 30);
            this.motionPlusCheck.TabIndex = 3;
            this.motionPlusCheck.Text = "Motion Plus";
            this.motionPlusCheck.UseVisualStyleBackColor = true;
            // 
            // hexCheck
            // 
            this.hexCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.hexCheck.Location = new System.Drawing.Point(9, 85);
            this.hexCheck.Name = "hexCheck";
            this.hexCheck.Size = new System.Drawing.Size(180, 30);
            this.hexCheck.TabIndex = 4;
            this.hexCheck.Text = "Hex";
            this.hexCheck.UseVisualStyleBackColor = true;
            // 
            // mixCheck
            // 
            this.mixCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.mixCheck.Location = new System.Drawing.Point(199, 85);
            this.mixCheck.Name = "mixCheck";
            this.mixCheck.Size = new System.Drawing.Size(180, 30);
            this.mixCheck.TabIndex = 5;
            this.mixCheck.Text = "Mix";
            this.mixCheck.UseVisualStyleBackColor = true;
            // 
            // defaultCheck
            // 
            this.defaultCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.defaultCheck.Location = new System.Drawing.Point(389, 85);
            this.defaultCheck.Name = "defaultCheck";
            this.defaultCheck.Size = new System.Drawing.Size(180, 30);
            this.defaultCheck.TabIndex = 6;
            this.defaultCheck.Text = "Default";
            this.defaultCheck.UseVisualStyleBackColor = true;
            // 
            // checkAllCheck
            // 
            this.checkAllCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.checkAllCheck.Location = new System.Drawing.Point(9, 128);
            this.checkAllCheck.Name = "checkAllCheck";
            this.checkAllCheck.Size = new System.Drawing.Size(250, 30);
            this.checkAllCheck.TabIndex = 7;
            this.checkAllCheck.Text = "Zaznacz wszystko";
            this.checkAllCheck.UseVisualStyleBackColor = true;
            this.checkAllCheck.CheckedChanged += new System.EventHandler(this.checkAllCheck_CheckedChanged);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.closeButton);
            this.flowLayoutPanel1.Controls.Add(this.applyButton);
            this.flowLayoutPanel1.Controls.Add(this.clearFilterButton);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(10, 336);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(576, 46);
            this.flowLayoutPanel1.TabIndex = 3;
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
            this.closeButton.TabIndex = 2;
            this.closeButton.Text = "Zamknij";
            this.closeButton.UseVisualStyleBackColor = true;
            this.closeButton.Click += new System.EventHandler(this.closeButton_Click);
            // 
            // applyButton
            // 
            this.applyButton.AutoSize = true;
            this.applyButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.applyButton.FlatAppearance.BorderSize = 0;
            this.applyButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.applyButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.applyButton.MinimumSize = new System.Drawing.Size(105, 0);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(105, 33);
            this.applyButton.TabIndex = 0;
            this.applyButton.Text = "Zastosuj";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // clearFilterButton
            // 
            this.clearFilterButton.AutoSize = true;
            this.clearFilterButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.clearFilterButton.FlatAppearance.BorderSize = 0;
            this.clearFilterButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.clearFilterButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.clearFilterButton.MinimumSize = new System.Drawing.Size(105, 0);
            this.clearFilterButton.Name = "clearFilterButton";
            this.clearFilterButton.Size = new System.Drawing.Size(130, 33);
            this.clearFilterButton.TabIndex = 1;
            this.clearFilterButton.Text = "Wyczyść filtr";
            this.clearFilterButton.UseVisualStyleBackColor = true;
            this.clearFilterButton.Click += new System.EventHandler(this.clearFilterButton_Click);
            // 
            // RemotesFilterWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 390);
            this.Controls.Add(this.backPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "RemotesFilterWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Remotes filter";
            this.backPanel.ResumeLayout(false);
            this.backPanel.PerformLayout();
            this.upperPanel.ResumeLayout(false);
            this.upperPanel.PerformLayout();
            this.lowerPanel.ResumeLayout(false);
            this.lowerPanel.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel backPanel;
        private System.Windows.Forms.Label headerLabel;
        private System.Windows.Forms.Panel upperPanel;
        private System.Windows.Forms.Label filterLabel;
        private System.Windows.Forms.TextBox filterBox;
        private System.Windows.Forms.Panel lowerPanel;
        private System.Windows.Forms.Label typeLabel;
        private System.Windows.Forms.CheckBox standardCheck;
        private System.Windows.Forms.CheckBox standard433Check;
        private System.Windows.Forms.CheckBox motionPlusCheck;
        private System.Windows.Forms.CheckBox hexCheck;
        private System.Windows.Forms.CheckBox mixCheck;
        private System.Windows.Forms.CheckBox defaultCheck;
        private System.Windows.Forms.CheckBox checkAllCheck;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Button applyButton;
        private System.Windows.Forms.Button clearFilterButton;
    }
}
