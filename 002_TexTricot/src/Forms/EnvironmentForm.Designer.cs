namespace TexTricot.Forms
{
    partial class EnvironmentForm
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
            this.environmentGroupBox = new System.Windows.Forms.GroupBox();
            this.widthTextBox = new System.Windows.Forms.TextBox();
            this.widthLabel = new System.Windows.Forms.Label();
            this.cpcTextBox = new System.Windows.Forms.TextBox();
            this.cpcLabel = new System.Windows.Forms.Label();
            this.wpiTextBox = new System.Windows.Forms.TextBox();
            this.wpiLabel = new System.Windows.Forms.Label();
            this.courseTextBox = new System.Windows.Forms.TextBox();
            this.courseLabel = new System.Windows.Forms.Label();
            this.environmentGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // environmentGroupBox
            // 
            this.environmentGroupBox.Controls.Add(this.widthTextBox);
            this.environmentGroupBox.Controls.Add(this.widthLabel);
            this.environmentGroupBox.Controls.Add(this.cpcTextBox);
            this.environmentGroupBox.Controls.Add(this.cpcLabel);
            this.environmentGroupBox.Controls.Add(this.wpiTextBox);
            this.environmentGroupBox.Controls.Add(this.wpiLabel);
            this.environmentGroupBox.Controls.Add(this.courseTextBox);
            this.environmentGroupBox.Controls.Add(this.courseLabel);
            this.environmentGroupBox.Location = new System.Drawing.Point(12, 12);
            this.environmentGroupBox.Name = "environmentGroupBox";
            this.environmentGroupBox.Size = new System.Drawing.Size(220, 133);
            this.environmentGroupBox.TabIndex = 0;
            this.environmentGroupBox.TabStop = false;
            this.environmentGroupBox.Text = "Environment";
            // 
            // courseLabel
            // 
            this.courseLabel.AutoSize = true;
            this.courseLabel.Location = new System.Drawing.Point(12, 24);
            this.courseLabel.Name = "courseLabel";
            this.courseLabel.Size = new System.Drawing.Size(44, 12);
            this.courseLabel.TabIndex = 0;
            this.courseLabel.Text = "Course";
            // 
            // courseTextBox
            // 
            this.courseTextBox.Location = new System.Drawing.Point(80, 21);
            this.courseTextBox.Name = "courseTextBox";
            this.courseTextBox.Size = new System.Drawing.Size(126, 21);
            this.courseTextBox.TabIndex = 1;
            this.courseTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.courseTextBox_KeyDown);
            // 
            // wpiLabel
            // 
            this.wpiLabel.AutoSize = true;
            this.wpiLabel.Location = new System.Drawing.Point(12, 51);
            this.wpiLabel.Name = "wpiLabel";
            this.wpiLabel.Size = new System.Drawing.Size(26, 12);
            this.wpiLabel.TabIndex = 2;
            this.wpiLabel.Text = "WPI";
            // 
            // wpiTextBox
            // 
            this.wpiTextBox.Location = new System.Drawing.Point(80, 48);
            this.wpiTextBox.Name = "wpiTextBox";
            this.wpiTextBox.Size = new System.Drawing.Size(126, 21);
            this.wpiTextBox.TabIndex = 3;
            this.wpiTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.wpiTextBox_KeyDown);
            // 
            // cpcLabel
            // 
            this.cpcLabel.AutoSize = true;
            this.cpcLabel.Location = new System.Drawing.Point(12, 78);
            this.cpcLabel.Name = "cpcLabel";
            this.cpcLabel.Size = new System.Drawing.Size(28, 12);
            this.cpcLabel.TabIndex = 4;
            this.cpcLabel.Text = "CPC";
            // 
            // cpcTextBox
            // 
            this.cpcTextBox.Location = new System.Drawing.Point(80, 75);
            this.cpcTextBox.Name = "cpcTextBox";
            this.cpcTextBox.Size = new System.Drawing.Size(126, 21);
            this.cpcTextBox.TabIndex = 5;
            this.cpcTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cpcTextBox_KeyDown);
            // 
            // widthLabel
            // 
            this.widthLabel.AutoSize = true;
            this.widthLabel.Location = new System.Drawing.Point(12, 105);
            this.widthLabel.Name = "widthLabel";
            this.widthLabel.Size = new System.Drawing.Size(37, 12);
            this.widthLabel.TabIndex = 6;
            this.widthLabel.Text = "Width";
            // 
            // widthTextBox
            // 
            this.widthTextBox.Location = new System.Drawing.Point(80, 102);
            this.widthTextBox.Name = "widthTextBox";
            this.widthTextBox.Size = new System.Drawing.Size(126, 21);
            this.widthTextBox.TabIndex = 7;
            this.widthTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.widthTextBox_KeyDown);
            // 
            // EnvironmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(244, 157);
            this.Controls.Add(this.environmentGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EnvironmentForm";
            this.Text = "Environment";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.EnvironmentForm_FormClosing);
            this.environmentGroupBox.ResumeLayout(false);
            this.environmentGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox environmentGroupBox;
        private System.Windows.Forms.Label courseLabel;
        private System.Windows.Forms.TextBox courseTextBox;
        private System.Windows.Forms.Label wpiLabel;
        private System.Windows.Forms.TextBox wpiTextBox;
        private System.Windows.Forms.Label cpcLabel;
        private System.Windows.Forms.TextBox cpcTextBox;
        private System.Windows.Forms.Label widthLabel;
        private System.Windows.Forms.TextBox widthTextBox;
    }
}
