namespace TexTricot.Forms
{
    partial class TreatmentForm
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
            this.treatmentGroupBox = new System.Windows.Forms.GroupBox();
            this.treatmentCostLabel = new System.Windows.Forms.Label();
            this.treatmentCostTextBox = new System.Windows.Forms.TextBox();
            this.polyTreatmentLossLabel = new System.Windows.Forms.Label();
            this.polyTreatmentLossTextBox = new System.Windows.Forms.TextBox();
            this.nylonTreatmentLossLabel = new System.Windows.Forms.Label();
            this.nylonTreatmentLossTextBox = new System.Windows.Forms.TextBox();
            this.spanTreatmentLossLabel = new System.Windows.Forms.Label();
            this.spanTreatmentLossTextBox = new System.Windows.Forms.TextBox();
            this.treatmentLossLabel = new System.Windows.Forms.Label();
            this.treatmentLossTextBox = new System.Windows.Forms.TextBox();
            this.treatmentMarginLabel = new System.Windows.Forms.Label();
            this.treatmentMarginTextBox = new System.Windows.Forms.TextBox();
            this.treatmentGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // treatmentGroupBox
            // 
            this.treatmentGroupBox.Controls.Add(this.treatmentCostLabel);
            this.treatmentGroupBox.Controls.Add(this.treatmentCostTextBox);
            this.treatmentGroupBox.Controls.Add(this.polyTreatmentLossLabel);
            this.treatmentGroupBox.Controls.Add(this.polyTreatmentLossTextBox);
            this.treatmentGroupBox.Controls.Add(this.nylonTreatmentLossLabel);
            this.treatmentGroupBox.Controls.Add(this.nylonTreatmentLossTextBox);
            this.treatmentGroupBox.Controls.Add(this.spanTreatmentLossLabel);
            this.treatmentGroupBox.Controls.Add(this.spanTreatmentLossTextBox);
            this.treatmentGroupBox.Controls.Add(this.treatmentLossLabel);
            this.treatmentGroupBox.Controls.Add(this.treatmentLossTextBox);
            this.treatmentGroupBox.Controls.Add(this.treatmentMarginLabel);
            this.treatmentGroupBox.Controls.Add(this.treatmentMarginTextBox);
            this.treatmentGroupBox.Location = new System.Drawing.Point(12, 12);
            this.treatmentGroupBox.Name = "treatmentGroupBox";
            this.treatmentGroupBox.Size = new System.Drawing.Size(290, 186);
            this.treatmentGroupBox.TabIndex = 0;
            this.treatmentGroupBox.TabStop = false;
            this.treatmentGroupBox.Text = "Treatment";
            // 
            // treatmentCostLabel
            // 
            this.treatmentCostLabel.AutoSize = true;
            this.treatmentCostLabel.Location = new System.Drawing.Point(12, 24);
            this.treatmentCostLabel.Name = "treatmentCostLabel";
            this.treatmentCostLabel.Size = new System.Drawing.Size(120, 12);
            this.treatmentCostLabel.TabIndex = 0;
            this.treatmentCostLabel.Text = "Treatment Cost";
            // 
            // treatmentCostTextBox
            // 
            this.treatmentCostTextBox.Location = new System.Drawing.Point(150, 21);
            this.treatmentCostTextBox.Name = "treatmentCostTextBox";
            this.treatmentCostTextBox.Size = new System.Drawing.Size(126, 21);
            this.treatmentCostTextBox.TabIndex = 1;
            this.treatmentCostTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.treatmentCostTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.treatmentCostTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // polyTreatmentLossLabel
            // 
            this.polyTreatmentLossLabel.AutoSize = true;
            this.polyTreatmentLossLabel.Location = new System.Drawing.Point(12, 51);
            this.polyTreatmentLossLabel.Name = "polyTreatmentLossLabel";
            this.polyTreatmentLossLabel.Size = new System.Drawing.Size(120, 12);
            this.polyTreatmentLossLabel.TabIndex = 2;
            this.polyTreatmentLossLabel.Text = "Poly. Loss (Treatment)";
            // 
            // polyTreatmentLossTextBox
            // 
            this.polyTreatmentLossTextBox.Location = new System.Drawing.Point(150, 48);
            this.polyTreatmentLossTextBox.Name = "polyTreatmentLossTextBox";
            this.polyTreatmentLossTextBox.Size = new System.Drawing.Size(126, 21);
            this.polyTreatmentLossTextBox.TabIndex = 3;
            this.polyTreatmentLossTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.polyTreatmentLossTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.polyTreatmentLossTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // nylonTreatmentLossLabel
            // 
            this.nylonTreatmentLossLabel.AutoSize = true;
            this.nylonTreatmentLossLabel.Location = new System.Drawing.Point(12, 78);
            this.nylonTreatmentLossLabel.Name = "nylonTreatmentLossLabel";
            this.nylonTreatmentLossLabel.Size = new System.Drawing.Size(120, 12);
            this.nylonTreatmentLossLabel.TabIndex = 4;
            this.nylonTreatmentLossLabel.Text = "Nylon Loss (Treatment)";
            // 
            // nylonTreatmentLossTextBox
            // 
            this.nylonTreatmentLossTextBox.Location = new System.Drawing.Point(150, 75);
            this.nylonTreatmentLossTextBox.Name = "nylonTreatmentLossTextBox";
            this.nylonTreatmentLossTextBox.Size = new System.Drawing.Size(126, 21);
            this.nylonTreatmentLossTextBox.TabIndex = 5;
            this.nylonTreatmentLossTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nylonTreatmentLossTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.nylonTreatmentLossTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // spanTreatmentLossLabel
            // 
            this.spanTreatmentLossLabel.AutoSize = true;
            this.spanTreatmentLossLabel.Location = new System.Drawing.Point(12, 105);
            this.spanTreatmentLossLabel.Name = "spanTreatmentLossLabel";
            this.spanTreatmentLossLabel.Size = new System.Drawing.Size(120, 12);
            this.spanTreatmentLossLabel.TabIndex = 6;
            this.spanTreatmentLossLabel.Text = "Span. Loss (Treatment)";
            // 
            // spanTreatmentLossTextBox
            // 
            this.spanTreatmentLossTextBox.Location = new System.Drawing.Point(150, 102);
            this.spanTreatmentLossTextBox.Name = "spanTreatmentLossTextBox";
            this.spanTreatmentLossTextBox.Size = new System.Drawing.Size(126, 21);
            this.spanTreatmentLossTextBox.TabIndex = 7;
            this.spanTreatmentLossTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.spanTreatmentLossTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.spanTreatmentLossTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // treatmentLossLabel
            // 
            this.treatmentLossLabel.AutoSize = true;
            this.treatmentLossLabel.Location = new System.Drawing.Point(12, 132);
            this.treatmentLossLabel.Name = "treatmentLossLabel";
            this.treatmentLossLabel.Size = new System.Drawing.Size(120, 12);
            this.treatmentLossLabel.TabIndex = 8;
            this.treatmentLossLabel.Text = "Treatment Loss";
            // 
            // treatmentLossTextBox
            // 
            this.treatmentLossTextBox.Location = new System.Drawing.Point(150, 129);
            this.treatmentLossTextBox.Name = "treatmentLossTextBox";
            this.treatmentLossTextBox.Size = new System.Drawing.Size(126, 21);
            this.treatmentLossTextBox.TabIndex = 9;
            this.treatmentLossTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.treatmentLossTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.treatmentLossTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // treatmentMarginLabel
            // 
            this.treatmentMarginLabel.AutoSize = true;
            this.treatmentMarginLabel.Location = new System.Drawing.Point(12, 159);
            this.treatmentMarginLabel.Name = "treatmentMarginLabel";
            this.treatmentMarginLabel.Size = new System.Drawing.Size(120, 12);
            this.treatmentMarginLabel.TabIndex = 10;
            this.treatmentMarginLabel.Text = "Treatment Margin";
            // 
            // treatmentMarginTextBox
            // 
            this.treatmentMarginTextBox.Location = new System.Drawing.Point(150, 156);
            this.treatmentMarginTextBox.Name = "treatmentMarginTextBox";
            this.treatmentMarginTextBox.Size = new System.Drawing.Size(126, 21);
            this.treatmentMarginTextBox.TabIndex = 11;
            this.treatmentMarginTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.treatmentMarginTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
            this.treatmentMarginTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
            // 
            // TreatmentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(314, 210);
            this.Controls.Add(this.treatmentGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "TreatmentForm";
            this.Text = "Treatment";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.TreatmentForm_FormClosing);
            this.treatmentGroupBox.ResumeLayout(false);
            this.treatmentGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox treatmentGroupBox;
        private System.Windows.Forms.Label treatmentCostLabel;
        private System.Windows.Forms.TextBox treatmentCostTextBox;
        private System.Windows.Forms.Label polyTreatmentLossLabel;
        private System.Windows.Forms.TextBox polyTreatmentLossTextBox;
        private System.Windows.Forms.Label nylonTreatmentLossLabel;
        private System.Windows.Forms.TextBox nylonTreatmentLossTextBox;
        private System.Windows.Forms.Label spanTreatmentLossLabel;
        private System.Windows.Forms.TextBox spanTreatmentLossTextBox;
        private System.Windows.Forms.Label treatmentLossLabel;
        private System.Windows.Forms.TextBox treatmentLossTextBox;
        private System.Windows.Forms.Label treatmentMarginLabel;
        private System.Windows.Forms.TextBox treatmentMarginTextBox;
    }
}
