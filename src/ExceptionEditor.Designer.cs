namespace PELLEBEX
{
    partial class ExceptionEditor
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
            this.editorLabel = new System.Windows.Forms.Label();
            this.nameLabel = new System.Windows.Forms.Label();
            this.upperPanel = new System.Windows.Forms.Panel();
            this.exceptionDescCntLabel = new System.Windows.Forms.Label();
            this.nameBox = new System.Windows.Forms.TextBox();
            this.warningLabel = new System.Windows.Forms.Label();
            this.middlePanel = new System.Windows.Forms.Panel();
            this.fromDatePicker = new System.Windows.Forms.DateTimePicker();
            this.fromLabel = new System.Windows.Forms.Label();
            this.lowerPanel = new System.Windows.Forms.Panel();
            this.toDatePicker = new System.Windows.Forms.DateTimePicker();
            this.toLabel = new System.Windows.Forms.Label();
            this.closeEditorButton = new System.Windows.Forms.Button();
            this.saveExceptionButton = new System.Windows.Forms.Button();
            this.annualRepetationCheck = new System.Windows.Forms.CheckBox();
            this.backPanel = new System.Windows.Forms.Panel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.dateWarningLabel = new System.Windows.Forms.Label();
            this.upperPanel.SuspendLayout();
            this.middlePanel.SuspendLayout();
            this.lowerPanel.SuspendLayout();
            this.backPanel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // editorLabel
            // 
            this.editorLabel.AutoSize = true;
            this.editorLabel.Font = new System.Drawing.Font("Calibri", 21.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.editorLabel.ForeColor = System.Drawing.Color.LightGray;
            this.editorLabel.Location = new System.Drawing.Point(10, 7);
            this.editorLabel.Name = "editorLabel";
            this.editorLabel.Size = new System.Drawing.Size(188, 36);
            this.editorLabel.TabIndex = 0;
            this.editorLabel.Text = "Edytuj wyjątek";
            // 
            // nameLabel
            // 
            this.nameLabel.AutoSize = true;
            this.nameLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nameLabel.ForeColor = System.Drawing.Color.LightGray;
            this.nameLabel.Location = new System.Drawing.Point(3, 18);
            this.nameLabel.Name = "nameLabel";
            this.nameLabel.Size = new System.Drawing.Size(62, 23);
            this.nameLabel.TabIndex = 1;
            this.nameLabel.Text = "Nazwa";
            // 
            // upperPanel
            // 
            this.upperPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.upperPanel.Controls.Add(this.exceptionDescCntLabel);
            this.upperPanel.Controls.Add(this.nameBox);
            this.upperPanel.Controls.Add(this.nameLabel);
            this.upperPanel.Location = new System.Drawing.Point(10, 67);
            this.upperPanel.Name = "upperPanel";
            this.upperPanel.Size = new System.Drawing.Size(776, 56);
            this.upperPanel.TabIndex = 2;
            // 
            // exceptionDescCntLabel
            // 
            this.exceptionDescCntLabel.AutoSize = true;
            this.exceptionDescCntLabel.Font = new System.Drawing.Font("Calibri", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.exceptionDescCntLabel.ForeColor = System.Drawing.Color.LightGray;
            this.exceptionDescCntLabel.Location = new System.Drawing.Point(570, 21);
            this.exceptionDescCntLabel.Name = "exceptionDescCntLabel";
            this.exceptionDescCntLabel.Size = new System.Drawing.Size(33, 15);
            this.exceptionDescCntLabel.TabIndex = 67;
            this.exceptionDescCntLabel.Text = "0/32";
            // 
            // nameBox
            // 
            this.nameBox.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(48)))), ((int)(((byte)(59)))));
            this.nameBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.nameBox.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.nameBox.ForeColor = System.Drawing.Color.LightGray;
            this.nameBox.Location = new System.Drawing.Point(213, 13);
            this.nameBox.MaxLength = 32;
            this.nameBox.Name = "nameBox";
            this.nameBox.Size = new System.Drawing.Size(351, 31);
            this.nameBox.TabIndex = 3;
            this.nameBox.TextChanged += new System.EventHandler(this.nameBox_TextChanged);
            // 
            // warningLabel
            // 
            this.warningLabel.AutoSize = true;
            this.warningLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.warningLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(202)))), ((int)(((byte)(255)))));
            this.warningLabel.Location = new System.Drawing.Point(100, 170);
            this.warningLabel.Name = "warningLabel";
            this.warningLabel.Size = new System.Drawing.Size(596, 46);
            this.warningLabel.TabIndex = 3;
            this.warningLabel.Text = "Wyjątek będzie występował co roku niezależnie od roku wybranego poniżej.\r\nZnaczącym pozostaje tylko dzień i miesiąc.";
            this.warningLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.warningLabel.Visible = false;
            // 
            // middlePanel
            // 
            this.middlePanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.middlePanel.Controls.Add(this.fromDatePicker);
            this.middlePanel.Controls.Add(this.fromLabel);
            this.middlePanel.Location = new System.Drawing.Point(10, 227);
            this.middlePanel.Name = "middlePanel";
            this.middlePanel.Size = new System.Drawing.Size(776, 56);
            this.middlePanel.TabIndex = 4;
            // 
            // fromDatePicker
            // 
            this.fromDatePicker.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fromDatePicker.Location = new System.Drawing.Point(243, 15);
            this.fromDatePicker.Name = "fromDatePicker";
            this.fromDatePicker.Size = new System.Drawing.Size(290, 27);
            this.fromDatePicker.TabIndex = 7;
            this.fromDatePicker.ValueChanged += new System.EventHandler(this.fromDatePicker_ValueChanged);
            // 
            // fromLabel
            // 
            this.fromLabel.AutoSize = true;
            this.fromLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fromLabel.ForeColor = System.Drawing.Color.LightGray;
            this.fromLabel.Location = new System.Drawing.Point(5, 16);
            this.fromLabel.Name = "fromLabel";
            this.fromLabel.Size = new System.Drawing.Size(33, 23);
            this.fromLabel.TabIndex = 6;
            this.fromLabel.Text = "Od";
            // 
            // lowerPanel
            // 
            this.lowerPanel.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(45)))), ((int)(((byte)(57)))), ((int)(((byte)(70)))));
            this.lowerPanel.Controls.Add(this.toDatePicker);
            this.lowerPanel.Controls.Add(this.toLabel);
            this.lowerPanel.Location = new System.Drawing.Point(10, 316);
            this.lowerPanel.Name = "lowerPanel";
            this.lowerPanel.Size = new System.Drawing.Size(776, 56);
            this.lowerPanel.TabIndex = 5;
            // 
            // toDatePicker
            // 
            this.toDatePicker.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toDatePicker.Location = new System.Drawing.Point(243, 15);
            this.toDatePicker.Name = "toDatePicker";
            this.toDatePicker.Size = new System.Drawing.Size(290, 27);
            this.toDatePicker.TabIndex = 8;
            this.toDatePicker.ValueChanged += new System.EventHandler(this.fromDatePicker_ValueChanged);
            // 
            // toLabel
            // 
            this.toLabel.AutoSize = true;
            this.toLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toLabel.ForeColor = System.Drawing.Color.LightGray;
            this.toLabel.Location = new System.Drawing.Point(5, 18);
            this.toLabel.Name = "toLabel";
            this.toLabel.Size = new System.Drawing.Size(32, 23);
            this.toLabel.TabIndex = 7;
            this.toLabel.Text = "Do";
            // 
            // closeEditorButton
            // 
            this.closeEditorButton.AutoSize = true;
            this.closeEditorButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.closeEditorButton.FlatAppearance.BorderSize = 0;
            this.closeEditorButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.closeEditorButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.closeEditorButton.ForeColor = System.Drawing.Color.White;
            this.closeEditorButton.Location = new System.Drawing.Point(336, 3);
            this.closeEditorButton.MinimumSize = new System.Drawing.Size(100, 0);
            this.closeEditorButton.Name = "closeEditorButton";
            this.closeEditorButton.Size = new System.Drawing.Size(100, 33);
            this.closeEditorButton.TabIndex = 19;
            this.closeEditorButton.Text = "Zamknij";
            this.closeEditorButton.UseVisualStyleBackColor = true;
            this.closeEditorButton.Click += new System.EventHandler(this.closeEditorButton_Click);
            // 
            // saveExceptionButton
            // 
            this.saveExceptionButton.AutoSize = true;
            this.saveExceptionButton.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.saveExceptionButton.FlatAppearance.BorderSize = 0;
            this.saveExceptionButton.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.saveExceptionButton.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.saveExceptionButton.ForeColor = System.Drawing.Color.White;
            this.saveExceptionButton.Location = new System.Drawing.Point(203, 3);
            this.saveExceptionButton.MinimumSize = new System.Drawing.Size(100, 0);
            this.saveExceptionButton.Name = "saveExceptionButton";
            this.saveExceptionButton.Size = new System.Drawing.Size(127, 33);
            this.saveExceptionButton.TabIndex = 18;
            this.saveExceptionButton.Text = "Zapisz zmiany";
            this.saveExceptionButton.UseVisualStyleBackColor = true;
            this.saveExceptionButton.Click += new System.EventHandler(this.saveExceptionButton_Click);
            // 
            // annualRepetationCheck
            // 
            this.annualRepetationCheck.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.annualRepetationCheck.AutoSize = true;
            this.annualRepetationCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.annualRepetationCheck.ForeColor = System.Drawing.Color.LightGray;
            this.annualRepetationCheck.Location = new System.Drawing.Point(314, 132);
            this.annualRepetationCheck.Name = "annualRepetationCheck";
            this.annualRepetationCheck.Size = new System.Drawing.Size(169, 27);
            this.annualRepetationCheck.TabIndex = 20;
            this.annualRepetationCheck.Text = "Powtarzaj co roku";
            this.annualRepetationCheck.UseVisualStyleBackColor = true;
            this.annualRepetationCheck.CheckedChanged += new System.EventHandler(this.annualRepetationCheck_CheckedChanged);
            // 
            // backPanel
            // 
            this.backPanel.Controls.Add(this.dateWarningLabel);
            this.backPanel.Controls.Add(this.flowLayoutPanel1);
            this.backPanel.Controls.Add(this.annualRepetationCheck);
            this.backPanel.Controls.Add(this.editorLabel);
            this.backPanel.Controls.Add(this.upperPanel);
            this.backPanel.Controls.Add(this.warningLabel);
            this.backPanel.Controls.Add(this.lowerPanel);
            this.backPanel.Controls.Add(this.middlePanel);
            this.backPanel.Location = new System.Drawing.Point(2, 2);
            this.backPanel.Name = "backPanel";
            this.backPanel.Size = new System.Drawing.Size(796, 446);
            this.backPanel.TabIndex = 21;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.closeEditorButton);
            this.flowLayoutPanel1.Controls.Add(this.saveExceptionButton);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(347, 390);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(439, 46);
            this.flowLayoutPanel1.TabIndex = 21;
            // 
            // dateWarningLabel
            // 
            this.dateWarningLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.dateWarningLabel.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(95)))), ((int)(((byte)(202)))), ((int)(((byte)(255)))));
            this.dateWarningLabel.Location = new System.Drawing.Point(121, 288);
            this.dateWarningLabel.Name = "dateWarningLabel";
            this.dateWarningLabel.Size = new System.Drawing.Size(554, 23);
            this.dateWarningLabel.TabIndex = 22;
            this.dateWarningLabel.Text = "Data końca nie może być wcześniejsza niż data początku.";
            this.dateWarningLabel.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.dateWarningLabel.Visible = false;
            // 
            // ExceptionEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(38)))), ((int)(((byte)(48)))), ((int)(((byte)(59)))));
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.backPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "ExceptionEditor";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Edit exception";
            this.upperPanel.ResumeLayout(false);
            this.upperPanel.PerformLayout();
            this.middlePanel.ResumeLayout(false);
            this.middlePanel.PerformLayout();
            this.lowerPanel.ResumeLayout(false);
            this.lowerPanel.PerformLayout();
            this.backPanel.ResumeLayout(false);
            this.backPanel.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label editorLabel;
        private System.Windows.Forms.Label nameLabel;
        private System.Windows.Forms.Panel upperPanel;
        private System.Windows.Forms.TextBox nameBox;
        private System.Windows.Forms.Label warningLabel;
        private System.Windows.Forms.Panel middlePanel;
        private System.Windows.Forms.Panel lowerPanel;
        private System.Windows.Forms.Label fromLabel;
        private System.Windows.Forms.Label toLabel;
        private System.Windows.Forms.Button closeEditorButton;
        private System.Windows.Forms.Button saveExceptionButton;
        private System.Windows.Forms.CheckBox annualRepetationCheck;
        private System.Windows.Forms.DateTimePicker fromDatePicker;
        private System.Windows.Forms.DateTimePicker toDatePicker;
        private System.Windows.Forms.Panel backPanel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label exceptionDescCntLabel;
        private System.Windows.Forms.Label dateWarningLabel;
    }
}
