namespace TexTricot.Forms
{
    partial class ChainlinkTextForm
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
            this.lappingGroupBox = new System.Windows.Forms.GroupBox();
            this.lappingTextBox = new System.Windows.Forms.TextBox();
            this.applyButton = new System.Windows.Forms.Button();
            this.lappingGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // lappingGroupBox
            // 
            this.lappingGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lappingGroupBox.Controls.Add(this.lappingTextBox);
            this.lappingGroupBox.Controls.Add(this.applyButton);
            this.lappingGroupBox.Location = new System.Drawing.Point(6, 6);
            this.lappingGroupBox.Name = "lappingGroupBox";
            this.lappingGroupBox.Size = new System.Drawing.Size(572, 52);
            this.lappingGroupBox.TabIndex = 0;
            this.lappingGroupBox.TabStop = false;
            this.lappingGroupBox.Text = "Lapping (x1-x2/x1-x2//)";
            // 
            // lappingTextBox
            // 
            this.lappingTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lappingTextBox.Location = new System.Drawing.Point(8, 20);
            this.lappingTextBox.Name = "lappingTextBox";
            this.lappingTextBox.Size = new System.Drawing.Size(475, 21);
            this.lappingTextBox.TabIndex = 0;
            this.lappingTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.lappingTextBox_KeyDown);
            // 
            // applyButton
            // 
            this.applyButton.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.applyButton.Location = new System.Drawing.Point(489, 19);
            this.applyButton.Name = "applyButton";
            this.applyButton.Size = new System.Drawing.Size(75, 23);
            this.applyButton.TabIndex = 1;
            this.applyButton.Text = "Apply";
            this.applyButton.UseVisualStyleBackColor = true;
            this.applyButton.Click += new System.EventHandler(this.applyButton_Click);
            // 
            // ChainlinkTextForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(584, 64);
            this.Controls.Add(this.lappingGroupBox);
            this.DefaultMainDockState = WeifenLuo.WinFormsUI.Docking.DockState.Float;
            this.Name = "ChainlinkTextForm";
            this.Text = "Text Input";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChainlinkTextForm_FormClosing);
            this.lappingGroupBox.ResumeLayout(false);
            this.lappingGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox lappingGroupBox;
        private System.Windows.Forms.TextBox lappingTextBox;
        private System.Windows.Forms.Button applyButton;
    }
}
