namespace TexTricot.Forms {
    partial class MainForm {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.newProjectToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.printToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.windowToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.simulationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.designToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.guideBarToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.yarnListToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.yarnMakerToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.treatmentToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.courseSettingToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.captureImageToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.productMenuItem3 = new System.Windows.Forms.ToolStripMenuItem();
            this.propertyToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.compositionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.totalCostToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.opToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.aboutToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.toolStripProgressBar1 = new System.Windows.Forms.ToolStripProgressBar();
            this.actionNameStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.actionStatusStatusLabel = new System.Windows.Forms.ToolStripStatusLabel();
            this.rightSidePanel = new System.Windows.Forms.Panel();
            this.primarySettingGroupBox = new System.Windows.Forms.GroupBox();
            this.typeTextBox = new System.Windows.Forms.TextBox();
            this.widthTextBox = new System.Windows.Forms.TextBox();
            this.cpcTextBox = new System.Windows.Forms.TextBox();
            this.wpiTextBox = new System.Windows.Forms.TextBox();
            this.courseTextBox = new System.Windows.Forms.TextBox();
            this.widthLabel = new System.Windows.Forms.Label();
            this.cpcLabel = new System.Windows.Forms.Label();
            this.wpiLabel = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.typeLabel = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.JacquardButton = new System.Windows.Forms.Button();
            this.fileManagerButton = new System.Windows.Forms.Button();
            this.treatmentButton = new System.Windows.Forms.Button();
            this.simulationButton = new System.Windows.Forms.Button();
            this.printButton = new System.Windows.Forms.Button();
            this.guideBarButton = new System.Windows.Forms.Button();
            this.chainlinkDesignButton = new System.Windows.Forms.Button();
            this.barGroupBox = new System.Windows.Forms.GroupBox();
            this.selectTextBox = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.backbarLabel = new System.Windows.Forms.Label();
            this.pilebarLabel = new System.Windows.Forms.Label();
            this.backbarTextBox = new System.Windows.Forms.TextBox();
            this.pilebarTextBox = new System.Windows.Forms.TextBox();
            this.frontbarTextBox = new System.Windows.Forms.TextBox();
            this.frontbarLabel = new System.Windows.Forms.Label();
            this.totalbarTextBox = new System.Windows.Forms.TextBox();
            this.totalbarLabel = new System.Windows.Forms.Label();
            this.guidebarTreeView = new System.Windows.Forms.TreeView();
            this.toolStripContainer1 = new System.Windows.Forms.ToolStripContainer();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripButton1 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton2 = new System.Windows.Forms.ToolStripButton();
            this.toolStripButton3 = new System.Windows.Forms.ToolStripButton();
            this.mainDockPanel = new WeifenLuo.WinFormsUI.Docking.DockPanel();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.printDocument1 = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.rightSidePanel.SuspendLayout();
            this.primarySettingGroupBox.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.barGroupBox.SuspendLayout();
            this.toolStripContainer1.TopToolStripPanel.SuspendLayout();
            this.toolStripContainer1.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.windowToolStripMenuItem,
            this.productMenuItem3,
            this.opToolStripMenuItem,
            this.aboutToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1262, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newToolStripMenuItem,
            this.openToolStripMenuItem,
            this.saveToolStripMenuItem,
            this.toolStripSeparator1,
            this.printToolStripMenuItem,
            this.toolStripSeparator2,
            this.exitToolStripMenuItem});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            // 
            // newToolStripMenuItem
            // 
            this.newToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.newProjectToolStripMenuItem});
            this.newToolStripMenuItem.Name = "newToolStripMenuItem";
            this.newToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.newToolStripMenuItem.Text = "New";
            // 
            // newProjectToolStripMenuItem
            // 
            this.newProjectToolStripMenuItem.Name = "newProjectToolStripMenuItem";
            this.newProjectToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.N)));
            this.newProjectToolStripMenuItem.Size = new System.Drawing.Size(182, 22);
            this.newProjectToolStripMenuItem.Text = "New Project";
            this.newProjectToolStripMenuItem.Click += new System.EventHandler(this.newProjectToolStripMenuItem_Click);
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.O)));
            this.openToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.openToolStripMenuItem.Text = "Open";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click_1);
            // 
            // saveToolStripMenuItem
            // 
            this.saveToolStripMenuItem.Name = "saveToolStripMenuItem";
            this.saveToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.saveToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.saveToolStripMenuItem.Text = "Save";
            this.saveToolStripMenuItem.Click += new System.EventHandler(this.saveToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(143, 6);
            // 
            // printToolStripMenuItem
            // 
            this.printToolStripMenuItem.Name = "printToolStripMenuItem";
            this.printToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.P)));
            this.printToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.printToolStripMenuItem.Text = "Print";
            this.printToolStripMenuItem.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(143, 6);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.F4)));
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(146, 22);
            this.exitToolStripMenuItem.Text = "Exit";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // windowToolStripMenuItem
            // 
            this.windowToolStripMenuItem.Checked = true;
            this.windowToolStripMenuItem.CheckState = System.Windows.Forms.CheckState.Checked;
            this.windowToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.simulationToolStripMenuItem,
            this.designToolStripMenuItem,
            this.guideBarToolStripMenuItem1,
            this.yarnListToolStripMenuItem1,
            this.yarnMakerToolStripMenuItem1,
            this.courseSettingToolStripMenuItem,
            this.treatmentToolStripMenuItem,
            this.captureImageToolStripMenuItem});
            this.windowToolStripMenuItem.Name = "windowToolStripMenuItem";
            this.windowToolStripMenuItem.Size = new System.Drawing.Size(63, 20);
            this.windowToolStripMenuItem.Text = "Window";
            // 
            // simulationToolStripMenuItem
            // 
            this.simulationToolStripMenuItem.Name = "simulationToolStripMenuItem";
            this.simulationToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.simulationToolStripMenuItem.Text = "Simulation";
            this.simulationToolStripMenuItem.Click += new System.EventHandler(this.simulationToolStripMenuItem_Click);
            // 
            // designToolStripMenuItem
            // 
            this.designToolStripMenuItem.Name = "designToolStripMenuItem";
            this.designToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.designToolStripMenuItem.Text = "Design";
            // 
            // guideBarToolStripMenuItem1
            // 
            this.guideBarToolStripMenuItem1.Name = "guideBarToolStripMenuItem1";
            this.guideBarToolStripMenuItem1.Size = new System.Drawing.Size(153, 22);
            this.guideBarToolStripMenuItem1.Text = "Guide Bar";
            this.guideBarToolStripMenuItem1.Click += new System.EventHandler(this.guideBarToolStripMenuItem_Click);
            // 
            // yarnListToolStripMenuItem1
            // 
            this.yarnListToolStripMenuItem1.Name = "yarnListToolStripMenuItem1";
            this.yarnListToolStripMenuItem1.Size = new System.Drawing.Size(153, 22);
            this.yarnListToolStripMenuItem1.Text = "Yarn List";
            this.yarnListToolStripMenuItem1.Click += new System.EventHandler(this.yarnListToolStripMenuItem_Click);
            // 
            // yarnMakerToolStripMenuItem1
            // 
            this.yarnMakerToolStripMenuItem1.Name = "yarnMakerToolStripMenuItem1";
            this.yarnMakerToolStripMenuItem1.Size = new System.Drawing.Size(153, 22);
            this.yarnMakerToolStripMenuItem1.Text = "Yarn Maker";
            // 
            // courseSettingToolStripMenuItem
            // 
            this.courseSettingToolStripMenuItem.Name = "courseSettingToolStripMenuItem";
            this.courseSettingToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.courseSettingToolStripMenuItem.Text = "Course Setting";
            this.courseSettingToolStripMenuItem.Click += new System.EventHandler(this.courseSettingToolStripMenuItem_Click);
            // 
            // treatmentToolStripMenuItem
            // 
            this.treatmentToolStripMenuItem.Name = "treatmentToolStripMenuItem";
            this.treatmentToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.treatmentToolStripMenuItem.Text = "Treatment";
            this.treatmentToolStripMenuItem.Click += new System.EventHandler(this.treatmentToolStripMenuItem_Click);
            // 
            // captureImageToolStripMenuItem
            // 
            this.captureImageToolStripMenuItem.Name = "captureImageToolStripMenuItem";
            this.captureImageToolStripMenuItem.Size = new System.Drawing.Size(153, 22);
            this.captureImageToolStripMenuItem.Text = "Capture Image";
            this.captureImageToolStripMenuItem.Click += new System.EventHandler(this.captureImageToolStripMenuItem_Click);
            // 
            // productMenuItem3
            // 
            this.productMenuItem3.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.propertyToolStripMenuItem,
            this.compositionToolStripMenuItem,
            this.totalCostToolStripMenuItem});
            this.productMenuItem3.Name = "productMenuItem3";
            this.productMenuItem3.Size = new System.Drawing.Size(78, 20);
            this.productMenuItem3.Text = "Production";
            // 
            // propertyToolStripMenuItem
            // 
            this.propertyToolStripMenuItem.Name = "propertyToolStripMenuItem";
            this.propertyToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.propertyToolStripMenuItem.Text = "Property";
            this.propertyToolStripMenuItem.Click += new System.EventHandler(this.propertyToolStripMenuItem_Click);
            // 
            // compositionToolStripMenuItem
            // 
            this.compositionToolStripMenuItem.Name = "compositionToolStripMenuItem";
            this.compositionToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.compositionToolStripMenuItem.Text = "Composition";
            this.compositionToolStripMenuItem.Click += new System.EventHandler(this.compositionToolStripMenuItem_Click);
            // 
            // totalCostToolStripMenuItem
            // 
            this.totalCostToolStripMenuItem.Name = "totalCostToolStripMenuItem";
            this.totalCostToolStripMenuItem.Size = new System.Drawing.Size(143, 22);
            this.totalCostToolStripMenuItem.Text = "Total Cost";
            this.totalCostToolStripMenuItem.Click += new System.EventHandler(this.totalCostToolStripMenuItem_Click);
            // 
            // opToolStripMenuItem
            // 
            this.opToolStripMenuItem.Name = "opToolStripMenuItem";
            this.opToolStripMenuItem.Size = new System.Drawing.Size(87, 20);
            this.opToolStripMenuItem.Text = "Environment";
            this.opToolStripMenuItem.Visible = false;
            this.opToolStripMenuItem.Click += new System.EventHandler(this.opToolStripMenuItem_Click);
            // 
            // aboutToolStripMenuItem
            // 
            this.aboutToolStripMenuItem.Name = "aboutToolStripMenuItem";
            this.aboutToolStripMenuItem.Size = new System.Drawing.Size(52, 20);
            this.aboutToolStripMenuItem.Text = "About";
            this.aboutToolStripMenuItem.Click += new System.EventHandler(this.aboutToolStripMenuItem_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripProgressBar1,
            this.actionNameStatusLabel,
            this.actionStatusStatusLabel});
            this.statusStrip1.Location = new System.Drawing.Point(0, 840);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(1262, 22);
            this.statusStrip1.TabIndex = 1;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // toolStripProgressBar1
            // 
            this.toolStripProgressBar1.Name = "toolStripProgressBar1";
            this.toolStripProgressBar1.Size = new System.Drawing.Size(200, 16);
            // 
            // actionNameStatusLabel
            // 
            this.actionNameStatusLabel.BackColor = System.Drawing.SystemColors.Control;
            this.actionNameStatusLabel.Name = "actionNameStatusLabel";
            this.actionNameStatusLabel.Overflow = System.Windows.Forms.ToolStripItemOverflow.Never;
            this.actionNameStatusLabel.Size = new System.Drawing.Size(78, 17);
            this.actionNameStatusLabel.Text = "Action Name";
            // 
            // actionStatusStatusLabel
            // 
            this.actionStatusStatusLabel.BackColor = System.Drawing.SystemColors.Control;
            this.actionStatusStatusLabel.Name = "actionStatusStatusLabel";
            this.actionStatusStatusLabel.Size = new System.Drawing.Size(79, 17);
            this.actionStatusStatusLabel.Text = "Action Status";
            // 
            // rightSidePanel
            // 
            this.rightSidePanel.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.rightSidePanel.BackColor = System.Drawing.SystemColors.Control;
            this.rightSidePanel.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.rightSidePanel.Controls.Add(this.primarySettingGroupBox);
            this.rightSidePanel.Controls.Add(this.groupBox1);
            this.rightSidePanel.Controls.Add(this.barGroupBox);
            this.rightSidePanel.Location = new System.Drawing.Point(1070, 52);
            this.rightSidePanel.Name = "rightSidePanel";
            this.rightSidePanel.Size = new System.Drawing.Size(187, 788);
            this.rightSidePanel.TabIndex = 2;
            // 
            // primarySettingGroupBox
            // 
            this.primarySettingGroupBox.BackColor = System.Drawing.SystemColors.Control;
            this.primarySettingGroupBox.Controls.Add(this.typeTextBox);
            this.primarySettingGroupBox.Controls.Add(this.widthTextBox);
            this.primarySettingGroupBox.Controls.Add(this.cpcTextBox);
            this.primarySettingGroupBox.Controls.Add(this.wpiTextBox);
            this.primarySettingGroupBox.Controls.Add(this.courseTextBox);
            this.primarySettingGroupBox.Controls.Add(this.widthLabel);
            this.primarySettingGroupBox.Controls.Add(this.cpcLabel);
            this.primarySettingGroupBox.Controls.Add(this.wpiLabel);
            this.primarySettingGroupBox.Controls.Add(this.label2);
            this.primarySettingGroupBox.Controls.Add(this.typeLabel);
            this.primarySettingGroupBox.Location = new System.Drawing.Point(3, 133);
            this.primarySettingGroupBox.Name = "primarySettingGroupBox";
            this.primarySettingGroupBox.Size = new System.Drawing.Size(183, 163);
            this.primarySettingGroupBox.TabIndex = 0;
            this.primarySettingGroupBox.TabStop = false;
            this.primarySettingGroupBox.Text = "Primary Settings Menu";
            // 
            // typeTextBox
            // 
            this.typeTextBox.ForeColor = System.Drawing.SystemColors.MenuText;
            this.typeTextBox.Location = new System.Drawing.Point(75, 23);
            this.typeTextBox.Name = "typeTextBox";
            this.typeTextBox.ReadOnly = true;
            this.typeTextBox.Size = new System.Drawing.Size(100, 21);
            this.typeTextBox.TabIndex = 7;
            this.typeTextBox.TabStop = false;
            // 
            // widthTextBox
            // 
            this.widthTextBox.Location = new System.Drawing.Point(75, 130);
            this.widthTextBox.MaxLength = 8;
            this.widthTextBox.Name = "widthTextBox";
            this.widthTextBox.Size = new System.Drawing.Size(100, 21);
            this.widthTextBox.TabIndex = 4;
            this.widthTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.widthTextBox_KeyDown);
            // 
            // cpcTextBox
            // 
            this.cpcTextBox.Location = new System.Drawing.Point(75, 103);
            this.cpcTextBox.MaxLength = 8;
            this.cpcTextBox.Name = "cpcTextBox";
            this.cpcTextBox.Size = new System.Drawing.Size(100, 21);
            this.cpcTextBox.TabIndex = 3;
            this.cpcTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cpcTextBox_KeyDown);
            // 
            // wpiTextBox
            // 
            this.wpiTextBox.Location = new System.Drawing.Point(75, 76);
            this.wpiTextBox.MaxLength = 5;
            this.wpiTextBox.Name = "wpiTextBox";
            this.wpiTextBox.Size = new System.Drawing.Size(100, 21);
            this.wpiTextBox.TabIndex = 2;
            this.wpiTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.wpiTextBox_KeyDown);
            // 
            // courseTextBox
            // 
            this.courseTextBox.ForeColor = System.Drawing.SystemColors.MenuText;
            this.courseTextBox.Location = new System.Drawing.Point(75, 49);
            this.courseTextBox.MaxLength = 5;
            this.courseTextBox.Name = "courseTextBox";
            this.courseTextBox.Size = new System.Drawing.Size(100, 21);
            this.courseTextBox.TabIndex = 1;
            this.courseTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.courseTextBox_KeyDown);
            // 
            // widthLabel
            // 
            this.widthLabel.AutoSize = true;
            this.widthLabel.Location = new System.Drawing.Point(10, 133);
            this.widthLabel.Name = "widthLabel";
            this.widthLabel.Size = new System.Drawing.Size(35, 12);
            this.widthLabel.TabIndex = 5;
            this.widthLabel.Text = "Width";
            // 
            // cpcLabel
            // 
            this.cpcLabel.AutoSize = true;
            this.cpcLabel.Location = new System.Drawing.Point(10, 106);
            this.cpcLabel.Name = "cpcLabel";
            this.cpcLabel.Size = new System.Drawing.Size(31, 12);
            this.cpcLabel.TabIndex = 5;
            this.cpcLabel.Text = "CPC";
            // 
            // wpiLabel
            // 
            this.wpiLabel.AutoSize = true;
            this.wpiLabel.Location = new System.Drawing.Point(10, 79);
            this.wpiLabel.Name = "wpiLabel";
            this.wpiLabel.Size = new System.Drawing.Size(26, 12);
            this.wpiLabel.TabIndex = 5;
            this.wpiLabel.Text = "WPI";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 12);
            this.label2.TabIndex = 5;
            this.label2.Text = "Course";
            // 
            // typeLabel
            // 
            this.typeLabel.AutoSize = true;
            this.typeLabel.Location = new System.Drawing.Point(10, 26);
            this.typeLabel.Name = "typeLabel";
            this.typeLabel.Size = new System.Drawing.Size(34, 12);
            this.typeLabel.TabIndex = 5;
            this.typeLabel.Text = "Type";
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.JacquardButton);
            this.groupBox1.Controls.Add(this.fileManagerButton);
            this.groupBox1.Controls.Add(this.treatmentButton);
            this.groupBox1.Controls.Add(this.simulationButton);
            this.groupBox1.Controls.Add(this.printButton);
            this.groupBox1.Controls.Add(this.guideBarButton);
            this.groupBox1.Controls.Add(this.chainlinkDesignButton);
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(175, 109);
            this.groupBox1.TabIndex = 9;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Main Menu";
            // 
            // JacquardButton
            // 
            this.JacquardButton.Image = global::TexTricot.Properties.Resources.Jacquard_on;
            this.JacquardButton.Location = new System.Drawing.Point(92, 62);
            this.JacquardButton.Name = "JacquardButton";
            this.JacquardButton.Size = new System.Drawing.Size(37, 36);
            this.JacquardButton.TabIndex = 14;
            this.JacquardButton.Text = "?";
            this.toolTip1.SetToolTip(this.JacquardButton, "Jacquard");
            this.JacquardButton.UseVisualStyleBackColor = true;
            this.JacquardButton.Click += new System.EventHandler(this.Button_Jacquard_Click);
            // 
            // fileManagerButton
            // 
            this.fileManagerButton.Font = new System.Drawing.Font("Gulim", 7F);
            this.fileManagerButton.Image = global::TexTricot.Properties.Resources.FileManager_on;
            this.fileManagerButton.Location = new System.Drawing.Point(6, 62);
            this.fileManagerButton.Name = "fileManagerButton";
            this.fileManagerButton.Size = new System.Drawing.Size(37, 36);
            this.fileManagerButton.TabIndex = 13;
            this.toolTip1.SetToolTip(this.fileManagerButton, "Save/Load");
            this.fileManagerButton.UseVisualStyleBackColor = true;
            this.fileManagerButton.Click += new System.EventHandler(this.openToolStripMenuItem_Click_1);
            // 
            // treatmentButton
            // 
            this.treatmentButton.Font = new System.Drawing.Font("Gulim", 7F);
            this.treatmentButton.Image = global::TexTricot.Properties.Resources.treatment_on;
            this.treatmentButton.Location = new System.Drawing.Point(135, 20);
            this.treatmentButton.Name = "treatmentButton";
            this.treatmentButton.Size = new System.Drawing.Size(37, 36);
            this.treatmentButton.TabIndex = 11;
            this.toolTip1.SetToolTip(this.treatmentButton, "Treatment Setting");
            this.treatmentButton.UseVisualStyleBackColor = true;
            this.treatmentButton.Click += new System.EventHandler(this.treatmentButton_Click);
            // 
            // simulationButton
            // 
            this.simulationButton.Font = new System.Drawing.Font("Gulim", 8F);
            this.simulationButton.Image = ((System.Drawing.Image)(resources.GetObject("simulationButton.Image")));
            this.simulationButton.Location = new System.Drawing.Point(92, 20);
            this.simulationButton.Name = "simulationButton";
            this.simulationButton.Size = new System.Drawing.Size(37, 36);
            this.simulationButton.TabIndex = 10;
            this.toolTip1.SetToolTip(this.simulationButton, "Simulation");
            this.simulationButton.UseVisualStyleBackColor = true;
            this.simulationButton.Click += new System.EventHandler(this.simulationToolStripMenuItem_Click);
            // 
            // printButton
            // 
            this.printButton.Font = new System.Drawing.Font("Gulim", 7F);
            this.printButton.Image = global::TexTricot.Properties.Resources.print_on;
            this.printButton.Location = new System.Drawing.Point(49, 62);
            this.printButton.Name = "printButton";
            this.printButton.Size = new System.Drawing.Size(37, 36);
            this.printButton.TabIndex = 9;
            this.toolTip1.SetToolTip(this.printButton, "Print");
            this.printButton.UseVisualStyleBackColor = true;
            this.printButton.Click += new System.EventHandler(this.printToolStripMenuItem_Click);
            // 
            // guideBarButton
            // 
            this.guideBarButton.Font = new System.Drawing.Font("Gulim", 8F);
            this.guideBarButton.Image = ((System.Drawing.Image)(resources.GetObject("guideBarButton.Image")));
            this.guideBarButton.Location = new System.Drawing.Point(49, 20);
            this.guideBarButton.Name = "guideBarButton";
            this.guideBarButton.Size = new System.Drawing.Size(37, 36);
            this.guideBarButton.TabIndex = 9;
            this.toolTip1.SetToolTip(this.guideBarButton, "Guide Bar Setting");
            this.guideBarButton.UseVisualStyleBackColor = true;
            this.guideBarButton.Click += new System.EventHandler(this.guideBarToolStripMenuItem_Click);
            // 
            // chainlinkDesignButton
            // 
            this.chainlinkDesignButton.Font = new System.Drawing.Font("Gulim", 7F);
            this.chainlinkDesignButton.Image = ((System.Drawing.Image)(resources.GetObject("chainlinkDesignButton.Image")));
            this.chainlinkDesignButton.Location = new System.Drawing.Point(6, 20);
            this.chainlinkDesignButton.Name = "chainlinkDesignButton";
            this.chainlinkDesignButton.Size = new System.Drawing.Size(37, 36);
            this.chainlinkDesignButton.TabIndex = 8;
            this.toolTip1.SetToolTip(this.chainlinkDesignButton, "Design");
            this.chainlinkDesignButton.UseVisualStyleBackColor = true;
            this.chainlinkDesignButton.Click += new System.EventHandler(this.chainlinkDesignButton_Click);
            // 
            // barGroupBox
            // 
            this.barGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.barGroupBox.BackColor = System.Drawing.SystemColors.Control;
            this.barGroupBox.Controls.Add(this.selectTextBox);
            this.barGroupBox.Controls.Add(this.label1);
            this.barGroupBox.Controls.Add(this.backbarLabel);
            this.barGroupBox.Controls.Add(this.pilebarLabel);
            this.barGroupBox.Controls.Add(this.backbarTextBox);
            this.barGroupBox.Controls.Add(this.pilebarTextBox);
            this.barGroupBox.Controls.Add(this.frontbarTextBox);
            this.barGroupBox.Controls.Add(this.frontbarLabel);
            this.barGroupBox.Controls.Add(this.totalbarTextBox);
            this.barGroupBox.Controls.Add(this.totalbarLabel);
            this.barGroupBox.Controls.Add(this.guidebarTreeView);
            this.barGroupBox.Location = new System.Drawing.Point(0, 302);
            this.barGroupBox.Name = "barGroupBox";
            this.barGroupBox.Size = new System.Drawing.Size(183, 482);
            this.barGroupBox.TabIndex = 0;
            this.barGroupBox.TabStop = false;
            this.barGroupBox.Text = "Guide Bars";
            // 
            // selectTextBox
            // 
            this.selectTextBox.Location = new System.Drawing.Point(78, 14);
            this.selectTextBox.Name = "selectTextBox";
            this.selectTextBox.ReadOnly = true;
            this.selectTextBox.Size = new System.Drawing.Size(100, 21);
            this.selectTextBox.TabIndex = 13;
            this.selectTextBox.TabStop = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 17);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(54, 12);
            this.label1.TabIndex = 12;
            this.label1.Text = "Selected";
            // 
            // backbarLabel
            // 
            this.backbarLabel.AutoSize = true;
            this.backbarLabel.Location = new System.Drawing.Point(12, 98);
            this.backbarLabel.Name = "backbarLabel";
            this.backbarLabel.Size = new System.Drawing.Size(56, 12);
            this.backbarLabel.TabIndex = 11;
            this.backbarLabel.Text = "Back Bar";
            // 
            // pilebarLabel
            // 
            this.pilebarLabel.AutoSize = true;
            this.pilebarLabel.Location = new System.Drawing.Point(12, 71);
            this.pilebarLabel.Name = "pilebarLabel";
            this.pilebarLabel.Size = new System.Drawing.Size(49, 12);
            this.pilebarLabel.TabIndex = 10;
            this.pilebarLabel.Text = "Pile Bar";
            // 
            // backbarTextBox
            // 
            this.backbarTextBox.Location = new System.Drawing.Point(78, 95);
            this.backbarTextBox.MaxLength = 2;
            this.backbarTextBox.Name = "backbarTextBox";
            this.backbarTextBox.Size = new System.Drawing.Size(100, 21);
            this.backbarTextBox.TabIndex = 7;
            this.backbarTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.backbarTextBox_KeyDown);
            // 
            // pilebarTextBox
            // 
            this.pilebarTextBox.Location = new System.Drawing.Point(78, 68);
            this.pilebarTextBox.MaxLength = 2;
            this.pilebarTextBox.Name = "pilebarTextBox";
            this.pilebarTextBox.Size = new System.Drawing.Size(100, 21);
            this.pilebarTextBox.TabIndex = 6;
            this.pilebarTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.pilebarTextBox_KeyDown);
            // 
            // frontbarTextBox
            // 
            this.frontbarTextBox.Location = new System.Drawing.Point(78, 41);
            this.frontbarTextBox.MaxLength = 2;
            this.frontbarTextBox.Name = "frontbarTextBox";
            this.frontbarTextBox.Size = new System.Drawing.Size(100, 21);
            this.frontbarTextBox.TabIndex = 5;
            this.frontbarTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frontbarTextBox_KeyDown);
            // 
            // frontbarLabel
            // 
            this.frontbarLabel.AutoSize = true;
            this.frontbarLabel.Location = new System.Drawing.Point(12, 44);
            this.frontbarLabel.Name = "frontbarLabel";
            this.frontbarLabel.Size = new System.Drawing.Size(56, 12);
            this.frontbarLabel.TabIndex = 6;
            this.frontbarLabel.Text = "Front Bar";
            // 
            // totalbarTextBox
            // 
            this.totalbarTextBox.Location = new System.Drawing.Point(77, 122);
            this.totalbarTextBox.Name = "totalbarTextBox";
            this.totalbarTextBox.ReadOnly = true;
            this.totalbarTextBox.Size = new System.Drawing.Size(102, 21);
            this.totalbarTextBox.TabIndex = 5;
            this.totalbarTextBox.TabStop = false;
            // 
            // totalbarLabel
            // 
            this.totalbarLabel.AutoSize = true;
            this.totalbarLabel.Location = new System.Drawing.Point(10, 125);
            this.totalbarLabel.Name = "totalbarLabel";
            this.totalbarLabel.Size = new System.Drawing.Size(56, 12);
            this.totalbarLabel.TabIndex = 5;
            this.totalbarLabel.Text = "Total Bar";
            // 
            // guidebarTreeView
            // 
            this.guidebarTreeView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.guidebarTreeView.HideSelection = false;
            this.guidebarTreeView.Location = new System.Drawing.Point(2, 149);
            this.guidebarTreeView.Name = "guidebarTreeView";
            this.guidebarTreeView.ShowPlusMinus = false;
            this.guidebarTreeView.ShowRootLines = false;
            this.guidebarTreeView.Size = new System.Drawing.Size(178, 328);
            this.guidebarTreeView.TabIndex = 0;
            this.guidebarTreeView.TabStop = false;
            this.guidebarTreeView.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.guidebarTreeView_AfterSelect);
            // 
            // toolStripContainer1
            // 
            this.toolStripContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // toolStripContainer1.ContentPanel
            // 
            this.toolStripContainer1.ContentPanel.Size = new System.Drawing.Size(1262, 2);
            this.toolStripContainer1.Location = new System.Drawing.Point(0, 25);
            this.toolStripContainer1.Name = "toolStripContainer1";
            this.toolStripContainer1.Size = new System.Drawing.Size(1262, 27);
            this.toolStripContainer1.TabIndex = 3;
            this.toolStripContainer1.Text = "toolStripContainer1";
            // 
            // toolStripContainer1.TopToolStripPanel
            // 
            this.toolStripContainer1.TopToolStripPanel.BackColor = System.Drawing.SystemColors.Control;
            this.toolStripContainer1.TopToolStripPanel.Controls.Add(this.toolStrip1);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.Enabled = false;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripButton1,
            this.toolStripButton2,
            this.toolStripButton3});
            this.toolStrip1.Location = new System.Drawing.Point(4, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(81, 25);
            this.toolStrip1.TabIndex = 0;
            // 
            // toolStripButton1
            // 
            this.toolStripButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton1.Image")));
            this.toolStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton1.Name = "toolStripButton1";
            this.toolStripButton1.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton1.Text = "toolStripButton1";
            // 
            // toolStripButton2
            // 
            this.toolStripButton2.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton2.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton2.Image")));
            this.toolStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton2.Name = "toolStripButton2";
            this.toolStripButton2.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton2.Text = "toolStripButton2";
            // 
            // toolStripButton3
            // 
            this.toolStripButton3.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripButton3.Image = ((System.Drawing.Image)(resources.GetObject("toolStripButton3.Image")));
            this.toolStripButton3.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripButton3.Name = "toolStripButton3";
            this.toolStripButton3.Size = new System.Drawing.Size(23, 22);
            this.toolStripButton3.Text = "toolStripButton3";
            // 
            // mainDockPanel
            // 
            this.mainDockPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.mainDockPanel.Location = new System.Drawing.Point(0, 52);
            this.mainDockPanel.Name = "mainDockPanel";
            this.mainDockPanel.Size = new System.Drawing.Size(1069, 787);
            this.mainDockPanel.TabIndex = 5;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // printDocument1
            // 
            this.printDocument1.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.printDocument1_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument1;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ControlDarkDark;
            this.ClientSize = new System.Drawing.Size(1262, 862);
            this.Controls.Add(this.mainDockPanel);
            this.Controls.Add(this.toolStripContainer1);
            this.Controls.Add(this.rightSidePanel);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.IsMdiContainer = true;
            this.KeyPreview = true;
            this.MainMenuStrip = this.menuStrip1;
            this.MinimumSize = new System.Drawing.Size(1278, 900);
            this.Name = "MainForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "TexDoubleRaschel";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MainForm_FormClosing);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.MainForm_KeyDown);
            this.guidebarTreeView.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.guidebarTreeView_MouseDoubleClick);
            this.Resize += new System.EventHandler(this.MainForm_Resize);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.rightSidePanel.ResumeLayout(false);
            this.primarySettingGroupBox.ResumeLayout(false);
            this.primarySettingGroupBox.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.barGroupBox.ResumeLayout(false);
            this.barGroupBox.PerformLayout();
            this.toolStripContainer1.TopToolStripPanel.ResumeLayout(false);
            this.toolStripContainer1.TopToolStripPanel.PerformLayout();
            this.toolStripContainer1.ResumeLayout(false);
            this.toolStripContainer1.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem newToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem aboutToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem productMenuItem3;
        private System.Windows.Forms.ToolStripMenuItem printToolStripMenuItem;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.ToolStripProgressBar toolStripProgressBar1;
        private System.Windows.Forms.ToolStripStatusLabel actionNameStatusLabel;
        private System.Windows.Forms.ToolStripStatusLabel actionStatusStatusLabel;
        private System.Windows.Forms.Panel rightSidePanel;
        private System.Windows.Forms.TreeView guidebarTreeView;
        private System.Windows.Forms.ToolStripContainer toolStripContainer1;
        private System.Windows.Forms.GroupBox barGroupBox;
        private System.Windows.Forms.GroupBox primarySettingGroupBox;
        private System.Windows.Forms.TextBox totalbarTextBox;
        private System.Windows.Forms.Label totalbarLabel;
        private System.Windows.Forms.Label typeLabel;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.TextBox cpcTextBox;
        private System.Windows.Forms.TextBox wpiTextBox;
        private System.Windows.Forms.TextBox courseTextBox;
        private System.Windows.Forms.Label cpcLabel;
        private System.Windows.Forms.Label wpiLabel;
        private System.Windows.Forms.TextBox widthTextBox;
        private System.Windows.Forms.Label widthLabel;
        private WeifenLuo.WinFormsUI.Docking.DockPanel mainDockPanel;
        private System.Windows.Forms.TextBox typeTextBox;
        private System.Windows.Forms.ToolStripMenuItem propertyToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem compositionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem totalCostToolStripMenuItem;
        private System.Windows.Forms.Label backbarLabel;
        private System.Windows.Forms.Label pilebarLabel;
        private System.Windows.Forms.TextBox backbarTextBox;
        private System.Windows.Forms.TextBox pilebarTextBox;
        private System.Windows.Forms.TextBox frontbarTextBox;
        private System.Windows.Forms.Label frontbarLabel;
        private System.Windows.Forms.TextBox selectTextBox;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ToolStripMenuItem opToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem windowToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem simulationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem designToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem guideBarToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem yarnListToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem yarnMakerToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem treatmentToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem courseSettingToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem captureImageToolStripMenuItem;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button fileManagerButton;
        private System.Windows.Forms.Button treatmentButton;
        private System.Windows.Forms.Button simulationButton;
        private System.Windows.Forms.Button printButton;
        private System.Windows.Forms.Button guideBarButton;
        private System.Windows.Forms.Button chainlinkDesignButton;
        private System.Windows.Forms.ToolStripMenuItem newProjectToolStripMenuItem;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton toolStripButton1;
        private System.Windows.Forms.ToolStripButton toolStripButton2;
        private System.Windows.Forms.ToolStripButton toolStripButton3;
        private System.Windows.Forms.Button JacquardButton;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Drawing.Printing.PrintDocument printDocument1;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
    }
}
