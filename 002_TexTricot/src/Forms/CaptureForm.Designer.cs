namespace TexTricot.Forms
{
    partial class CaptureForm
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
            this.frontGroupBox = new System.Windows.Forms.GroupBox();
            this.frontPictureBox = new System.Windows.Forms.PictureBox();
            this.backGroupBox = new System.Windows.Forms.GroupBox();
            this.backPictureBox = new System.Windows.Forms.PictureBox();
            this.simulationGroupBox = new System.Windows.Forms.GroupBox();
            this.simulationPictureBox = new System.Windows.Forms.PictureBox();
            this.frontGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.frontPictureBox)).BeginInit();
            this.backGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.backPictureBox)).BeginInit();
            this.simulationGroupBox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.simulationPictureBox)).BeginInit();
            this.SuspendLayout();
            // 
            // frontGroupBox
            // 
            this.frontGroupBox.Controls.Add(this.frontPictureBox);
            this.frontGroupBox.Location = new System.Drawing.Point(12, 12);
            this.frontGroupBox.Name = "frontGroupBox";
            this.frontGroupBox.Size = new System.Drawing.Size(260, 280);
            this.frontGroupBox.TabIndex = 0;
            this.frontGroupBox.TabStop = false;
            this.frontGroupBox.Text = "FRONT";
            // 
            // frontPictureBox
            // 
            this.frontPictureBox.BackColor = System.Drawing.SystemColors.ControlDark;
            this.frontPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frontPictureBox.Name = "frontPictureBox";
            this.frontPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.frontPictureBox.TabIndex = 0;
            this.frontPictureBox.TabStop = false;
            // 
            // backGroupBox
            // 
            this.backGroupBox.Controls.Add(this.backPictureBox);
            this.backGroupBox.Location = new System.Drawing.Point(278, 12);
            this.backGroupBox.Name = "backGroupBox";
            this.backGroupBox.Size = new System.Drawing.Size(260, 280);
            this.backGroupBox.TabIndex = 1;
            this.backGroupBox.TabStop = false;
            this.backGroupBox.Text = "BACK";
            // 
            // backPictureBox
            // 
            this.backPictureBox.BackColor = System.Drawing.SystemColors.ControlDark;
            this.backPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.backPictureBox.Name = "backPictureBox";
            this.backPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.backPictureBox.TabIndex = 0;
            this.backPictureBox.TabStop = false;
            // 
            // simulationGroupBox
            // 
            this.simulationGroupBox.Controls.Add(this.simulationPictureBox);
            this.simulationGroupBox.Location = new System.Drawing.Point(544, 12);
            this.simulationGroupBox.Name = "simulationGroupBox";
            this.simulationGroupBox.Size = new System.Drawing.Size(260, 280);
            this.simulationGroupBox.TabIndex = 2;
            this.simulationGroupBox.TabStop = false;
            this.simulationGroupBox.Text = "SIMULATION";
            // 
            // simulationPictureBox
            // 
            this.simulationPictureBox.BackColor = System.Drawing.SystemColors.ControlDark;
            this.simulationPictureBox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.simulationPictureBox.Name = "simulationPictureBox";
            this.simulationPictureBox.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.simulationPictureBox.TabIndex = 0;
            this.simulationPictureBox.TabStop = false;
            // 
            // CaptureForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(816, 304);
            this.Controls.Add(this.frontGroupBox);
            this.Controls.Add(this.backGroupBox);
            this.Controls.Add(this.simulationGroupBox);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CaptureForm";
            this.Text = "Capture Image";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.CaptureForm_FormClosed);
            this.frontGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.frontPictureBox)).EndInit();
            this.backGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.backPictureBox)).EndInit();
            this.simulationGroupBox.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.simulationPictureBox)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.GroupBox frontGroupBox;
        private System.Windows.Forms.PictureBox frontPictureBox;
        private System.Windows.Forms.GroupBox backGroupBox;
        private System.Windows.Forms.PictureBox backPictureBox;
        private System.Windows.Forms.GroupBox simulationGroupBox;
        private System.Windows.Forms.PictureBox simulationPictureBox;
    }
}
