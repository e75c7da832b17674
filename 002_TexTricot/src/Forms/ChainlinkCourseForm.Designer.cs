namespace TexTricot.Forms
{
    partial class ChainlinkCourseForm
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
            this.courseGridView = new System.Windows.Forms.DataGridView();
            this.colX1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colX2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colMMRack = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRunIn = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.colRaise = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colForce = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colSharding = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.colLooping = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.courseGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // courseGridView
            // 
            this.courseGridView.AllowUserToAddRows = false;
            this.courseGridView.AllowUserToDeleteRows = false;
            this.courseGridView.AllowUserToResizeRows = false;
            this.courseGridView.BackgroundColor = System.Drawing.SystemColors.Control;
            this.courseGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.courseGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.colX1,
            this.colX2,
            this.colMMRack,
            this.colRunIn,
            this.colRaise,
            this.colForce,
            this.colSharding,
            this.colLooping});
            this.courseGridView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.courseGridView.Location = new System.Drawing.Point(0, 0);
            this.courseGridView.Name = "courseGridView";
            this.courseGridView.RowHeadersWidth = 50;
            this.courseGridView.RowTemplate.Height = 23;
            this.courseGridView.Size = new System.Drawing.Size(484, 361);
            this.courseGridView.TabIndex = 0;
            this.courseGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.courseGridView_CellEndEdit);
            this.courseGridView.CellMouseUp += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.courseGridView_CellMouseUp);
            // 
            // colX1
            // 
            this.colX1.HeaderText = "X1";
            this.colX1.Name = "colX1";
            this.colX1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colX1.Width = 45;
            // 
            // colX2
            // 
            this.colX2.HeaderText = "X2";
            this.colX2.Name = "colX2";
            this.colX2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colX2.Width = 45;
            // 
            // colMMRack
            // 
            this.colMMRack.HeaderText = "MMRack";
            this.colMMRack.Name = "colMMRack";
            this.colMMRack.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colMMRack.Width = 60;
            // 
            // colRunIn
            // 
            this.colRunIn.HeaderText = "RunIn";
            this.colRunIn.Name = "colRunIn";
            this.colRunIn.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.colRunIn.Width = 60;
            // 
            // colRaise
            // 
            this.colRaise.HeaderText = "Raise";
            this.colRaise.Name = "colRaise";
            this.colRaise.Width = 50;
            // 
            // colForce
            // 
            this.colForce.HeaderText = "Force";
            this.colForce.Name = "colForce";
            this.colForce.Width = 50;
            // 
            // colSharding
            // 
            this.colSharding.HeaderText = "Sharding";
            this.colSharding.Name = "colSharding";
            this.colSharding.Width = 60;
            // 
            // colLooping
            // 
            this.colLooping.HeaderText = "Looping";
            this.colLooping.Name = "colLooping";
            this.colLooping.Width = 60;
            // 
            // ChainlinkCourseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 361);
            this.Controls.Add(this.courseGridView);
            this.DefaultMainDockState = WeifenLuo.WinFormsUI.Docking.DockState.Float;
            this.Name = "ChainlinkCourseForm";
            this.Text = "Course Setting";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ChainlinkCourseForm_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.courseGridView)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.DataGridView courseGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn colX1;
        private System.Windows.Forms.DataGridViewTextBoxColumn colX2;
        private System.Windows.Forms.DataGridViewTextBoxColumn colMMRack;
        private System.Windows.Forms.DataGridViewTextBoxColumn colRunIn;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colRaise;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colForce;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colSharding;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colLooping;
    }
}
