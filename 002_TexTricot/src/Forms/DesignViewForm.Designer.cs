namespace TexTricot.Forms
{
    partial class DesignViewForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DesignViewForm));
            this.renderPanel = new TexTricotControls.Forms.ChainlinkDesignPanel();
            this.hRuler1 = new TexTricotControls.Forms.HRuler();
            this.vRuler1 = new TexTricotControls.Forms.VRuler();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.SuspendLayout();
            // 
            // renderPanel
            // 
            this.renderPanel.AlwaysRenderMouseRect = true;
            this.renderPanel.BackColor = System.Drawing.SystemColors.ActiveCaptionText;
            this.renderPanel.BitmapOnPanel = ((System.Drawing.Bitmap)(resources.GetObject("renderPanel.BitmapOnPanel")));
            this.renderPanel.CanvasBackgroundColor = System.Drawing.Color.Black;
            this.renderPanel.CanvasEvenGridColor = System.Drawing.Color.Bisque;
            this.renderPanel.CanvasOddGridColor = System.Drawing.Color.Cyan;
            this.renderPanel.DefaultYarnColor = System.Drawing.Color.White;
            this.renderPanel.Location = new System.Drawing.Point(2, 1);
            this.renderPanel.MouseState = TexTricotControls.Forms.ChainlinkDesignPanel.MouseRectState.Default;
            this.renderPanel.Name = "renderPanel";
            this.renderPanel.Size = new System.Drawing.Size(763, 736);
            this.renderPanel.TabIndex = 0;
            this.renderPanel.UseSnailDiff = true;
            this.renderPanel.Zoom = 1F;
            this.renderPanel.ZoomMax = 4F;
            this.renderPanel.ZoomMin = 0.25F;
            this.renderPanel.ViewChanged += new TexTricotControls.Forms.ViewChangedHandler(this.renderPanel_ViewChanged);
            this.renderPanel.Paint += new System.Windows.Forms.PaintEventHandler(this.renderPanel_Paint);
            // 
            // hRuler1
            // 
            this.hRuler1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.hRuler1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.hRuler1.FontSize = 10F;
            this.hRuler1.Location = new System.Drawing.Point(2, 740);
            this.hRuler1.Name = "hRuler1";
            this.hRuler1.RangeMax = 10.5F;
            this.hRuler1.RangeMin = 0.5F;
            this.hRuler1.Size = new System.Drawing.Size(763, 20);
            this.hRuler1.TabIndex = 1;
            this.hRuler1.Paint += new System.Windows.Forms.PaintEventHandler(this.hRuler1_Paint);
            // 
            // vRuler1
            // 
            this.vRuler1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.vRuler1.FontSize = 10F;
            this.vRuler1.Location = new System.Drawing.Point(767, 1);
            this.vRuler1.Name = "vRuler1";
            this.vRuler1.RangeMax = 11F;
            this.vRuler1.RangeMin = 1F;
            this.vRuler1.Size = new System.Drawing.Size(35, 736);
            this.vRuler1.TabIndex = 2;
            this.vRuler1.Paint += new System.Windows.Forms.PaintEventHandler(this.vRuler1_Paint);
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.Location = new System.Drawing.Point(2, 763);
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(761, 21);
            this.hScrollBar1.TabIndex = 3;
            this.hScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar1_Scroll);
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.Location = new System.Drawing.Point(802, 1);
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(21, 731);
            this.vScrollBar1.TabIndex = 4;
            this.vScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar1_Scroll);
            // 
            // DesignViewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(825, 787);
            this.Controls.Add(this.vScrollBar1);
            this.Controls.Add(this.hScrollBar1);
            this.Controls.Add(this.hRuler1);
            this.Controls.Add(this.vRuler1);
            this.Controls.Add(this.renderPanel);
            this.Name = "DesignViewForm";
            this.Text = "DesignViewForm";
            this.ResumeLayout(false);

        }

        #endregion

        private TexTricotControls.Forms.ChainlinkDesignPanel renderPanel;
        private TexTricotControls.Forms.HRuler hRuler1;
        private TexTricotControls.Forms.VRuler vRuler1;
        private System.Windows.Forms.HScrollBar hScrollBar1;
        private System.Windows.Forms.VScrollBar vScrollBar1;
    }
}
