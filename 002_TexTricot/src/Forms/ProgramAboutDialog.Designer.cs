namespace TexTricot.Forms
{
    partial class ProgramAboutDialog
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
            this.programNameLabel = new System.Windows.Forms.Label();
            this.programVersionLabel = new System.Windows.Forms.Label();
            this.libraryVersionLabel = new System.Windows.Forms.Label();
            this.okButton = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // programNameLabel
            // 
            this.programNameLabel.AutoSize = true;
            this.programNameLabel.Font = new System.Drawing.Font("Gulim", 12F, System.Drawing.FontStyle.Bold);
            this.programNameLabel.Location = new System.Drawing.Point(20, 20);
            this.programNameLabel.Name = "programNameLabel";
            this.programNameLabel.Size = new System.Drawing.Size(90, 16);
            this.programNameLabel.TabIndex = 0;
            this.programNameLabel.Text = "TexTricot";
            // 
            // programVersionLabel
            // 
            this.programVersionLabel.AutoSize = true;
            this.programVersionLabel.Location = new System.Drawing.Point(22, 52);
            this.programVersionLabel.Name = "programVersionLabel";
            this.programVersionLabel.Size = new System.Drawing.Size(50, 12);
            this.programVersionLabel.TabIndex = 1;
            this.programVersionLabel.Text = "Version";
            // 
            // libraryVersionLabel
            // 
            this.libraryVersionLabel.AutoSize = true;
            this.libraryVersionLabel.Location = new System.Drawing.Point(22, 74);
            this.libraryVersionLabel.Name = "libraryVersionLabel";
            this.libraryVersionLabel.Size = new System.Drawing.Size(38, 12);
            this.libraryVersionLabel.TabIndex = 2;
            this.libraryVersionLabel.Text = "TCClr";
            // 
            // okButton
            // 
            this.okButton.Location = new System.Drawing.Point(177, 100);
            this.okButton.Name = "okButton";
            this.okButton.Size = new System.Drawing.Size(75, 23);
            this.okButton.TabIndex = 3;
            this.okButton.Text = "OK";
            this.okButton.UseVisualStyleBackColor = true;
            this.okButton.Click += new System.EventHandler(this.okButton_Click);
            // 
            // ProgramAboutDialog
            // 
            this.AcceptButton = this.okButton;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(264, 135);
            this.Controls.Add(this.programNameLabel);
            this.Controls.Add(this.programVersionLabel);
            this.Controls.Add(this.libraryVersionLabel);
            this.Controls.Add(this.okButton);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ProgramAboutDialog";
            this.ShowInTaskbar = false;
            this.Text = "About";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Label programNameLabel;
        private System.Windows.Forms.Label programVersionLabel;
        private System.Windows.Forms.Label libraryVersionLabel;
        private System.Windows.Forms.Button okButton;
    }
}
