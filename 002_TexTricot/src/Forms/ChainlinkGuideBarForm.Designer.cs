namespace TexTricot.Forms
{
    partial class ChainlinkGuideBarForm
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
            this.barGridView = new System.Windows.Forms.DataGridView();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFace = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColChainlink = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColStartPoint = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColThreading = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.barGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // barGridView
            // 
            this.barGridView.AllowUserToAddRows = false;
            this.barGridView.AllowUserToDeleteRows = false;
            this.barGridView.AllowUserToResizeRows = false;
            this.barGridView.BackgroundColor = System.Drawing.SystemColors.Control;
            this.barGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.barGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColName,
            this.ColFace,
            this.ColChainlink,
            this.ColStartPoint,
            this.ColThreading});
            this.barGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.barGridView.Location = new System.Drawing.Point(0, 0);
            this.barGridView.Name = "barGridView";
            this.barGridView.ReadOnly = true;
            this.barGridView.RowHeadersVisible = false;
            this.barGridView.RowTemplate.Height = 23;
            this.barGridView.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.barGridView.Size = new System.Drawing.Size(484, 261);
            this.barGridView.TabIndex = 0;
            // 
            // ColName
            // 
            this.ColName.HeaderText = "Name";
            this.ColName.Name = "ColName";
            this.ColName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColName.Width = 110;
            // 
            // ColFace
            // 
            this.ColFace.HeaderText = "Face";
            this.ColFace.Name = "ColFace";
            this.ColFace.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColFace.Width = 60;
            // 
            // ColChainlink
            // 
            this.ColChainlink.HeaderText = "Chain Link";
            this.ColChainlink.Name = "ColChainlink";
            this.ColChainlink.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColChainlink.Width = 80;
            // 
            // ColStartPoint
            // 
            this.ColStartPoint.HeaderText = "Start Point";
            this.ColStartPoint.Name = "ColStartPoint";
            this.ColStartPoint.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColStartPoint.Width = 80;
            // 
            // ColThreading
            // 
            this.ColThreading.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColThreading.HeaderText = "Threading";
            this.ColThreading.Name = "ColThreading";
            this.ColThreading.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ChainlinkGuideBarForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 261);
            this.Controls.Add(this.barGridView);
            this.MinimizeBox = false;
            this.Name = "ChainlinkGuideBarForm";
            this.Text = "Guide Bar";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChainlinkGuideBarForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.barGridView)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView barGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFace;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColChainlink;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColStartPoint;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColThreading;
    }
}
