namespace TexTricot.Forms
{
    partial class YarnListForm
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
            System.Windows.Forms.DataGridViewCellStyle columnHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle defaultCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle rowHeaderStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle nameCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle codeCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle makerCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle countCellStyle = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(YarnListForm));
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.yarnlistLabel = new System.Windows.Forms.Label();
            this.panel2 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.infoGridView = new System.Windows.Forms.DataGridView();
            this.ColName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCode = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMaker = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCount = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColFilament = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColColor = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColContraction = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColReflection = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColTransparency = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColMaterial = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColKind = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColCost = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.ColUpdateTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.infoGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(604, 49);
            this.panel1.TabIndex = 1;
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.yarnlistLabel);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(598, 43);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // yarnlistLabel
            // 
            this.yarnlistLabel.AutoSize = true;
            this.yarnlistLabel.Font = new System.Drawing.Font("굴림", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.yarnlistLabel.Location = new System.Drawing.Point(9, 15);
            this.yarnlistLabel.Name = "yarnlistLabel";
            this.yarnlistLabel.Size = new System.Drawing.Size(79, 19);
            this.yarnlistLabel.TabIndex = 0;
            this.yarnlistLabel.Text = "Yarn List";
            // 
            // panel2
            // 
            this.panel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel2.BackColor = System.Drawing.SystemColors.Control;
            this.panel2.Controls.Add(this.groupBox2);
            this.panel2.Location = new System.Drawing.Point(0, 52);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(605, 202);
            this.panel2.TabIndex = 2;
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.Controls.Add(this.infoGridView);
            this.groupBox2.Location = new System.Drawing.Point(3, 3);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(598, 196);
            this.groupBox2.TabIndex = 0;
            this.groupBox2.TabStop = false;
            // 
            // infoGridView
            // 
            this.infoGridView.AllowUserToResizeColumns = false;
            this.infoGridView.AllowUserToResizeRows = false;
            this.infoGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.infoGridView.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            columnHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            columnHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            columnHeaderStyle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            columnHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            columnHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            columnHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            columnHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.infoGridView.ColumnHeadersDefaultCellStyle = columnHeaderStyle;
            this.infoGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.infoGridView.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.ColName,
            this.ColCode,
            this.ColMaker,
            this.ColCount,
            this.ColFilament,
            this.ColColor,
            this.ColContraction,
            this.ColReflection,
            this.ColTransparency,
            this.ColMaterial,
            this.ColKind,
            this.ColCost,
            this.ColUpdateTime});
            defaultCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            defaultCellStyle.BackColor = System.Drawing.SystemColors.Window;
            defaultCellStyle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            defaultCellStyle.ForeColor = System.Drawing.SystemColors.ControlText;
            defaultCellStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            defaultCellStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            defaultCellStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.infoGridView.DefaultCellStyle = defaultCellStyle;
            this.infoGridView.Location = new System.Drawing.Point(6, 59);
            this.infoGridView.MultiSelect = false;
            this.infoGridView.Name = "infoGridView";
            rowHeaderStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            rowHeaderStyle.BackColor = System.Drawing.SystemColors.Control;
            rowHeaderStyle.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            rowHeaderStyle.ForeColor = System.Drawing.SystemColors.WindowText;
            rowHeaderStyle.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            rowHeaderStyle.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            rowHeaderStyle.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.infoGridView.RowHeadersDefaultCellStyle = rowHeaderStyle;
            this.infoGridView.RowHeadersWidthSizeMode = System.Windows.Forms.DataGridViewRowHeadersWidthSizeMode.AutoSizeToAllHeaders;
            this.infoGridView.RowTemplate.Height = 23;
            this.infoGridView.Size = new System.Drawing.Size(584, 129);
            this.infoGridView.TabIndex = 0;
            this.infoGridView.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.infoGridView_CellBeginEdit);
            this.infoGridView.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.infoGridView_CellEndEdit);
            this.infoGridView.CellMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.infoGridView_CellMouseClick);
            this.infoGridView.UserAddedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.infoGridView_UserAddedRow);
            this.infoGridView.UserDeletedRow += new System.Windows.Forms.DataGridViewRowEventHandler(this.infoGridView_UserDeletedRow);
            this.infoGridView.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.infoGridView_UserDeletingRow);
            // 
            // ColName
            // 
            this.ColName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            nameCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColName.DefaultCellStyle = nameCellStyle;
            this.ColName.HeaderText = "Name";
            this.ColName.MinimumWidth = 90;
            this.ColName.Name = "ColName";
            this.ColName.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColCode
            // 
            this.ColCode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            codeCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            codeCellStyle.NullValue = null;
            this.ColCode.DefaultCellStyle = codeCellStyle;
            this.ColCode.FillWeight = 60F;
            this.ColCode.HeaderText = "Code";
            this.ColCode.MaxInputLength = 3;
            this.ColCode.MinimumWidth = 70;
            this.ColCode.Name = "ColCode";
            this.ColCode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColCode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColMaker
            // 
            this.ColMaker.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            makerCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColMaker.DefaultCellStyle = makerCellStyle;
            this.ColMaker.FillWeight = 60F;
            this.ColMaker.HeaderText = "Maker";
            this.ColMaker.MaxInputLength = 3;
            this.ColMaker.MinimumWidth = 70;
            this.ColMaker.Name = "ColMaker";
            this.ColMaker.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColMaker.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColCount
            // 
            this.ColCount.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            countCellStyle.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.ColCount.DefaultCellStyle = countCellStyle;
            this.ColCount.FillWeight = 60F;
            this.ColCount.HeaderText = "Count";
            this.ColCount.MinimumWidth = 60;
            this.ColCount.Name = "ColCount";
            this.ColCount.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColCount.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColFilament
            // 
            this.ColFilament.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColFilament.FillWeight = 60F;
            this.ColFilament.HeaderText = "Filament";
            this.ColFilament.MinimumWidth = 60;
            this.ColFilament.Name = "ColFilament";
            this.ColFilament.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColFilament.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColColor
            // 
            this.ColColor.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.ColumnHeader;
            this.ColColor.HeaderText = "Color";
            this.ColColor.MinimumWidth = 60;
            this.ColColor.Name = "ColColor";
            this.ColColor.ReadOnly = true;
            this.ColColor.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColColor.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColColor.Width = 60;
            // 
            // ColContraction
            // 
            this.ColContraction.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColContraction.FillWeight = 90F;
            this.ColContraction.HeaderText = "Contraction";
            this.ColContraction.MinimumWidth = 90;
            this.ColContraction.Name = "ColContraction";
            this.ColContraction.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColContraction.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColReflection
            // 
            this.ColReflection.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColReflection.FillWeight = 90F;
            this.ColReflection.HeaderText = "Reflection";
            this.ColReflection.MinimumWidth = 90;
            this.ColReflection.Name = "ColReflection";
            this.ColReflection.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColReflection.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColTransparency
            // 
            this.ColTransparency.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColTransparency.HeaderText = "Transparency";
            this.ColTransparency.MinimumWidth = 100;
            this.ColTransparency.Name = "ColTransparency";
            this.ColTransparency.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColTransparency.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColMaterial
            // 
            this.ColMaterial.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColMaterial.FillWeight = 70F;
            this.ColMaterial.HeaderText = "Material";
            this.ColMaterial.MinimumWidth = 65;
            this.ColMaterial.Name = "ColMaterial";
            this.ColMaterial.ReadOnly = true;
            this.ColMaterial.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColMaterial.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColMaterial.Width = 65;
            // 
            // ColKind
            // 
            this.ColKind.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.ColKind.FillWeight = 60F;
            this.ColKind.HeaderText = "Kind";
            this.ColKind.MinimumWidth = 60;
            this.ColKind.Name = "ColKind";
            this.ColKind.ReadOnly = true;
            this.ColKind.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColKind.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.ColKind.Width = 60;
            // 
            // ColCost
            // 
            this.ColCost.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColCost.FillWeight = 70F;
            this.ColCost.HeaderText = "Cost";
            this.ColCost.MinimumWidth = 70;
            this.ColCost.Name = "ColCost";
            this.ColCost.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColCost.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // ColUpdateTime
            // 
            this.ColUpdateTime.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.ColUpdateTime.HeaderText = "Update Time";
            this.ColUpdateTime.MinimumWidth = 100;
            this.ColUpdateTime.Name = "ColUpdateTime";
            this.ColUpdateTime.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.ColUpdateTime.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // YarnListForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.ClientSize = new System.Drawing.Size(605, 255);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.panel1);
            this.DefaultMainDockState = WeifenLuo.WinFormsUI.Docking.DockState.Float;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "YarnListForm";
            this.Text = "YarnListForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.YarnListForm_FormClosing);
            this.panel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.infoGridView)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label yarnlistLabel;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.DataGridView infoGridView;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColName;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCode;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMaker;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCount;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColFilament;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColColor;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColContraction;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColReflection;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColTransparency;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColMaterial;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColKind;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColCost;
        private System.Windows.Forms.DataGridViewTextBoxColumn ColUpdateTime;
    }
}
