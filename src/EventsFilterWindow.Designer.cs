namespace PELLEBEX
{
    partial class EventsFilterWindow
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
            this.textPanel = new System.Windows.Forms.Panel();
            this.textCheck = new System.Windows.Forms.CheckBox();
            this.filterBox = new System.Windows.Forms.TextBox();
            this.orderPanel = new System.Windows.Forms.Panel();
            this.orderLabel = new System.Windows.Forms.Label();
            this.ascendingRadio = new System.Windows.Forms.RadioButton();
            this.descendingRadio = new System.Windows.Forms.RadioButton();
            this.rangePanel = new System.Windows.Forms.Panel();
            this.rangeCheck = new System.Windows.Forms.CheckBox();
            this.fromLabel = new System.Windows.Forms.Label();
            this.fromDatePicker = new System.Windows.Forms.DateTimePicker();
            this.toLabel = new System.Windows.Forms.Label();
            this.toDatePicker = new System.Windows.Forms.DateTimePicker();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.closeButton = new System.Windows.Forms.Button();
            this.applyButton = new System.Windows.Forms.Button();
            this.clearFilterButton = new System.Windows.Forms.Button();
            this.backPanel.SuspendLayout();
            this.textPanel.SuspendLayout();
            this.orderPanel.SuspendLayout();
            this.rangePanel.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // backPanel
            // 
            this.backPanel.Controls.Add(this.headerLabel);
            this.backPanel.Controls.Add(this.textPanel);
            this.backPanel.Controls.Add(this.orderPanel);
            this.backPanel.Controls.Add(this.rangePanel);
            this.backPanel.Controls.Add(this.flowLayoutPanel1);
            this.backPanel.Location = new System.Drawing.Point(2, 2);
            this.backPanel.Name = "backPanel";
            this.backPanel.Size = new System.Drawing.Size(596, 416);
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
            // textPanel
            // 
            this.textPanel.Controls.Add(this.textCheck);
            this.textPanel.Controls.Add(this.filterBox);
            this.textPanel.Location = new System.Drawing.Point(10, 60);
            this.textPanel.Name = "textPanel";
            this.textPanel.Size = new System.Drawing.Size(576, 90);
            this.textPanel.TabIndex = 1;
            // 
            // textCheck
            // 
            this.textCheck.AutoSize = true;
            this.textCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.textCheck.Location = new System.Drawing.Point(9, 10);
            this.textCheck.Name = "textCheck";
            this.textCheck.Size = new System.Drawing.Size(180, 27);
            this.textCheck.TabIndex = 0;
            this.textCheck.Text = "Szukaj w opisie";
            this.textCheck.UseVisualStyleBackColor = true;
            this.textCheck.CheckedChanged += new System.EventHandler(this.textCheck_CheckedChanged);
            // 
            // filterBox
            // 
            this.filterBox.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.filterBox.Enabled = false;
            this.filterBox.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.filterBox.Location = new System.Drawing.Point(9, 45);
            this.filterBox.Name = "filterBox";
            this.filterBox.Size = new System.Drawing.Size(558, 31);
            this.filterBox.TabIndex = 1;
            // 
            // orderPanel
            // 
            this.orderPanel.Controls.Add(this.orderLabel);
            this.orderPanel.Controls.Add(this.ascendingRadio);
            this.orderPanel.Controls.Add(this.descendingRadio);
            this.orderPanel.Location = new System.Drawing.Point(10, 158);
            this.orderPanel.Name = "orderPanel";
            this.orderPanel.Size = new System.Drawing.Size(576, 56);
            this.orderPanel.TabIndex = 2;
            // 
            // orderLabel
            // 
            this.orderLabel.AutoSize = true;
            this.orderLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.orderLabel.Location = new System.Drawing.Point(5, 16);
            this.orderLabel.Name = "orderLabel";
            this.orderLabel.Size = new System.Drawing.Size(50, 23);
            this.orderLabel.TabIndex = 0;
            this.orderLabel.Text = "Data";
            // 
            // ascendingRadio
            // 
            this.ascendingRadio.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ascendingRadio.Location = new System.Drawing.Point(200, 13);
            this.ascendingRadio.Name = "ascendingRadio";
            this.ascendingRadio.Size = new System.Drawing.Size(80, 30);
            this.ascendingRadio.TabIndex = 1;
            this.ascendingRadio.UseVisualStyleBackColor = true;
            // 
            // descendingRadio
            // 
            this.descendingRadio.Checked = true;
            this.descendingRadio.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.descendingRadio.Location = new System.Drawing.Point(300, 13);
            this.descendingRadio.Name = "descendingRadio";
            this.descendingRadio.Size = new System.Drawing.Size(80, 30);
            this.descendingRadio.TabIndex = 2;
            this.descendingRadio.TabStop = true;
            this.descendingRadio.UseVisualStyleBackColor = true;
            // 
            // rangePanel
            // 
            this.rangePanel.Controls.Add(this.rangeCheck);
            this.rangePanel.Controls.Add(this.fromLabel);
            this.rangePanel.Controls.Add(this.fromDatePicker);
            this.rangePanel.Controls.Add(this.toLabel);
            this.rangePanel.Controls.Add(this.toDatePicker);
            this.rangePanel.Location = new System.Drawing.Point(10, 222);
            this.rangePanel.Name = "rangePanel";
            this.rangePanel.Size = new System.Drawing.Size(576, 130);
            this.rangePanel.TabIndex = 3;
            // 
            // rangeCheck
            // 
            this.rangeCheck.AutoSize = true;
            this.rangeCheck.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rangeCheck.Location = new System.Drawing.Point(9, 10);
            this.rangeCheck.Name = "rangeCheck";
            this.rangeCheck.Size = new System.Drawing.Size(180, 27);
            this.rangeCheck.TabIndex = 0;
            this.rangeCheck.Text = "Zakres czasu";
            this.rangeCheck.UseVisualStyleBackColor = true;
            this.rangeCheck.CheckedChanged += new System.EventHandler(this.rangeCheck_CheckedChanged);
            // 
            // fromLabel
            // 
            this.fromLabel.AutoSize = true;
            this.fromLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fromLabel.Location = new System.Drawing.Point(5, 50);
            this.fromLabel.Name = "fromLabel";
            this.fromLabel.Size = new System.Drawing.Size(33, 23);
            this.fromLabel.TabIndex = 1;
            this.fromLabel.Text = "Od";
            // 
            // fromDatePicker
            // 
            this.fromDatePicker.Enabled = false;
            this.fromDatePicker.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.fromDatePicker.Location = new System.Drawing.Point(200, 48);
            this.fromDatePicker.Name = "fromDatePicker";
            this.fromDatePicker.Size = new System.Drawing.Size(290, 27);
            this.fromDatePicker.TabIndex = 2;
            // 
            // toLabel
            // 
            this.toLabel.AutoSize = true;
            this.toLabel.Font = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toLabel.Location = new System.Drawing.Point(5, 88);
            this.toLabel.Name = "toLabel";
            this.toLabel.Size = new System.Drawing.Size(32, 23);
            this.toLabel.TabIndex = 3;
            this.toLabel.Text = "Do";
            // 
            // toDatePicker
            // 
            this.toDatePicker.Enabled = false;
            this.toDatePicker.Font = new System.Drawing.Font("Calibri", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toDatePicker.Location = new System.Drawing.Point(200, 86);
            this.toDatePicker.Name = "toDatePicker";
            this.toDatePicker.Size = new System.Drawing.Size(290, 27);
            this.toDatePicker.TabIndex = 4;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.closeButton);
            this.flowLayoutPanel1.Controls.Add(this.applyButton);
            this.flowLayoutPanel1.Controls.Add(this.clearFilterButton);
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.RightToLeft;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(10, 362);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(576, 46);
            this.flowLayoutPanel1.TabIndex = 4;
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
            // EventsFilterWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 420);
            this.Controls.Add(this.backPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Name = "EventsFilterWindow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Events filter";
            this.backPanel.ResumeLayout(false);
            this.backPanel.PerformLayout();
            this.textPanel.ResumeLayout(false);
            this.textPanel.PerformLayout();
            this.orderPanel.ResumeLayout(false);
            this.orderPanel.PerformLayout();
            this.rangePanel.ResumeLayout(false);
            this.rangePanel.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Panel backPanel;
        private System.Windows.Forms.Label headerLabel;
        private System.Windows.Forms.Panel textPanel;
        private System.Windows.Forms.CheckBox textCheck;
        private System.Windows.Forms.TextBox filterBox;
        private System.Windows.Forms.Panel orderPanel;
        private System.Windows.Forms.Label orderLabel;
        private System.Windows.Forms.RadioButton ascendingRadio;
        private System.Windows.Forms.RadioButton descendingRadio;
        private System.Windows.Forms.Panel rangePanel;
        private System.Windows.Forms.CheckBox rangeCheck;
        private System.Windows.Forms.Label fromLabel;
        private System.Windows.Forms.DateTimePicker fromDatePicker;
        private System.Windows.Forms.Label toLabel;
        private System.Windows.Forms.DateTimePicker toDatePicker;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button closeButton;
        private System.Windows.Forms.Button applyButton;
        private System.Windows.Forms.Button clearFilterButton;
    }
}
