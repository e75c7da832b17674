namespace TexTricot.Forms
{
    partial class PreviewForm
    {
        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreviewForm));
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.printDocument = new System.Drawing.Printing.PrintDocument();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.printPreviewControl1 = new System.Windows.Forms.PrintPreviewControl();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.panelSimple = new System.Windows.Forms.Panel();
            this.dateValueTextBox = new System.Windows.Forms.TextBox();
            this.codeValueTextBox = new System.Windows.Forms.TextBox();
            this.nameValueTextBox = new System.Windows.Forms.TextBox();
            this.yarnUseValueTextBox = new System.Windows.Forms.TextBox();
            this.yarnTotalValueTextBox = new System.Windows.Forms.TextBox();
            this.yarnBeamValueTextBox = new System.Windows.Forms.TextBox();
            this.yarnmmRACKValueTextBox = new System.Windows.Forms.TextBox();
            this.yarnPercentValueTextBox = new System.Windows.Forms.TextBox();
            this.yarnCodeValueTextBox = new System.Windows.Forms.TextBox();
            this.yarnSpecValueTextBox = new System.Windows.Forms.TextBox();
            this.yarnMakerValueTextBox = new System.Windows.Forms.TextBox();
            this.yarnIDXValueTextBox = new System.Windows.Forms.TextBox();
            this.fabricSimWeightValueTextBox = new System.Windows.Forms.TextBox();
            this.fabricRawWeightValueTextBox = new System.Windows.Forms.TextBox();
            this.fabricSimWidthValueTextBox = new System.Windows.Forms.TextBox();
            this.fabricRawWidthValueTextBox = new System.Windows.Forms.TextBox();
            this.fabricSimCPIValueTextBox = new System.Windows.Forms.TextBox();
            this.textBox21 = new System.Windows.Forms.TextBox();
            this.machineNameValueTextBox = new System.Windows.Forms.TextBox();
            this.quotaDayValueTextBox = new System.Windows.Forms.TextBox();
            this.fabricSimWPIValueTextBox = new System.Windows.Forms.TextBox();
            this.fabricRawCPIValueTextBox = new System.Windows.Forms.TextBox();
            this.fabricRawWPIValueTextBox = new System.Windows.Forms.TextBox();
            this.yarnBarValueTextBox = new System.Windows.Forms.TextBox();
            this.txtBoxRAW = new System.Windows.Forms.TextBox();
            this.txtBoxSIMULATED = new System.Windows.Forms.TextBox();
            this.txtBoxTitle = new System.Windows.Forms.TextBox();
            this.txtBoxZoom = new System.Windows.Forms.TextBox();
            this.txtBoxNote = new System.Windows.Forms.TextBox();
            this.txtBoxDesign = new System.Windows.Forms.TextBox();
            this.txtBoxArrGB = new System.Windows.Forms.TextBox();
            this.txtBoxArray = new System.Windows.Forms.TextBox();
            this.txtBoxGBCourse = new System.Windows.Forms.TextBox();
            this.txtBoxMACHINE = new System.Windows.Forms.TextBox();
            this.txtBoxQUOTA = new System.Windows.Forms.TextBox();
            this.txtBoxWeight = new System.Windows.Forms.TextBox();
            this.txtBoxWidth = new System.Windows.Forms.TextBox();
            this.txtBoxCPI = new System.Windows.Forms.TextBox();
            this.txtBoxWPI = new System.Windows.Forms.TextBox();
            this.txtBoxFabric = new System.Windows.Forms.TextBox();
            this.textBoxUse = new System.Windows.Forms.TextBox();
            this.txtBoxBEAM = new System.Windows.Forms.TextBox();
            this.textBoxYarnCode = new System.Windows.Forms.TextBox();
            this.txtBoxTOTAL = new System.Windows.Forms.TextBox();
            this.txtBoxmmRack = new System.Windows.Forms.TextBox();
            this.txtBoxPercent = new System.Windows.Forms.TextBox();
            this.txtBoxSPEC = new System.Windows.Forms.TextBox();
            this.txtBoxMaker = new System.Windows.Forms.TextBox();
            this.txtBoxIDX = new System.Windows.Forms.TextBox();
            this.txtBoxBar = new System.Windows.Forms.TextBox();
            this.txtBoxDate = new System.Windows.Forms.TextBox();
            this.txtBoxCode = new System.Windows.Forms.TextBox();
            this.txtBoxName = new System.Windows.Forms.TextBox();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.panelLandscape = new System.Windows.Forms.Panel();
            this.textBox_24_8 = new System.Windows.Forms.TextBox();
            this.textBox_24_7 = new System.Windows.Forms.TextBox();
            this.textBox_23_8 = new System.Windows.Forms.TextBox();
            this.textBox_23_7 = new System.Windows.Forms.TextBox();
            this.textBox_22_8 = new System.Windows.Forms.TextBox();
            this.textBox_22_7 = new System.Windows.Forms.TextBox();
            this.textBox_21_8 = new System.Windows.Forms.TextBox();
            this.textBox_21_7 = new System.Windows.Forms.TextBox();
            this.textBox_20_8 = new System.Windows.Forms.TextBox();
            this.textBox_20_7 = new System.Windows.Forms.TextBox();
            this.textBox_19_8 = new System.Windows.Forms.TextBox();
            this.textBox_19_7 = new System.Windows.Forms.TextBox();
            this.textBox_18_8 = new System.Windows.Forms.TextBox();
            this.textBox_18_7 = new System.Windows.Forms.TextBox();
            this.textBox_15_1 = new System.Windows.Forms.TextBox();
            this.textBox_14_7 = new System.Windows.Forms.TextBox();
            this.textBox_13_7 = new System.Windows.Forms.TextBox();
            this.textBox_12_7 = new System.Windows.Forms.TextBox();
            this.textBox_24_6 = new System.Windows.Forms.TextBox();
            this.textBox_11_7 = new System.Windows.Forms.TextBox();
            this.textBox_23_6 = new System.Windows.Forms.TextBox();
            this.textBox_10_7 = new System.Windows.Forms.TextBox();
            this.textBox_25_6 = new System.Windows.Forms.TextBox();
            this.textBox_22_6 = new System.Windows.Forms.TextBox();
            this.textBox_9_7 = new System.Windows.Forms.TextBox();
            this.textBox_21_6 = new System.Windows.Forms.TextBox();
            this.textBox_7_8 = new System.Windows.Forms.TextBox();
            this.textBox_20_6 = new System.Windows.Forms.TextBox();
            this.textBox_7_7 = new System.Windows.Forms.TextBox();
            this.textBox_19_6 = new System.Windows.Forms.TextBox();
            this.textBox_6_8 = new System.Windows.Forms.TextBox();
            this.textBox_18_6 = new System.Windows.Forms.TextBox();
            this.textBox_14_6 = new System.Windows.Forms.TextBox();
            this.textBox_24_5 = new System.Windows.Forms.TextBox();
            this.textBox_23_5 = new System.Windows.Forms.TextBox();
            this.textBox_25_5 = new System.Windows.Forms.TextBox();
            this.textBox_13_6 = new System.Windows.Forms.TextBox();
            this.textBox_22_5 = new System.Windows.Forms.TextBox();
            this.textBox_12_6 = new System.Windows.Forms.TextBox();
            this.textBox_21_5 = new System.Windows.Forms.TextBox();
            this.textBox_11_6 = new System.Windows.Forms.TextBox();
            this.textBox_20_5 = new System.Windows.Forms.TextBox();
            this.textBox_10_6 = new System.Windows.Forms.TextBox();
            this.textBox_19_5 = new System.Windows.Forms.TextBox();
            this.textBox_9_6 = new System.Windows.Forms.TextBox();
            this.textBox_18_5 = new System.Windows.Forms.TextBox();
            this.textBox_7_6 = new System.Windows.Forms.TextBox();
            this.textBox_14_5 = new System.Windows.Forms.TextBox();
            this.textBox_13_5 = new System.Windows.Forms.TextBox();
            this.textBox_23_4 = new System.Windows.Forms.TextBox();
            this.textBox_25_4 = new System.Windows.Forms.TextBox();
            this.textBox_12_5 = new System.Windows.Forms.TextBox();
            this.textBox_22_4 = new System.Windows.Forms.TextBox();
            this.textBox_11_5 = new System.Windows.Forms.TextBox();
            this.textBox_21_4 = new System.Windows.Forms.TextBox();
            this.textBox_10_5 = new System.Windows.Forms.TextBox();
            this.textBox_20_4 = new System.Windows.Forms.TextBox();
            this.textBox_9_5 = new System.Windows.Forms.TextBox();
            this.textBox_19_4 = new System.Windows.Forms.TextBox();
            this.textBox_6_7 = new System.Windows.Forms.TextBox();
            this.textBox_18_4 = new System.Windows.Forms.TextBox();
            this.textBox_23_3 = new System.Windows.Forms.TextBox();
            this.textBox_25_3 = new System.Windows.Forms.TextBox();
            this.textBox_7_5 = new System.Windows.Forms.TextBox();
            this.textBox_22_3 = new System.Windows.Forms.TextBox();
            this.textBox_14_4 = new System.Windows.Forms.TextBox();
            this.textBox_21_3 = new System.Windows.Forms.TextBox();
            this.textBox_13_4 = new System.Windows.Forms.TextBox();
            this.textBox_20_3 = new System.Windows.Forms.TextBox();
            this.textBox_12_4 = new System.Windows.Forms.TextBox();
            this.textBox_19_3 = new System.Windows.Forms.TextBox();
            this.textBox_11_4 = new System.Windows.Forms.TextBox();
            this.textBox_18_3 = new System.Windows.Forms.TextBox();
            this.textBox_10_4 = new System.Windows.Forms.TextBox();
            this.textBox_14_3 = new System.Windows.Forms.TextBox();
            this.textBox_23_2 = new System.Windows.Forms.TextBox();
            this.textBox_25_2 = new System.Windows.Forms.TextBox();
            this.textBox_9_4 = new System.Windows.Forms.TextBox();
            this.textBox_22_2 = new System.Windows.Forms.TextBox();
            this.textBox_13_3 = new System.Windows.Forms.TextBox();
            this.textBox_21_2 = new System.Windows.Forms.TextBox();
            this.textBox_6_6 = new System.Windows.Forms.TextBox();
            this.textBox_20_2 = new System.Windows.Forms.TextBox();
            this.textBox_12_3 = new System.Windows.Forms.TextBox();
            this.textBox_19_2 = new System.Windows.Forms.TextBox();
            this.textBox_7_4 = new System.Windows.Forms.TextBox();
            this.textBox_18_2 = new System.Windows.Forms.TextBox();
            this.textBox_11_3 = new System.Windows.Forms.TextBox();
            this.textBox_14_2 = new System.Windows.Forms.TextBox();
            this.textBox_10_3 = new System.Windows.Forms.TextBox();
            this.textBox_23_1 = new System.Windows.Forms.TextBox();
            this.textBox_25_1 = new System.Windows.Forms.TextBox();
            this.textBox_13_2 = new System.Windows.Forms.TextBox();
            this.textBox_22_1 = new System.Windows.Forms.TextBox();
            this.textBox_9_3 = new System.Windows.Forms.TextBox();
            this.textBox_21_1 = new System.Windows.Forms.TextBox();
            this.textBox_12_2 = new System.Windows.Forms.TextBox();
            this.textBox_20_1 = new System.Windows.Forms.TextBox();
            this.textBox_6_5 = new System.Windows.Forms.TextBox();
            this.textBox_19_1 = new System.Windows.Forms.TextBox();
            this.textBox_11_2 = new System.Windows.Forms.TextBox();
            this.textBox_18_1 = new System.Windows.Forms.TextBox();
            this.textBox_7_3 = new System.Windows.Forms.TextBox();
            this.textBox_14_1 = new System.Windows.Forms.TextBox();
            this.textBox_10_2 = new System.Windows.Forms.TextBox();
            this.textBox_13_1 = new System.Windows.Forms.TextBox();
            this.textBox_9_2 = new System.Windows.Forms.TextBox();
            this.textBox_12_1 = new System.Windows.Forms.TextBox();
            this.textBox_6_4 = new System.Windows.Forms.TextBox();
            this.textBox_11_1 = new System.Windows.Forms.TextBox();
            this.textBox_7_2 = new System.Windows.Forms.TextBox();
            this.textBox_10_1 = new System.Windows.Forms.TextBox();
            this.textBox_9_1 = new System.Windows.Forms.TextBox();
            this.textBox_6_3 = new System.Windows.Forms.TextBox();
            this.textBox_7_1 = new System.Windows.Forms.TextBox();
            this.textBox_6_2 = new System.Windows.Forms.TextBox();
            this.textBox_6_1 = new System.Windows.Forms.TextBox();
            this.textBox_2_8 = new System.Windows.Forms.TextBox();
            this.textBox_2_6 = new System.Windows.Forms.TextBox();
            this.textBox_3_6 = new System.Windows.Forms.TextBox();
            this.textBox_2_5 = new System.Windows.Forms.TextBox();
            this.textBox_3_5 = new System.Windows.Forms.TextBox();
            this.textBox_2_7 = new System.Windows.Forms.TextBox();
            this.textBox_2_4 = new System.Windows.Forms.TextBox();
            this.textBox_3__7 = new System.Windows.Forms.TextBox();
            this.textBox_3_4 = new System.Windows.Forms.TextBox();
            this.textBox_2_2 = new System.Windows.Forms.TextBox();
            this.textBox_2_1 = new System.Windows.Forms.TextBox();
            this.landscapeDailyProdtxtBox = new System.Windows.Forms.TextBox();
            this.landscapeNumWeavingtxtBox = new System.Windows.Forms.TextBox();
            this.landscapeEfficiencytxtBox = new System.Windows.Forms.TextBox();
            this.landscapeWeavingTimetxtBox = new System.Windows.Forms.TextBox();
            this.landscapeCourseDensity_1txtBox = new System.Windows.Forms.TextBox();
            this.landscapeRPM_1txtBox = new System.Windows.Forms.TextBox();
            this.landscapeDailytxtBox = new System.Windows.Forms.TextBox();
            this.landscapeRequiretxtBox = new System.Windows.Forms.TextBox();
            this.landscapeHorntxtBox = new System.Windows.Forms.TextBox();
            this.landscapeBARbyWeighttxtBox = new System.Windows.Forms.TextBox();
            this.landscapeDENIERtxtBox = new System.Windows.Forms.TextBox();
            this.landscapeTotalLinetxtBox = new System.Windows.Forms.TextBox();
            this.landscapeRACKtxtBox = new System.Windows.Forms.TextBox();
            this.landscapeCourseDentxtBox = new System.Windows.Forms.TextBox();
            this.landscapeBAR_1txtBox = new System.Windows.Forms.TextBox();
            this.landscapeBarRatiotxtBox = new System.Windows.Forms.TextBox();
            this.landscapeMemotxtBox = new System.Windows.Forms.TextBox();
            this.landscapeGrouptxtBox = new System.Windows.Forms.TextBox();
            this.landscapeArrangetxtBox = new System.Windows.Forms.TextBox();
            this.landscapeLOTNOtxtBox = new System.Windows.Forms.TextBox();
            this.landscapeDresstxtBox = new System.Windows.Forms.TextBox();
            this.landscapeNumLinetxtBox = new System.Windows.Forms.TextBox();
            this.landscapeYarntxtBox = new System.Windows.Forms.TextBox();
            this.landscapeBARtxtBox = new System.Windows.Forms.TextBox();
            this.landscapeWeavingtxtBox = new System.Windows.Forms.TextBox();
            this.landscapeTotalWeighttxtBox = new System.Windows.Forms.TextBox();
            this.landscapeCutYardtxtBox = new System.Windows.Forms.TextBox();
            this.landscapeWeight_1txtBox = new System.Windows.Forms.TextBox();
            this.landscapeDensitytxtBox = new System.Windows.Forms.TextBox();
            this.landscapeRPMtxtBox = new System.Windows.Forms.TextBox();
            this.landscapeGreyWidthtxtBox = new System.Windows.Forms.TextBox();
            this.landscapeMachinetxtBox = new System.Windows.Forms.TextBox();
            this.landscapeSpecifictxtBox = new System.Windows.Forms.TextBox();
            this.landscapeGreytxtBox = new System.Windows.Forms.TextBox();
            this.landscapeAxistxtBox = new System.Windows.Forms.TextBox();
            this.landscapeCoursetxtBox = new System.Windows.Forms.TextBox();
            this.landscapeWeighttxtBox = new System.Windows.Forms.TextBox();
            this.landscapeGaugetxtBox = new System.Windows.Forms.TextBox();
            this.landscapeWidthtxtBox = new System.Windows.Forms.TextBox();
            this.landscapeProcesstxtBox = new System.Windows.Forms.TextBox();
            this.landscapePiecetxtBox = new System.Windows.Forms.TextBox();
            this.landscapeSpecimentxtBox = new System.Windows.Forms.TextBox();
            this.landscapeTesttxtBox = new System.Windows.Forms.TextBox();
            this.landscapeProducttxtBox = new System.Windows.Forms.TextBox();
            this.landscapeTitletxtBox = new System.Windows.Forms.TextBox();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.panelSimple.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.panelLandscape.SuspendLayout();
            this.SuspendLayout();
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Document = this.printDocument;
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // printDocument
            // 
            this.printDocument.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.simplePrintDocument_PrintPage);
            // 
            // printDialog1
            // 
            this.printDialog1.Document = this.printDocument;
            this.printDialog1.UseEXDialog = true;
            // 
            // printPreviewControl1
            // 
            this.printPreviewControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.printPreviewControl1.AutoZoom = false;
            this.printPreviewControl1.Location = new System.Drawing.Point(1, 1);
            this.printPreviewControl1.Name = "printPreviewControl1";
            this.printPreviewControl1.Size = new System.Drawing.Size(1280, 921);
            this.printPreviewControl1.TabIndex = 1;
            this.printPreviewControl1.Zoom = 1D;
            this.printPreviewControl1.MouseEnter += new System.EventHandler(this.printPreviewControl1_MouseEnter);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Location = new System.Drawing.Point(1, 41);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(1298, 1079);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.panelSimple);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(1290, 1053);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "Simple";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // panelSimple
            // 
            this.panelSimple.Controls.Add(this.dateValueTextBox);
            this.panelSimple.Controls.Add(this.codeValueTextBox);
            this.panelSimple.Controls.Add(this.nameValueTextBox);
            this.panelSimple.Controls.Add(this.yarnUseValueTextBox);
            this.panelSimple.Controls.Add(this.yarnTotalValueTextBox);
            this.panelSimple.Controls.Add(this.yarnBeamValueTextBox);
            this.panelSimple.Controls.Add(this.yarnmmRACKValueTextBox);
            this.panelSimple.Controls.Add(this.yarnPercentValueTextBox);
            this.panelSimple.Controls.Add(this.yarnCodeValueTextBox);
            this.panelSimple.Controls.Add(this.yarnSpecValueTextBox);
            this.panelSimple.Controls.Add(this.yarnMakerValueTextBox);
            this.panelSimple.Controls.Add(this.yarnIDXValueTextBox);
            this.panelSimple.Controls.Add(this.fabricSimWeightValueTextBox);
            this.panelSimple.Controls.Add(this.fabricRawWeightValueTextBox);
            this.panelSimple.Controls.Add(this.fabricSimWidthValueTextBox);
            this.panelSimple.Controls.Add(this.fabricRawWidthValueTextBox);
            this.panelSimple.Controls.Add(this.fabricSimCPIValueTextBox);
            this.panelSimple.Controls.Add(this.textBox21);
            this.panelSimple.Controls.Add(this.machineNameValueTextBox);
            this.panelSimple.Controls.Add(this.quotaDayValueTextBox);
            this.panelSimple.Controls.Add(this.fabricSimWPIValueTextBox);
            this.panelSimple.Controls.Add(this.fabricRawCPIValueTextBox);
            this.panelSimple.Controls.Add(this.fabricRawWPIValueTextBox);
            this.panelSimple.Controls.Add(this.yarnBarValueTextBox);
            this.panelSimple.Controls.Add(this.txtBoxRAW);
            this.panelSimple.Controls.Add(this.txtBoxSIMULATED);
            this.panelSimple.Controls.Add(this.txtBoxTitle);
            this.panelSimple.Controls.Add(this.txtBoxZoom);
            this.panelSimple.Controls.Add(this.txtBoxNote);
            this.panelSimple.Controls.Add(this.txtBoxDesign);
            this.panelSimple.Controls.Add(this.txtBoxArrGB);
            this.panelSimple.Controls.Add(this.txtBoxArray);
            this.panelSimple.Controls.Add(this.txtBoxGBCourse);
            this.panelSimple.Controls.Add(this.txtBoxMACHINE);
            this.panelSimple.Controls.Add(this.txtBoxQUOTA);
            this.panelSimple.Controls.Add(this.txtBoxWeight);
            this.panelSimple.Controls.Add(this.txtBoxWidth);
            this.panelSimple.Controls.Add(this.txtBoxCPI);
            this.panelSimple.Controls.Add(this.txtBoxWPI);
            this.panelSimple.Controls.Add(this.txtBoxFabric);
            this.panelSimple.Controls.Add(this.textBoxUse);
            this.panelSimple.Controls.Add(this.txtBoxBEAM);
            this.panelSimple.Controls.Add(this.textBoxYarnCode);
            this.panelSimple.Controls.Add(this.txtBoxTOTAL);
            this.panelSimple.Controls.Add(this.txtBoxmmRack);
            this.panelSimple.Controls.Add(this.txtBoxPercent);
            this.panelSimple.Controls.Add(this.txtBoxSPEC);
            this.panelSimple.Controls.Add(this.txtBoxMaker);
            this.panelSimple.Controls.Add(this.txtBoxIDX);
            this.panelSimple.Controls.Add(this.txtBoxBar);
            this.panelSimple.Controls.Add(this.txtBoxDate);
            this.panelSimple.Controls.Add(this.txtBoxCode);
            this.panelSimple.Controls.Add(this.txtBoxName);
            this.panelSimple.Location = new System.Drawing.Point(0, 3);
            this.panelSimple.Name = "panelSimple";
            this.panelSimple.Size = new System.Drawing.Size(837, 1081);
            this.panelSimple.TabIndex = 0;
            this.panelSimple.Paint += new System.Windows.Forms.PaintEventHandler(this.panelSimple_Paint);
            // 
            // dateValueTextBox
            // 
            this.dateValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dateValueTextBox.Font = new System.Drawing.Font("Gulim", 10F);
            this.dateValueTextBox.Location = new System.Drawing.Point(652, 100);
            this.dateValueTextBox.Name = "dateValueTextBox";
            this.dateValueTextBox.ReadOnly = true;
            this.dateValueTextBox.Size = new System.Drawing.Size(96, 16);
            this.dateValueTextBox.TabIndex = 37;
            this.dateValueTextBox.Text = "dateValueTextBox";
            // 
            // codeValueTextBox
            // 
            this.codeValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.codeValueTextBox.Font = new System.Drawing.Font("Gulim", 10F);
            this.codeValueTextBox.Location = new System.Drawing.Point(131, 101);
            this.codeValueTextBox.Name = "codeValueTextBox";
            this.codeValueTextBox.ReadOnly = true;
            this.codeValueTextBox.Size = new System.Drawing.Size(96, 16);
            this.codeValueTextBox.TabIndex = 36;
            this.codeValueTextBox.Text = "codeValueTextBox";
            // 
            // nameValueTextBox
            // 
            this.nameValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.nameValueTextBox.Font = new System.Drawing.Font("Gulim", 10F);
            this.nameValueTextBox.Location = new System.Drawing.Point(131, 74);
            this.nameValueTextBox.Name = "nameValueTextBox";
            this.nameValueTextBox.ReadOnly = true;
            this.nameValueTextBox.Size = new System.Drawing.Size(96, 16);
            this.nameValueTextBox.TabIndex = 35;
            this.nameValueTextBox.Text = "nameValueTextBox";
            // 
            // yarnUseValueTextBox
            // 
            this.yarnUseValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.yarnUseValueTextBox.Location = new System.Drawing.Point(575, 161);
            this.yarnUseValueTextBox.Multiline = true;
            this.yarnUseValueTextBox.Name = "yarnUseValueTextBox";
            this.yarnUseValueTextBox.ReadOnly = true;
            this.yarnUseValueTextBox.Size = new System.Drawing.Size(83, 216);
            this.yarnUseValueTextBox.TabIndex = 34;
            this.yarnUseValueTextBox.Text = "yarnUseValueTextBox";
            // 
            // yarnTotalValueTextBox
            // 
            this.yarnTotalValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.yarnTotalValueTextBox.Location = new System.Drawing.Point(753, 161);
            this.yarnTotalValueTextBox.Multiline = true;
            this.yarnTotalValueTextBox.Name = "yarnTotalValueTextBox";
            this.yarnTotalValueTextBox.ReadOnly = true;
            this.yarnTotalValueTextBox.Size = new System.Drawing.Size(69, 216);
            this.yarnTotalValueTextBox.TabIndex = 33;
            this.yarnTotalValueTextBox.Text = "yarnTotalValueTextBox";
            // 
            // yarnBeamValueTextBox
            // 
            this.yarnBeamValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.yarnBeamValueTextBox.Location = new System.Drawing.Point(664, 161);
            this.yarnBeamValueTextBox.Multiline = true;
            this.yarnBeamValueTextBox.Name = "yarnBeamValueTextBox";
            this.yarnBeamValueTextBox.ReadOnly = true;
            this.yarnBeamValueTextBox.Size = new System.Drawing.Size(74, 216);
            this.yarnBeamValueTextBox.TabIndex = 33;
            this.yarnBeamValueTextBox.Text = "yarnBeamValueTextBox";
            // 
            // yarnmmRACKValueTextBox
            // 
            this.yarnmmRACKValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.yarnmmRACKValueTextBox.Location = new System.Drawing.Point(489, 161);
            this.yarnmmRACKValueTextBox.Multiline = true;
            this.yarnmmRACKValueTextBox.Name = "yarnmmRACKValueTextBox";
            this.yarnmmRACKValueTextBox.ReadOnly = true;
            this.yarnmmRACKValueTextBox.Size = new System.Drawing.Size(80, 216);
            this.yarnmmRACKValueTextBox.TabIndex = 33;
            this.yarnmmRACKValueTextBox.Text = "yarnmmRACKValueTextBox";
            // 
            // yarnPercentValueTextBox
            // 
            this.yarnPercentValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.yarnPercentValueTextBox.Location = new System.Drawing.Point(405, 161);
            this.yarnPercentValueTextBox.Multiline = true;
            this.yarnPercentValueTextBox.Name = "yarnPercentValueTextBox";
            this.yarnPercentValueTextBox.ReadOnly = true;
            this.yarnPercentValueTextBox.Size = new System.Drawing.Size(78, 216);
            this.yarnPercentValueTextBox.TabIndex = 33;
            this.yarnPercentValueTextBox.Text = "yarnPercentValueTextBox";
            // 
            // yarnCodeValueTextBox
            // 
            this.yarnCodeValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.yarnCodeValueTextBox.Location = new System.Drawing.Point(319, 161);
            this.yarnCodeValueTextBox.Multiline = true;
            this.yarnCodeValueTextBox.Name = "yarnCodeValueTextBox";
            this.yarnCodeValueTextBox.ReadOnly = true;
            this.yarnCodeValueTextBox.Size = new System.Drawing.Size(80, 216);
            this.yarnCodeValueTextBox.TabIndex = 33;
            this.yarnCodeValueTextBox.Text = "yarnCodeValueTextBox";
            // 
            // yarnSpecValueTextBox
            // 
            this.yarnSpecValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.yarnSpecValueTextBox.Location = new System.Drawing.Point(237, 161);
            this.yarnSpecValueTextBox.Multiline = true;
            this.yarnSpecValueTextBox.Name = "yarnSpecValueTextBox";
            this.yarnSpecValueTextBox.ReadOnly = true;
            this.yarnSpecValueTextBox.Size = new System.Drawing.Size(76, 216);
            this.yarnSpecValueTextBox.TabIndex = 33;
            this.yarnSpecValueTextBox.Text = "yarnSpecValueTextBox";
            // 
            // yarnMakerValueTextBox
            // 
            this.yarnMakerValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.yarnMakerValueTextBox.Location = new System.Drawing.Point(158, 161);
            this.yarnMakerValueTextBox.Multiline = true;
            this.yarnMakerValueTextBox.Name = "yarnMakerValueTextBox";
            this.yarnMakerValueTextBox.ReadOnly = true;
            this.yarnMakerValueTextBox.Size = new System.Drawing.Size(60, 216);
            this.yarnMakerValueTextBox.TabIndex = 33;
            this.yarnMakerValueTextBox.Text = "yarnMakerValueTextBox";
            // 
            // yarnIDXValueTextBox
            // 
            this.yarnIDXValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.yarnIDXValueTextBox.Location = new System.Drawing.Point(80, 161);
            this.yarnIDXValueTextBox.Multiline = true;
            this.yarnIDXValueTextBox.Name = "yarnIDXValueTextBox";
            this.yarnIDXValueTextBox.ReadOnly = true;
            this.yarnIDXValueTextBox.Size = new System.Drawing.Size(72, 216);
            this.yarnIDXValueTextBox.TabIndex = 32;
            this.yarnIDXValueTextBox.Text = "yarnIDXValueTextBox";
            // 
            // fabricSimWeightValueTextBox
            // 
            this.fabricSimWeightValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fabricSimWeightValueTextBox.Location = new System.Drawing.Point(587, 447);
            this.fabricSimWeightValueTextBox.Multiline = true;
            this.fabricSimWeightValueTextBox.Name = "fabricSimWeightValueTextBox";
            this.fabricSimWeightValueTextBox.ReadOnly = true;
            this.fabricSimWeightValueTextBox.Size = new System.Drawing.Size(130, 18);
            this.fabricSimWeightValueTextBox.TabIndex = 31;
            this.fabricSimWeightValueTextBox.Text = "fabricSimWeightValueTextBox";
            this.fabricSimWeightValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // fabricRawWeightValueTextBox
            // 
            this.fabricRawWeightValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fabricRawWeightValueTextBox.Location = new System.Drawing.Point(587, 425);
            this.fabricRawWeightValueTextBox.Multiline = true;
            this.fabricRawWeightValueTextBox.Name = "fabricRawWeightValueTextBox";
            this.fabricRawWeightValueTextBox.ReadOnly = true;
            this.fabricRawWeightValueTextBox.Size = new System.Drawing.Size(130, 18);
            this.fabricRawWeightValueTextBox.TabIndex = 31;
            this.fabricRawWeightValueTextBox.Text = "fabricRawWeightWidthValueTextBox";
            this.fabricRawWeightValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // fabricSimWidthValueTextBox
            // 
            this.fabricSimWidthValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fabricSimWidthValueTextBox.Location = new System.Drawing.Point(441, 449);
            this.fabricSimWidthValueTextBox.Multiline = true;
            this.fabricSimWidthValueTextBox.Name = "fabricSimWidthValueTextBox";
            this.fabricSimWidthValueTextBox.ReadOnly = true;
            this.fabricSimWidthValueTextBox.Size = new System.Drawing.Size(128, 18);
            this.fabricSimWidthValueTextBox.TabIndex = 31;
            this.fabricSimWidthValueTextBox.Text = "fabricSimWidthValueTextBox";
            this.fabricSimWidthValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // fabricRawWidthValueTextBox
            // 
            this.fabricRawWidthValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fabricRawWidthValueTextBox.Location = new System.Drawing.Point(441, 425);
            this.fabricRawWidthValueTextBox.Multiline = true;
            this.fabricRawWidthValueTextBox.Name = "fabricRawWidthValueTextBox";
            this.fabricRawWidthValueTextBox.ReadOnly = true;
            this.fabricRawWidthValueTextBox.Size = new System.Drawing.Size(128, 18);
            this.fabricRawWidthValueTextBox.TabIndex = 31;
            this.fabricRawWidthValueTextBox.Text = "fabricRawWidthValueTextBox";
            this.fabricRawWidthValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // fabricSimCPIValueTextBox
            // 
            this.fabricSimCPIValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fabricSimCPIValueTextBox.Location = new System.Drawing.Point(298, 447);
            this.fabricSimCPIValueTextBox.Multiline = true;
            this.fabricSimCPIValueTextBox.Name = "fabricSimCPIValueTextBox";
            this.fabricSimCPIValueTextBox.ReadOnly = true;
            this.fabricSimCPIValueTextBox.Size = new System.Drawing.Size(102, 18);
            this.fabricSimCPIValueTextBox.TabIndex = 31;
            this.fabricSimCPIValueTextBox.Text = "fabricSimCPIValueTextBox";
            this.fabricSimCPIValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox21
            // 
            this.textBox21.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox21.Location = new System.Drawing.Point(67, 760);
            this.textBox21.Multiline = true;
            this.textBox21.Name = "textBox21";
            this.textBox21.ReadOnly = true;
            this.textBox21.Size = new System.Drawing.Size(715, 18);
            this.textBox21.TabIndex = 31;
            this.textBox21.Text = "21";
            // 
            // machineNameValueTextBox
            // 
            this.machineNameValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.machineNameValueTextBox.Location = new System.Drawing.Point(177, 492);
            this.machineNameValueTextBox.Multiline = true;
            this.machineNameValueTextBox.Name = "machineNameValueTextBox";
            this.machineNameValueTextBox.ReadOnly = true;
            this.machineNameValueTextBox.Size = new System.Drawing.Size(490, 18);
            this.machineNameValueTextBox.TabIndex = 31;
            this.machineNameValueTextBox.Text = "machineNameValueTextBox";
            // 
            // quotaDayValueTextBox
            // 
            this.quotaDayValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.quotaDayValueTextBox.Location = new System.Drawing.Point(177, 470);
            this.quotaDayValueTextBox.Multiline = true;
            this.quotaDayValueTextBox.Name = "quotaDayValueTextBox";
            this.quotaDayValueTextBox.ReadOnly = true;
            this.quotaDayValueTextBox.Size = new System.Drawing.Size(490, 18);
            this.quotaDayValueTextBox.TabIndex = 31;
            this.quotaDayValueTextBox.Text = "quotaDayValueTextBox";
            // 
            // fabricSimWPIValueTextBox
            // 
            this.fabricSimWPIValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fabricSimWPIValueTextBox.Location = new System.Drawing.Point(158, 448);
            this.fabricSimWPIValueTextBox.Multiline = true;
            this.fabricSimWPIValueTextBox.Name = "fabricSimWPIValueTextBox";
            this.fabricSimWPIValueTextBox.ReadOnly = true;
            this.fabricSimWPIValueTextBox.Size = new System.Drawing.Size(102, 18);
            this.fabricSimWPIValueTextBox.TabIndex = 31;
            this.fabricSimWPIValueTextBox.Text = "fabricSimWPIValueTextBox";
            this.fabricSimWPIValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // fabricRawCPIValueTextBox
            // 
            this.fabricRawCPIValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fabricRawCPIValueTextBox.Location = new System.Drawing.Point(297, 425);
            this.fabricRawCPIValueTextBox.Multiline = true;
            this.fabricRawCPIValueTextBox.Name = "fabricRawCPIValueTextBox";
            this.fabricRawCPIValueTextBox.ReadOnly = true;
            this.fabricRawCPIValueTextBox.Size = new System.Drawing.Size(102, 18);
            this.fabricRawCPIValueTextBox.TabIndex = 31;
            this.fabricRawCPIValueTextBox.Text = "fabricRawCPIValueTextBox";
            this.fabricRawCPIValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // fabricRawWPIValueTextBox
            // 
            this.fabricRawWPIValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.fabricRawWPIValueTextBox.Location = new System.Drawing.Point(158, 424);
            this.fabricRawWPIValueTextBox.Multiline = true;
            this.fabricRawWPIValueTextBox.Name = "fabricRawWPIValueTextBox";
            this.fabricRawWPIValueTextBox.ReadOnly = true;
            this.fabricRawWPIValueTextBox.Size = new System.Drawing.Size(102, 18);
            this.fabricRawWPIValueTextBox.TabIndex = 31;
            this.fabricRawWPIValueTextBox.Text = "fabricRawWPIValueTextBox";
            this.fabricRawWPIValueTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // yarnBarValueTextBox
            // 
            this.yarnBarValueTextBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.yarnBarValueTextBox.Location = new System.Drawing.Point(13, 161);
            this.yarnBarValueTextBox.Multiline = true;
            this.yarnBarValueTextBox.Name = "yarnBarValueTextBox";
            this.yarnBarValueTextBox.ReadOnly = true;
            this.yarnBarValueTextBox.Size = new System.Drawing.Size(48, 216);
            this.yarnBarValueTextBox.TabIndex = 31;
            this.yarnBarValueTextBox.Text = "yarnBarValueTextBox";
            // 
            // txtBoxRAW
            // 
            this.txtBoxRAW.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.txtBoxRAW.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxRAW.Font = new System.Drawing.Font("Gulim", 10F);
            this.txtBoxRAW.Location = new System.Drawing.Point(13, 424);
            this.txtBoxRAW.Name = "txtBoxRAW";
            this.txtBoxRAW.ReadOnly = true;
            this.txtBoxRAW.Size = new System.Drawing.Size(48, 16);
            this.txtBoxRAW.TabIndex = 30;
            this.txtBoxRAW.Text = "RAW";
            this.txtBoxRAW.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBoxSIMULATED
            // 
            this.txtBoxSIMULATED.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(221)))), ((int)(((byte)(221)))));
            this.txtBoxSIMULATED.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxSIMULATED.Font = new System.Drawing.Font("Gulim", 10F);
            this.txtBoxSIMULATED.Location = new System.Drawing.Point(13, 447);
            this.txtBoxSIMULATED.Name = "txtBoxSIMULATED";
            this.txtBoxSIMULATED.ReadOnly = true;
            this.txtBoxSIMULATED.Size = new System.Drawing.Size(78, 16);
            this.txtBoxSIMULATED.TabIndex = 29;
            this.txtBoxSIMULATED.Text = "SIMULATED";
            this.txtBoxSIMULATED.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBoxTitle
            // 
            this.txtBoxTitle.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxTitle.Font = new System.Drawing.Font("Gulim", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.txtBoxTitle.Location = new System.Drawing.Point(17, 11);
            this.txtBoxTitle.Name = "txtBoxTitle";
            this.txtBoxTitle.ReadOnly = true;
            this.txtBoxTitle.Size = new System.Drawing.Size(805, 32);
            this.txtBoxTitle.TabIndex = 0;
            this.txtBoxTitle.Text = "TITLE";
            this.txtBoxTitle.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBoxZoom
            // 
            this.txtBoxZoom.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxZoom.Font = new System.Drawing.Font("Gulim", 10F);
            this.txtBoxZoom.Location = new System.Drawing.Point(536, 804);
            this.txtBoxZoom.Name = "txtBoxZoom";
            this.txtBoxZoom.ReadOnly = true;
            this.txtBoxZoom.Size = new System.Drawing.Size(65, 16);
            this.txtBoxZoom.TabIndex = 28;
            this.txtBoxZoom.Text = "Zoom";
            // 
            // txtBoxNote
            // 
            this.txtBoxNote.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxNote.Font = new System.Drawing.Font("Gulim", 10F);
            this.txtBoxNote.Location = new System.Drawing.Point(25, 759);
            this.txtBoxNote.Name = "txtBoxNote";
            this.txtBoxNote.ReadOnly = true;
            this.txtBoxNote.Size = new System.Drawing.Size(36, 16);
            this.txtBoxNote.TabIndex = 27;
            this.txtBoxNote.Text = "Note";
            // 
            // txtBoxDesign
            // 
            this.txtBoxDesign.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxDesign.Font = new System.Drawing.Font("Gulim", 10F);
            this.txtBoxDesign.Location = new System.Drawing.Point(25, 804);
            this.txtBoxDesign.Name = "txtBoxDesign";
            this.txtBoxDesign.ReadOnly = true;
            this.txtBoxDesign.Size = new System.Drawing.Size(65, 16);
            this.txtBoxDesign.TabIndex = 26;
            this.txtBoxDesign.Text = "Design";
            // 
            // txtBoxArrGB
            // 
            this.txtBoxArrGB.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxArrGB.Font = new System.Drawing.Font("Gulim", 10F);
            this.txtBoxArrGB.Location = new System.Drawing.Point(25, 638);
            this.txtBoxArrGB.Multiline = true;
            this.txtBoxArrGB.Name = "txtBoxArrGB";
            this.txtBoxArrGB.ReadOnly = true;
            this.txtBoxArrGB.Size = new System.Drawing.Size(757, 115);
            this.txtBoxArrGB.TabIndex = 25;
            this.txtBoxArrGB.Text = "GB arr";
            // 
            // txtBoxArray
            // 
            this.txtBoxArray.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxArray.Font = new System.Drawing.Font("Gulim", 10F);
            this.txtBoxArray.Location = new System.Drawing.Point(25, 616);
            this.txtBoxArray.Name = "txtBoxArray";
            this.txtBoxArray.ReadOnly = true;
            this.txtBoxArray.Size = new System.Drawing.Size(36, 16);
            this.txtBoxArray.TabIndex = 24;
            this.txtBoxArray.Text = "Array";
            this.txtBoxArray.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBoxGBCourse
            // 
            this.txtBoxGBCourse.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxGBCourse.Font = new System.Drawing.Font("Gulim", 10F);
            this.txtBoxGBCourse.Location = new System.Drawing.Point(25, 516);
            this.txtBoxGBCourse.Multiline = true;
            this.txtBoxGBCourse.Name = "txtBoxGBCourse";
            this.txtBoxGBCourse.ReadOnly = true;
            this.txtBoxGBCourse.Size = new System.Drawing.Size(747, 94);
            this.txtBoxGBCourse.TabIndex = 23;
            this.txtBoxGBCourse.Text = "GB Course";
            // 
            // txtBoxMACHINE
            // 
            this.txtBoxMACHINE.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxMACHINE.Font = new System.Drawing.Font("Gulim", 10F);
            this.txtBoxMACHINE.Location = new System.Drawing.Point(13, 494);
            this.txtBoxMACHINE.Name = "txtBoxMACHINE";
            this.txtBoxMACHINE.ReadOnly = true;
            this.txtBoxMACHINE.Size = new System.Drawing.Size(158, 16);
            this.txtBoxMACHINE.TabIndex = 22;
            this.txtBoxMACHINE.Text = "MACHINE NAME ";
            // 
            // txtBoxQUOTA
            // 
            this.txtBoxQUOTA.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxQUOTA.Font = new System.Drawing.Font("Gulim", 10F);
            this.txtBoxQUOTA.Location = new System.Drawing.Point(13, 472);
            this.txtBoxQUOTA.Name = "txtBoxQUOTA";
            this.txtBoxQUOTA.ReadOnly = true;
            this.txtBoxQUOTA.Size = new System.Drawing.Size(158, 16);
            this.txtBoxQUOTA.TabIndex = 21;
            this.txtBoxQUOTA.Text = "QUOTA/DAY ";
            // 
            // txtBoxWeight
            // 
            this.txtBoxWeight.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.txtBoxWeight.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxWeight.Font = new System.Drawing.Font("Gulim", 10F);
            this.txtBoxWeight.Location = new System.Drawing.Point(587, 400);
            this.txtBoxWeight.Name = "txtBoxWeight";
            this.txtBoxWeight.ReadOnly = true;
            this.txtBoxWeight.Size = new System.Drawing.Size(130, 16);
            this.txtBoxWeight.TabIndex = 20;
            this.txtBoxWeight.Text = "Weight/Width";
            this.txtBoxWeight.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBoxWidth
            // 
            this.txtBoxWidth.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.txtBoxWidth.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxWidth.Font = new System.Drawing.Font("Gulim", 10F);
            this.txtBoxWidth.Location = new System.Drawing.Point(489, 400);
            this.txtBoxWidth.Name = "txtBoxWidth";
            this.txtBoxWidth.ReadOnly = true;
            this.txtBoxWidth.Size = new System.Drawing.Size(48, 16);
            this.txtBoxWidth.TabIndex = 19;
            this.txtBoxWidth.Text = "Width";
            this.txtBoxWidth.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBoxCPI
            // 
            this.txtBoxCPI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.txtBoxCPI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxCPI.Font = new System.Drawing.Font("Gulim", 10F);
            this.txtBoxCPI.Location = new System.Drawing.Point(340, 400);
            this.txtBoxCPI.Name = "txtBoxCPI";
            this.txtBoxCPI.ReadOnly = true;
            this.txtBoxCPI.Size = new System.Drawing.Size(48, 16);
            this.txtBoxCPI.TabIndex = 18;
            this.txtBoxCPI.Text = "CPI";
            this.txtBoxCPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBoxWPI
            // 
            this.txtBoxWPI.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.txtBoxWPI.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxWPI.Font = new System.Drawing.Font("Gulim", 10F);
            this.txtBoxWPI.Location = new System.Drawing.Point(201, 400);
            this.txtBoxWPI.Name = "txtBoxWPI";
            this.txtBoxWPI.ReadOnly = true;
            this.txtBoxWPI.Size = new System.Drawing.Size(48, 16);
            this.txtBoxWPI.TabIndex = 17;
            this.txtBoxWPI.Text = "WPI";
            this.txtBoxWPI.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBoxFabric
            // 
            this.txtBoxFabric.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.txtBoxFabric.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxFabric.Font = new System.Drawing.Font("Gulim", 10F);
            this.txtBoxFabric.Location = new System.Drawing.Point(13, 400);
            this.txtBoxFabric.Name = "txtBoxFabric";
            this.txtBoxFabric.ReadOnly = true;
            this.txtBoxFabric.Size = new System.Drawing.Size(48, 16);
            this.txtBoxFabric.TabIndex = 16;
            this.txtBoxFabric.Text = "Fabric";
            this.txtBoxFabric.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxUse
            // 
            this.textBoxUse.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.textBoxUse.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxUse.Font = new System.Drawing.Font("Gulim", 10F);
            this.textBoxUse.Location = new System.Drawing.Point(598, 139);
            this.textBoxUse.Name = "textBoxUse";
            this.textBoxUse.ReadOnly = true;
            this.textBoxUse.Size = new System.Drawing.Size(36, 16);
            this.textBoxUse.TabIndex = 15;
            this.textBoxUse.Text = "USE";
            this.textBoxUse.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBoxBEAM
            // 
            this.txtBoxBEAM.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.txtBoxBEAM.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxBEAM.Font = new System.Drawing.Font("Gulim", 10F);
            this.txtBoxBEAM.Location = new System.Drawing.Point(684, 139);
            this.txtBoxBEAM.Name = "txtBoxBEAM";
            this.txtBoxBEAM.ReadOnly = true;
            this.txtBoxBEAM.Size = new System.Drawing.Size(36, 16);
            this.txtBoxBEAM.TabIndex = 14;
            this.txtBoxBEAM.Text = "BEAM";
            this.txtBoxBEAM.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBoxYarnCode
            // 
            this.textBoxYarnCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.textBoxYarnCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxYarnCode.Font = new System.Drawing.Font("Gulim", 10F);
            this.textBoxYarnCode.Location = new System.Drawing.Point(318, 139);
            this.textBoxYarnCode.Name = "textBoxYarnCode";
            this.textBoxYarnCode.ReadOnly = true;
            this.textBoxYarnCode.Size = new System.Drawing.Size(70, 16);
            this.textBoxYarnCode.TabIndex = 13;
            this.textBoxYarnCode.Text = "CODE";
            this.textBoxYarnCode.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBoxTOTAL
            // 
            this.txtBoxTOTAL.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.txtBoxTOTAL.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxTOTAL.Font = new System.Drawing.Font("Gulim", 10F);
            this.txtBoxTOTAL.Location = new System.Drawing.Point(765, 139);
            this.txtBoxTOTAL.Name = "txtBoxTOTAL";
            this.txtBoxTOTAL.ReadOnly = true;
            this.txtBoxTOTAL.Size = new System.Drawing.Size(46, 16);
            this.txtBoxTOTAL.TabIndex = 12;
            this.txtBoxTOTAL.Text = "TOTAL";
            this.txtBoxTOTAL.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBoxmmRack
            // 
            this.txtBoxmmRack.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.txtBoxmmRack.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxmmRack.Font = new System.Drawing.Font("Gulim", 10F);
            this.txtBoxmmRack.Location = new System.Drawing.Point(489, 139);
            this.txtBoxmmRack.Name = "txtBoxmmRack";
            this.txtBoxmmRack.ReadOnly = true;
            this.txtBoxmmRack.Size = new System.Drawing.Size(80, 16);
            this.txtBoxmmRack.TabIndex = 11;
            this.txtBoxmmRack.Text = "mm/RACK";
            this.txtBoxmmRack.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBoxPercent
            // 
            this.txtBoxPercent.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.txtBoxPercent.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxPercent.Font = new System.Drawing.Font("Gulim", 10F);
            this.txtBoxPercent.Location = new System.Drawing.Point(405, 139);
            this.txtBoxPercent.Name = "txtBoxPercent";
            this.txtBoxPercent.ReadOnly = true;
            this.txtBoxPercent.Size = new System.Drawing.Size(58, 16);
            this.txtBoxPercent.TabIndex = 10;
            this.txtBoxPercent.Text = "%";
            this.txtBoxPercent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBoxSPEC
            // 
            this.txtBoxSPEC.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.txtBoxSPEC.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxSPEC.Font = new System.Drawing.Font("Gulim", 10F);
            this.txtBoxSPEC.Location = new System.Drawing.Point(237, 139);
            this.txtBoxSPEC.Name = "txtBoxSPEC";
            this.txtBoxSPEC.ReadOnly = true;
            this.txtBoxSPEC.Size = new System.Drawing.Size(76, 16);
            this.txtBoxSPEC.TabIndex = 8;
            this.txtBoxSPEC.Text = "SPEC.";
            this.txtBoxSPEC.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBoxMaker
            // 
            this.txtBoxMaker.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.txtBoxMaker.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxMaker.Font = new System.Drawing.Font("Gulim", 10F);
            this.txtBoxMaker.Location = new System.Drawing.Point(158, 139);
            this.txtBoxMaker.Name = "txtBoxMaker";
            this.txtBoxMaker.ReadOnly = true;
            this.txtBoxMaker.Size = new System.Drawing.Size(53, 16);
            this.txtBoxMaker.TabIndex = 7;
            this.txtBoxMaker.Text = "MAKER";
            this.txtBoxMaker.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBoxIDX
            // 
            this.txtBoxIDX.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.txtBoxIDX.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxIDX.Font = new System.Drawing.Font("Gulim", 10F);
            this.txtBoxIDX.Location = new System.Drawing.Point(85, 139);
            this.txtBoxIDX.Name = "txtBoxIDX";
            this.txtBoxIDX.ReadOnly = true;
            this.txtBoxIDX.Size = new System.Drawing.Size(36, 16);
            this.txtBoxIDX.TabIndex = 6;
            this.txtBoxIDX.Text = "IDX";
            this.txtBoxIDX.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBoxBar
            // 
            this.txtBoxBar.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.txtBoxBar.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxBar.Font = new System.Drawing.Font("Gulim", 10F);
            this.txtBoxBar.Location = new System.Drawing.Point(13, 139);
            this.txtBoxBar.Multiline = true;
            this.txtBoxBar.Name = "txtBoxBar";
            this.txtBoxBar.ReadOnly = true;
            this.txtBoxBar.Size = new System.Drawing.Size(36, 16);
            this.txtBoxBar.TabIndex = 5;
            this.txtBoxBar.Text = "BAR";
            this.txtBoxBar.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // txtBoxDate
            // 
            this.txtBoxDate.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.txtBoxDate.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxDate.Font = new System.Drawing.Font("Gulim", 10F);
            this.txtBoxDate.Location = new System.Drawing.Point(545, 101);
            this.txtBoxDate.Name = "txtBoxDate";
            this.txtBoxDate.ReadOnly = true;
            this.txtBoxDate.Size = new System.Drawing.Size(82, 16);
            this.txtBoxDate.TabIndex = 4;
            this.txtBoxDate.Text = "DATE";
            // 
            // txtBoxCode
            // 
            this.txtBoxCode.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.txtBoxCode.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxCode.Font = new System.Drawing.Font("Gulim", 10F);
            this.txtBoxCode.Location = new System.Drawing.Point(17, 100);
            this.txtBoxCode.Name = "txtBoxCode";
            this.txtBoxCode.ReadOnly = true;
            this.txtBoxCode.Size = new System.Drawing.Size(96, 16);
            this.txtBoxCode.TabIndex = 3;
            this.txtBoxCode.Text = "CODE";
            // 
            // txtBoxName
            // 
            this.txtBoxName.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.txtBoxName.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtBoxName.Font = new System.Drawing.Font("Gulim", 10F);
            this.txtBoxName.Location = new System.Drawing.Point(17, 74);
            this.txtBoxName.Name = "txtBoxName";
            this.txtBoxName.ReadOnly = true;
            this.txtBoxName.Size = new System.Drawing.Size(96, 16);
            this.txtBoxName.TabIndex = 2;
            this.txtBoxName.Text = "NAME";
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.panelLandscape);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(1290, 1053);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "LandScape";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // panelLandscape
            // 
            this.panelLandscape.BackgroundImage = global::TexTricot.Properties.Resources.table_1;
            this.panelLandscape.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.panelLandscape.Controls.Add(this.textBox_24_8);
            this.panelLandscape.Controls.Add(this.textBox_24_7);
            this.panelLandscape.Controls.Add(this.textBox_23_8);
            this.panelLandscape.Controls.Add(this.textBox_23_7);
            this.panelLandscape.Controls.Add(this.textBox_22_8);
            this.panelLandscape.Controls.Add(this.textBox_22_7);
            this.panelLandscape.Controls.Add(this.textBox_21_8);
            this.panelLandscape.Controls.Add(this.textBox_21_7);
            this.panelLandscape.Controls.Add(this.textBox_20_8);
            this.panelLandscape.Controls.Add(this.textBox_20_7);
            this.panelLandscape.Controls.Add(this.textBox_19_8);
            this.panelLandscape.Controls.Add(this.textBox_19_7);
            this.panelLandscape.Controls.Add(this.textBox_18_8);
            this.panelLandscape.Controls.Add(this.textBox_18_7);
            this.panelLandscape.Controls.Add(this.textBox_15_1);
            this.panelLandscape.Controls.Add(this.textBox_14_7);
            this.panelLandscape.Controls.Add(this.textBox_13_7);
            this.panelLandscape.Controls.Add(this.textBox_12_7);
            this.panelLandscape.Controls.Add(this.textBox_24_6);
            this.panelLandscape.Controls.Add(this.textBox_11_7);
            this.panelLandscape.Controls.Add(this.textBox_23_6);
            this.panelLandscape.Controls.Add(this.textBox_10_7);
            this.panelLandscape.Controls.Add(this.textBox_25_6);
            this.panelLandscape.Controls.Add(this.textBox_22_6);
            this.panelLandscape.Controls.Add(this.textBox_9_7);
            this.panelLandscape.Controls.Add(this.textBox_21_6);
            this.panelLandscape.Controls.Add(this.textBox_7_8);
            this.panelLandscape.Controls.Add(this.textBox_20_6);
            this.panelLandscape.Controls.Add(this.textBox_7_7);
            this.panelLandscape.Controls.Add(this.textBox_19_6);
            this.panelLandscape.Controls.Add(this.textBox_6_8);
            this.panelLandscape.Controls.Add(this.textBox_18_6);
            this.panelLandscape.Controls.Add(this.textBox_14_6);
            this.panelLandscape.Controls.Add(this.textBox_24_5);
            this.panelLandscape.Controls.Add(this.textBox_23_5);
            this.panelLandscape.Controls.Add(this.textBox_25_5);
            this.panelLandscape.Controls.Add(this.textBox_13_6);
            this.panelLandscape.Controls.Add(this.textBox_22_5);
            this.panelLandscape.Controls.Add(this.textBox_12_6);
            this.panelLandscape.Controls.Add(this.textBox_21_5);
            this.panelLandscape.Controls.Add(this.textBox_11_6);
            this.panelLandscape.Controls.Add(this.textBox_20_5);
            this.panelLandscape.Controls.Add(this.textBox_10_6);
            this.panelLandscape.Controls.Add(this.textBox_19_5);
            this.panelLandscape.Controls.Add(this.textBox_9_6);
            this.panelLandscape.Controls.Add(this.textBox_18_5);
            this.panelLandscape.Controls.Add(this.textBox_7_6);
            this.panelLandscape.Controls.Add(this.textBox_14_5);
            this.panelLandscape.Controls.Add(this.textBox_13_5);
            this.panelLandscape.Controls.Add(this.textBox_23_4);
            this.panelLandscape.Controls.Add(this.textBox_25_4);
            this.panelLandscape.Controls.Add(this.textBox_12_5);
            this.panelLandscape.Controls.Add(this.textBox_22_4);
            this.panelLandscape.Controls.Add(this.textBox_11_5);
            this.panelLandscape.Controls.Add(this.textBox_21_4);
            this.panelLandscape.Controls.Add(this.textBox_10_5);
            this.panelLandscape.Controls.Add(this.textBox_20_4);
            this.panelLandscape.Controls.Add(this.textBox_9_5);
            this.panelLandscape.Controls.Add(this.textBox_19_4);
            this.panelLandscape.Controls.Add(this.textBox_6_7);
            this.panelLandscape.Controls.Add(this.textBox_18_4);
            this.panelLandscape.Controls.Add(this.textBox_23_3);
            this.panelLandscape.Controls.Add(this.textBox_25_3);
            this.panelLandscape.Controls.Add(this.textBox_7_5);
            this.panelLandscape.Controls.Add(this.textBox_22_3);
            this.panelLandscape.Controls.Add(this.textBox_14_4);
            this.panelLandscape.Controls.Add(this.textBox_21_3);
            this.panelLandscape.Controls.Add(this.textBox_13_4);
            this.panelLandscape.Controls.Add(this.textBox_20_3);
            this.panelLandscape.Controls.Add(this.textBox_12_4);
            this.panelLandscape.Controls.Add(this.textBox_19_3);
            this.panelLandscape.Controls.Add(this.textBox_11_4);
            this.panelLandscape.Controls.Add(this.textBox_18_3);
            this.panelLandscape.Controls.Add(this.textBox_10_4);
            this.panelLandscape.Controls.Add(this.textBox_14_3);
            this.panelLandscape.Controls.Add(this.textBox_23_2);
            this.panelLandscape.Controls.Add(this.textBox_25_2);
            this.panelLandscape.Controls.Add(this.textBox_9_4);
            this.panelLandscape.Controls.Add(this.textBox_22_2);
            this.panelLandscape.Controls.Add(this.textBox_13_3);
            this.panelLandscape.Controls.Add(this.textBox_21_2);
            this.panelLandscape.Controls.Add(this.textBox_6_6);
            this.panelLandscape.Controls.Add(this.textBox_20_2);
            this.panelLandscape.Controls.Add(this.textBox_12_3);
            this.panelLandscape.Controls.Add(this.textBox_19_2);
            this.panelLandscape.Controls.Add(this.textBox_7_4);
            this.panelLandscape.Controls.Add(this.textBox_18_2);
            this.panelLandscape.Controls.Add(this.textBox_11_3);
            this.panelLandscape.Controls.Add(this.textBox_14_2);
            this.panelLandscape.Controls.Add(this.textBox_10_3);
            this.panelLandscape.Controls.Add(this.textBox_23_1);
            this.panelLandscape.Controls.Add(this.textBox_25_1);
            this.panelLandscape.Controls.Add(this.textBox_13_2);
            this.panelLandscape.Controls.Add(this.textBox_22_1);
            this.panelLandscape.Controls.Add(this.textBox_9_3);
            this.panelLandscape.Controls.Add(this.textBox_21_1);
            this.panelLandscape.Controls.Add(this.textBox_12_2);
            this.panelLandscape.Controls.Add(this.textBox_20_1);
            this.panelLandscape.Controls.Add(this.textBox_6_5);
            this.panelLandscape.Controls.Add(this.textBox_19_1);
            this.panelLandscape.Controls.Add(this.textBox_11_2);
            this.panelLandscape.Controls.Add(this.textBox_18_1);
            this.panelLandscape.Controls.Add(this.textBox_7_3);
            this.panelLandscape.Controls.Add(this.textBox_14_1);
            this.panelLandscape.Controls.Add(this.textBox_10_2);
            this.panelLandscape.Controls.Add(this.textBox_13_1);
            this.panelLandscape.Controls.Add(this.textBox_9_2);
            this.panelLandscape.Controls.Add(this.textBox_12_1);
            this.panelLandscape.Controls.Add(this.textBox_6_4);
            this.panelLandscape.Controls.Add(this.textBox_11_1);
            this.panelLandscape.Controls.Add(this.textBox_7_2);
            this.panelLandscape.Controls.Add(this.textBox_10_1);
            this.panelLandscape.Controls.Add(this.textBox_9_1);
            this.panelLandscape.Controls.Add(this.textBox_6_3);
            this.panelLandscape.Controls.Add(this.textBox_7_1);
            this.panelLandscape.Controls.Add(this.textBox_6_2);
            this.panelLandscape.Controls.Add(this.textBox_6_1);
            this.panelLandscape.Controls.Add(this.textBox_2_8);
            this.panelLandscape.Controls.Add(this.textBox_2_6);
            this.panelLandscape.Controls.Add(this.textBox_3_6);
            this.panelLandscape.Controls.Add(this.textBox_2_5);
            this.panelLandscape.Controls.Add(this.textBox_3_5);
            this.panelLandscape.Controls.Add(this.textBox_2_7);
            this.panelLandscape.Controls.Add(this.textBox_2_4);
            this.panelLandscape.Controls.Add(this.textBox_3__7);
            this.panelLandscape.Controls.Add(this.textBox_3_4);
            this.panelLandscape.Controls.Add(this.textBox_2_2);
            this.panelLandscape.Controls.Add(this.textBox_2_1);
            this.panelLandscape.Controls.Add(this.landscapeDailyProdtxtBox);
            this.panelLandscape.Controls.Add(this.landscapeNumWeavingtxtBox);
            this.panelLandscape.Controls.Add(this.landscapeEfficiencytxtBox);
            this.panelLandscape.Controls.Add(this.landscapeWeavingTimetxtBox);
            this.panelLandscape.Controls.Add(this.landscapeCourseDensity_1txtBox);
            this.panelLandscape.Controls.Add(this.landscapeRPM_1txtBox);
            this.panelLandscape.Controls.Add(this.landscapeDailytxtBox);
            this.panelLandscape.Controls.Add(this.landscapeRequiretxtBox);
            this.panelLandscape.Controls.Add(this.landscapeHorntxtBox);
            this.panelLandscape.Controls.Add(this.landscapeBARbyWeighttxtBox);
            this.panelLandscape.Controls.Add(this.landscapeDENIERtxtBox);
            this.panelLandscape.Controls.Add(this.landscapeTotalLinetxtBox);
            this.panelLandscape.Controls.Add(this.landscapeRACKtxtBox);
            this.panelLandscape.Controls.Add(this.landscapeCourseDentxtBox);
            this.panelLandscape.Controls.Add(this.landscapeBAR_1txtBox);
            this.panelLandscape.Controls.Add(this.landscapeBarRatiotxtBox);
            this.panelLandscape.Controls.Add(this.landscapeMemotxtBox);
            this.panelLandscape.Controls.Add(this.landscapeGrouptxtBox);
            this.panelLandscape.Controls.Add(this.landscapeArrangetxtBox);
            this.panelLandscape.Controls.Add(this.landscapeLOTNOtxtBox);
            this.panelLandscape.Controls.Add(this.landscapeDresstxtBox);
            this.panelLandscape.Controls.Add(this.landscapeNumLinetxtBox);
            this.panelLandscape.Controls.Add(this.landscapeYarntxtBox);
            this.panelLandscape.Controls.Add(this.landscapeBARtxtBox);
            this.panelLandscape.Controls.Add(this.landscapeWeavingtxtBox);
            this.panelLandscape.Controls.Add(this.landscapeTotalWeighttxtBox);
            this.panelLandscape.Controls.Add(this.landscapeCutYardtxtBox);
            this.panelLandscape.Controls.Add(this.landscapeWeight_1txtBox);
            this.panelLandscape.Controls.Add(this.landscapeDensitytxtBox);
            this.panelLandscape.Controls.Add(this.landscapeRPMtxtBox);
            this.panelLandscape.Controls.Add(this.landscapeGreyWidthtxtBox);
            this.panelLandscape.Controls.Add(this.landscapeMachinetxtBox);
            this.panelLandscape.Controls.Add(this.landscapeSpecifictxtBox);
            this.panelLandscape.Controls.Add(this.landscapeGreytxtBox);
            this.panelLandscape.Controls.Add(this.landscapeAxistxtBox);
            this.panelLandscape.Controls.Add(this.landscapeCoursetxtBox);
            this.panelLandscape.Controls.Add(this.landscapeWeighttxtBox);
            this.panelLandscape.Controls.Add(this.landscapeGaugetxtBox);
            this.panelLandscape.Controls.Add(this.landscapeWidthtxtBox);
            this.panelLandscape.Controls.Add(this.landscapeProcesstxtBox);
            this.panelLandscape.Controls.Add(this.landscapePiecetxtBox);
            this.panelLandscape.Controls.Add(this.landscapeSpecimentxtBox);
            this.panelLandscape.Controls.Add(this.landscapeTesttxtBox);
            this.panelLandscape.Controls.Add(this.landscapeProducttxtBox);
            this.panelLandscape.Controls.Add(this.landscapeTitletxtBox);
            this.panelLandscape.Location = new System.Drawing.Point(6, 3);
            this.panelLandscape.Name = "panelLandscape";
            this.panelLandscape.Size = new System.Drawing.Size(1281, 811);
            this.panelLandscape.TabIndex = 0;
            this.panelLandscape.Paint += new System.Windows.Forms.PaintEventHandler(this.panelLandscape_Paint);
            // 
            // textBox_24_8
            // 
            this.textBox_24_8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_24_8.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_24_8.Location = new System.Drawing.Point(1014, 729);
            this.textBox_24_8.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_24_8.Name = "textBox_24_8";
            this.textBox_24_8.Size = new System.Drawing.Size(122, 15);
            this.textBox_24_8.TabIndex = 57;
            // 
            // textBox_24_7
            // 
            this.textBox_24_7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_24_7.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_24_7.Location = new System.Drawing.Point(875, 729);
            this.textBox_24_7.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_24_7.Name = "textBox_24_7";
            this.textBox_24_7.Size = new System.Drawing.Size(122, 15);
            this.textBox_24_7.TabIndex = 56;
            // 
            // textBox_23_8
            // 
            this.textBox_23_8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_23_8.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_23_8.Location = new System.Drawing.Point(1014, 702);
            this.textBox_23_8.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_23_8.Name = "textBox_23_8";
            this.textBox_23_8.Size = new System.Drawing.Size(122, 15);
            this.textBox_23_8.TabIndex = 57;
            // 
            // textBox_23_7
            // 
            this.textBox_23_7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_23_7.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_23_7.Location = new System.Drawing.Point(875, 702);
            this.textBox_23_7.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_23_7.Name = "textBox_23_7";
            this.textBox_23_7.Size = new System.Drawing.Size(122, 15);
            this.textBox_23_7.TabIndex = 56;
            // 
            // textBox_22_8
            // 
            this.textBox_22_8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_22_8.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_22_8.Location = new System.Drawing.Point(1014, 678);
            this.textBox_22_8.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_22_8.Name = "textBox_22_8";
            this.textBox_22_8.Size = new System.Drawing.Size(122, 15);
            this.textBox_22_8.TabIndex = 57;
            // 
            // textBox_22_7
            // 
            this.textBox_22_7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_22_7.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_22_7.Location = new System.Drawing.Point(875, 678);
            this.textBox_22_7.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_22_7.Name = "textBox_22_7";
            this.textBox_22_7.Size = new System.Drawing.Size(122, 15);
            this.textBox_22_7.TabIndex = 56;
            // 
            // textBox_21_8
            // 
            this.textBox_21_8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_21_8.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_21_8.Location = new System.Drawing.Point(1014, 651);
            this.textBox_21_8.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_21_8.Name = "textBox_21_8";
            this.textBox_21_8.Size = new System.Drawing.Size(122, 15);
            this.textBox_21_8.TabIndex = 57;
            // 
            // textBox_21_7
            // 
            this.textBox_21_7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_21_7.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_21_7.Location = new System.Drawing.Point(875, 651);
            this.textBox_21_7.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_21_7.Name = "textBox_21_7";
            this.textBox_21_7.Size = new System.Drawing.Size(122, 15);
            this.textBox_21_7.TabIndex = 56;
            // 
            // textBox_20_8
            // 
            this.textBox_20_8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_20_8.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_20_8.Location = new System.Drawing.Point(1014, 624);
            this.textBox_20_8.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_20_8.Name = "textBox_20_8";
            this.textBox_20_8.Size = new System.Drawing.Size(122, 15);
            this.textBox_20_8.TabIndex = 57;
            // 
            // textBox_20_7
            // 
            this.textBox_20_7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_20_7.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_20_7.Location = new System.Drawing.Point(875, 624);
            this.textBox_20_7.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_20_7.Name = "textBox_20_7";
            this.textBox_20_7.Size = new System.Drawing.Size(122, 15);
            this.textBox_20_7.TabIndex = 56;
            // 
            // textBox_19_8
            // 
            this.textBox_19_8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_19_8.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_19_8.Location = new System.Drawing.Point(1014, 598);
            this.textBox_19_8.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_19_8.Name = "textBox_19_8";
            this.textBox_19_8.Size = new System.Drawing.Size(122, 15);
            this.textBox_19_8.TabIndex = 57;
            // 
            // textBox_19_7
            // 
            this.textBox_19_7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_19_7.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_19_7.Location = new System.Drawing.Point(875, 598);
            this.textBox_19_7.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_19_7.Name = "textBox_19_7";
            this.textBox_19_7.Size = new System.Drawing.Size(122, 15);
            this.textBox_19_7.TabIndex = 56;
            // 
            // textBox_18_8
            // 
            this.textBox_18_8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_18_8.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_18_8.Location = new System.Drawing.Point(1014, 574);
            this.textBox_18_8.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_18_8.Name = "textBox_18_8";
            this.textBox_18_8.Size = new System.Drawing.Size(122, 15);
            this.textBox_18_8.TabIndex = 57;
            // 
            // textBox_18_7
            // 
            this.textBox_18_7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_18_7.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_18_7.Location = new System.Drawing.Point(875, 574);
            this.textBox_18_7.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_18_7.Name = "textBox_18_7";
            this.textBox_18_7.Size = new System.Drawing.Size(122, 15);
            this.textBox_18_7.TabIndex = 56;
            // 
            // textBox_15_1
            // 
            this.textBox_15_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_15_1.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_15_1.Location = new System.Drawing.Point(109, 494);
            this.textBox_15_1.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_15_1.Name = "textBox_15_1";
            this.textBox_15_1.Size = new System.Drawing.Size(1027, 15);
            this.textBox_15_1.TabIndex = 55;
            // 
            // textBox_14_7
            // 
            this.textBox_14_7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_14_7.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_14_7.Location = new System.Drawing.Point(869, 468);
            this.textBox_14_7.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_14_7.Name = "textBox_14_7";
            this.textBox_14_7.Size = new System.Drawing.Size(267, 15);
            this.textBox_14_7.TabIndex = 54;
            // 
            // textBox_13_7
            // 
            this.textBox_13_7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_13_7.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_13_7.Location = new System.Drawing.Point(869, 443);
            this.textBox_13_7.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_13_7.Name = "textBox_13_7";
            this.textBox_13_7.Size = new System.Drawing.Size(267, 15);
            this.textBox_13_7.TabIndex = 54;
            // 
            // textBox_12_7
            // 
            this.textBox_12_7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_12_7.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_12_7.Location = new System.Drawing.Point(870, 415);
            this.textBox_12_7.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_12_7.Name = "textBox_12_7";
            this.textBox_12_7.Size = new System.Drawing.Size(267, 15);
            this.textBox_12_7.TabIndex = 54;
            // 
            // textBox_24_6
            // 
            this.textBox_24_6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_24_6.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_24_6.Location = new System.Drawing.Point(735, 729);
            this.textBox_24_6.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_24_6.Name = "textBox_24_6";
            this.textBox_24_6.Size = new System.Drawing.Size(122, 15);
            this.textBox_24_6.TabIndex = 53;
            // 
            // textBox_11_7
            // 
            this.textBox_11_7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_11_7.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_11_7.Location = new System.Drawing.Point(870, 389);
            this.textBox_11_7.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_11_7.Name = "textBox_11_7";
            this.textBox_11_7.Size = new System.Drawing.Size(267, 15);
            this.textBox_11_7.TabIndex = 54;
            // 
            // textBox_23_6
            // 
            this.textBox_23_6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_23_6.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_23_6.Location = new System.Drawing.Point(735, 702);
            this.textBox_23_6.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_23_6.Name = "textBox_23_6";
            this.textBox_23_6.Size = new System.Drawing.Size(122, 15);
            this.textBox_23_6.TabIndex = 53;
            // 
            // textBox_10_7
            // 
            this.textBox_10_7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_10_7.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_10_7.Location = new System.Drawing.Point(869, 362);
            this.textBox_10_7.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_10_7.Name = "textBox_10_7";
            this.textBox_10_7.Size = new System.Drawing.Size(267, 15);
            this.textBox_10_7.TabIndex = 54;
            // 
            // textBox_25_6
            // 
            this.textBox_25_6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_25_6.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_25_6.Location = new System.Drawing.Point(735, 781);
            this.textBox_25_6.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_25_6.Name = "textBox_25_6";
            this.textBox_25_6.Size = new System.Drawing.Size(122, 15);
            this.textBox_25_6.TabIndex = 53;
            // 
            // textBox_22_6
            // 
            this.textBox_22_6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_22_6.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_22_6.Location = new System.Drawing.Point(735, 678);
            this.textBox_22_6.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_22_6.Name = "textBox_22_6";
            this.textBox_22_6.Size = new System.Drawing.Size(122, 15);
            this.textBox_22_6.TabIndex = 53;
            // 
            // textBox_9_7
            // 
            this.textBox_9_7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_9_7.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_9_7.Location = new System.Drawing.Point(869, 337);
            this.textBox_9_7.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_9_7.Name = "textBox_9_7";
            this.textBox_9_7.Size = new System.Drawing.Size(267, 15);
            this.textBox_9_7.TabIndex = 54;
            // 
            // textBox_21_6
            // 
            this.textBox_21_6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_21_6.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_21_6.Location = new System.Drawing.Point(735, 651);
            this.textBox_21_6.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_21_6.Name = "textBox_21_6";
            this.textBox_21_6.Size = new System.Drawing.Size(122, 15);
            this.textBox_21_6.TabIndex = 53;
            // 
            // textBox_7_8
            // 
            this.textBox_7_8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_7_8.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_7_8.Location = new System.Drawing.Point(1014, 285);
            this.textBox_7_8.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_7_8.Name = "textBox_7_8";
            this.textBox_7_8.Size = new System.Drawing.Size(122, 15);
            this.textBox_7_8.TabIndex = 53;
            // 
            // textBox_20_6
            // 
            this.textBox_20_6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_20_6.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_20_6.Location = new System.Drawing.Point(735, 624);
            this.textBox_20_6.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_20_6.Name = "textBox_20_6";
            this.textBox_20_6.Size = new System.Drawing.Size(122, 15);
            this.textBox_20_6.TabIndex = 53;
            // 
            // textBox_7_7
            // 
            this.textBox_7_7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_7_7.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_7_7.Location = new System.Drawing.Point(875, 285);
            this.textBox_7_7.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_7_7.Name = "textBox_7_7";
            this.textBox_7_7.Size = new System.Drawing.Size(122, 15);
            this.textBox_7_7.TabIndex = 53;
            // 
            // textBox_19_6
            // 
            this.textBox_19_6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_19_6.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_19_6.Location = new System.Drawing.Point(735, 598);
            this.textBox_19_6.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_19_6.Name = "textBox_19_6";
            this.textBox_19_6.Size = new System.Drawing.Size(122, 15);
            this.textBox_19_6.TabIndex = 53;
            // 
            // textBox_6_8
            // 
            this.textBox_6_8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_6_8.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_6_8.Location = new System.Drawing.Point(1014, 258);
            this.textBox_6_8.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_6_8.Name = "textBox_6_8";
            this.textBox_6_8.Size = new System.Drawing.Size(122, 15);
            this.textBox_6_8.TabIndex = 53;
            // 
            // textBox_18_6
            // 
            this.textBox_18_6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_18_6.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_18_6.Location = new System.Drawing.Point(735, 574);
            this.textBox_18_6.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_18_6.Name = "textBox_18_6";
            this.textBox_18_6.Size = new System.Drawing.Size(122, 15);
            this.textBox_18_6.TabIndex = 53;
            // 
            // textBox_14_6
            // 
            this.textBox_14_6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_14_6.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_14_6.Location = new System.Drawing.Point(735, 468);
            this.textBox_14_6.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_14_6.Name = "textBox_14_6";
            this.textBox_14_6.Size = new System.Drawing.Size(122, 15);
            this.textBox_14_6.TabIndex = 53;
            // 
            // textBox_24_5
            // 
            this.textBox_24_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_24_5.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_24_5.Location = new System.Drawing.Point(597, 729);
            this.textBox_24_5.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_24_5.Name = "textBox_24_5";
            this.textBox_24_5.Size = new System.Drawing.Size(122, 15);
            this.textBox_24_5.TabIndex = 53;
            // 
            // textBox_23_5
            // 
            this.textBox_23_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_23_5.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_23_5.Location = new System.Drawing.Point(595, 702);
            this.textBox_23_5.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_23_5.Name = "textBox_23_5";
            this.textBox_23_5.Size = new System.Drawing.Size(122, 15);
            this.textBox_23_5.TabIndex = 53;
            // 
            // textBox_25_5
            // 
            this.textBox_25_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_25_5.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_25_5.Location = new System.Drawing.Point(595, 781);
            this.textBox_25_5.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_25_5.Name = "textBox_25_5";
            this.textBox_25_5.Size = new System.Drawing.Size(122, 15);
            this.textBox_25_5.TabIndex = 53;
            // 
            // textBox_13_6
            // 
            this.textBox_13_6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_13_6.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_13_6.Location = new System.Drawing.Point(735, 443);
            this.textBox_13_6.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_13_6.Name = "textBox_13_6";
            this.textBox_13_6.Size = new System.Drawing.Size(122, 15);
            this.textBox_13_6.TabIndex = 53;
            // 
            // textBox_22_5
            // 
            this.textBox_22_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_22_5.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_22_5.Location = new System.Drawing.Point(595, 678);
            this.textBox_22_5.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_22_5.Name = "textBox_22_5";
            this.textBox_22_5.Size = new System.Drawing.Size(122, 15);
            this.textBox_22_5.TabIndex = 53;
            // 
            // textBox_12_6
            // 
            this.textBox_12_6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_12_6.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_12_6.Location = new System.Drawing.Point(735, 415);
            this.textBox_12_6.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_12_6.Name = "textBox_12_6";
            this.textBox_12_6.Size = new System.Drawing.Size(122, 15);
            this.textBox_12_6.TabIndex = 53;
            // 
            // textBox_21_5
            // 
            this.textBox_21_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_21_5.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_21_5.Location = new System.Drawing.Point(595, 651);
            this.textBox_21_5.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_21_5.Name = "textBox_21_5";
            this.textBox_21_5.Size = new System.Drawing.Size(122, 15);
            this.textBox_21_5.TabIndex = 53;
            // 
            // textBox_11_6
            // 
            this.textBox_11_6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_11_6.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_11_6.Location = new System.Drawing.Point(737, 391);
            this.textBox_11_6.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_11_6.Name = "textBox_11_6";
            this.textBox_11_6.Size = new System.Drawing.Size(122, 15);
            this.textBox_11_6.TabIndex = 53;
            // 
            // textBox_20_5
            // 
            this.textBox_20_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_20_5.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_20_5.Location = new System.Drawing.Point(595, 624);
            this.textBox_20_5.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_20_5.Name = "textBox_20_5";
            this.textBox_20_5.Size = new System.Drawing.Size(122, 15);
            this.textBox_20_5.TabIndex = 53;
            // 
            // textBox_10_6
            // 
            this.textBox_10_6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_10_6.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_10_6.Location = new System.Drawing.Point(735, 362);
            this.textBox_10_6.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_10_6.Name = "textBox_10_6";
            this.textBox_10_6.Size = new System.Drawing.Size(122, 15);
            this.textBox_10_6.TabIndex = 53;
            // 
            // textBox_19_5
            // 
            this.textBox_19_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_19_5.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_19_5.Location = new System.Drawing.Point(595, 598);
            this.textBox_19_5.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_19_5.Name = "textBox_19_5";
            this.textBox_19_5.Size = new System.Drawing.Size(122, 15);
            this.textBox_19_5.TabIndex = 53;
            // 
            // textBox_9_6
            // 
            this.textBox_9_6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_9_6.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_9_6.Location = new System.Drawing.Point(735, 337);
            this.textBox_9_6.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_9_6.Name = "textBox_9_6";
            this.textBox_9_6.Size = new System.Drawing.Size(122, 15);
            this.textBox_9_6.TabIndex = 53;
            // 
            // textBox_18_5
            // 
            this.textBox_18_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_18_5.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_18_5.Location = new System.Drawing.Point(595, 574);
            this.textBox_18_5.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_18_5.Name = "textBox_18_5";
            this.textBox_18_5.Size = new System.Drawing.Size(122, 15);
            this.textBox_18_5.TabIndex = 53;
            // 
            // textBox_7_6
            // 
            this.textBox_7_6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_7_6.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_7_6.Location = new System.Drawing.Point(737, 285);
            this.textBox_7_6.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_7_6.Name = "textBox_7_6";
            this.textBox_7_6.Size = new System.Drawing.Size(122, 15);
            this.textBox_7_6.TabIndex = 53;
            // 
            // textBox_14_5
            // 
            this.textBox_14_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_14_5.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_14_5.Location = new System.Drawing.Point(595, 468);
            this.textBox_14_5.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_14_5.Name = "textBox_14_5";
            this.textBox_14_5.Size = new System.Drawing.Size(122, 15);
            this.textBox_14_5.TabIndex = 53;
            // 
            // textBox_13_5
            // 
            this.textBox_13_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_13_5.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_13_5.Location = new System.Drawing.Point(595, 443);
            this.textBox_13_5.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_13_5.Name = "textBox_13_5";
            this.textBox_13_5.Size = new System.Drawing.Size(122, 15);
            this.textBox_13_5.TabIndex = 53;
            // 
            // textBox_23_4
            // 
            this.textBox_23_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_23_4.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_23_4.Location = new System.Drawing.Point(458, 702);
            this.textBox_23_4.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_23_4.Name = "textBox_23_4";
            this.textBox_23_4.Size = new System.Drawing.Size(122, 15);
            this.textBox_23_4.TabIndex = 53;
            // 
            // textBox_25_4
            // 
            this.textBox_25_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_25_4.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_25_4.Location = new System.Drawing.Point(458, 781);
            this.textBox_25_4.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_25_4.Name = "textBox_25_4";
            this.textBox_25_4.Size = new System.Drawing.Size(122, 15);
            this.textBox_25_4.TabIndex = 53;
            // 
            // textBox_12_5
            // 
            this.textBox_12_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_12_5.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_12_5.Location = new System.Drawing.Point(595, 415);
            this.textBox_12_5.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_12_5.Name = "textBox_12_5";
            this.textBox_12_5.Size = new System.Drawing.Size(122, 15);
            this.textBox_12_5.TabIndex = 53;
            // 
            // textBox_22_4
            // 
            this.textBox_22_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_22_4.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_22_4.Location = new System.Drawing.Point(458, 678);
            this.textBox_22_4.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_22_4.Name = "textBox_22_4";
            this.textBox_22_4.Size = new System.Drawing.Size(122, 15);
            this.textBox_22_4.TabIndex = 53;
            // 
            // textBox_11_5
            // 
            this.textBox_11_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_11_5.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_11_5.Location = new System.Drawing.Point(597, 391);
            this.textBox_11_5.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_11_5.Name = "textBox_11_5";
            this.textBox_11_5.Size = new System.Drawing.Size(122, 15);
            this.textBox_11_5.TabIndex = 53;
            // 
            // textBox_21_4
            // 
            this.textBox_21_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_21_4.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_21_4.Location = new System.Drawing.Point(458, 651);
            this.textBox_21_4.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_21_4.Name = "textBox_21_4";
            this.textBox_21_4.Size = new System.Drawing.Size(122, 15);
            this.textBox_21_4.TabIndex = 53;
            // 
            // textBox_10_5
            // 
            this.textBox_10_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_10_5.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_10_5.Location = new System.Drawing.Point(595, 362);
            this.textBox_10_5.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_10_5.Name = "textBox_10_5";
            this.textBox_10_5.Size = new System.Drawing.Size(122, 15);
            this.textBox_10_5.TabIndex = 53;
            // 
            // textBox_20_4
            // 
            this.textBox_20_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_20_4.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_20_4.Location = new System.Drawing.Point(458, 624);
            this.textBox_20_4.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_20_4.Name = "textBox_20_4";
            this.textBox_20_4.Size = new System.Drawing.Size(122, 15);
            this.textBox_20_4.TabIndex = 53;
            // 
            // textBox_9_5
            // 
            this.textBox_9_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_9_5.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_9_5.Location = new System.Drawing.Point(595, 337);
            this.textBox_9_5.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_9_5.Name = "textBox_9_5";
            this.textBox_9_5.Size = new System.Drawing.Size(122, 15);
            this.textBox_9_5.TabIndex = 53;
            // 
            // textBox_19_4
            // 
            this.textBox_19_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_19_4.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_19_4.Location = new System.Drawing.Point(458, 598);
            this.textBox_19_4.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_19_4.Name = "textBox_19_4";
            this.textBox_19_4.Size = new System.Drawing.Size(122, 15);
            this.textBox_19_4.TabIndex = 53;
            // 
            // textBox_6_7
            // 
            this.textBox_6_7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_6_7.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_6_7.Location = new System.Drawing.Point(875, 258);
            this.textBox_6_7.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_6_7.Name = "textBox_6_7";
            this.textBox_6_7.Size = new System.Drawing.Size(122, 15);
            this.textBox_6_7.TabIndex = 53;
            // 
            // textBox_18_4
            // 
            this.textBox_18_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_18_4.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_18_4.Location = new System.Drawing.Point(458, 574);
            this.textBox_18_4.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_18_4.Name = "textBox_18_4";
            this.textBox_18_4.Size = new System.Drawing.Size(122, 15);
            this.textBox_18_4.TabIndex = 53;
            // 
            // textBox_23_3
            // 
            this.textBox_23_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_23_3.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_23_3.Location = new System.Drawing.Point(322, 702);
            this.textBox_23_3.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_23_3.Name = "textBox_23_3";
            this.textBox_23_3.Size = new System.Drawing.Size(122, 15);
            this.textBox_23_3.TabIndex = 53;
            // 
            // textBox_25_3
            // 
            this.textBox_25_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_25_3.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_25_3.Location = new System.Drawing.Point(322, 781);
            this.textBox_25_3.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_25_3.Name = "textBox_25_3";
            this.textBox_25_3.Size = new System.Drawing.Size(122, 15);
            this.textBox_25_3.TabIndex = 53;
            // 
            // textBox_7_5
            // 
            this.textBox_7_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_7_5.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_7_5.Location = new System.Drawing.Point(597, 285);
            this.textBox_7_5.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_7_5.Name = "textBox_7_5";
            this.textBox_7_5.Size = new System.Drawing.Size(122, 15);
            this.textBox_7_5.TabIndex = 53;
            // 
            // textBox_22_3
            // 
            this.textBox_22_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_22_3.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_22_3.Location = new System.Drawing.Point(322, 678);
            this.textBox_22_3.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_22_3.Name = "textBox_22_3";
            this.textBox_22_3.Size = new System.Drawing.Size(122, 15);
            this.textBox_22_3.TabIndex = 53;
            // 
            // textBox_14_4
            // 
            this.textBox_14_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_14_4.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_14_4.Location = new System.Drawing.Point(458, 468);
            this.textBox_14_4.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_14_4.Name = "textBox_14_4";
            this.textBox_14_4.Size = new System.Drawing.Size(122, 15);
            this.textBox_14_4.TabIndex = 53;
            // 
            // textBox_21_3
            // 
            this.textBox_21_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_21_3.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_21_3.Location = new System.Drawing.Point(322, 651);
            this.textBox_21_3.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_21_3.Name = "textBox_21_3";
            this.textBox_21_3.Size = new System.Drawing.Size(122, 15);
            this.textBox_21_3.TabIndex = 53;
            // 
            // textBox_13_4
            // 
            this.textBox_13_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_13_4.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_13_4.Location = new System.Drawing.Point(458, 443);
            this.textBox_13_4.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_13_4.Name = "textBox_13_4";
            this.textBox_13_4.Size = new System.Drawing.Size(122, 15);
            this.textBox_13_4.TabIndex = 53;
            // 
            // textBox_20_3
            // 
            this.textBox_20_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_20_3.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_20_3.Location = new System.Drawing.Point(322, 624);
            this.textBox_20_3.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_20_3.Name = "textBox_20_3";
            this.textBox_20_3.Size = new System.Drawing.Size(122, 15);
            this.textBox_20_3.TabIndex = 53;
            // 
            // textBox_12_4
            // 
            this.textBox_12_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_12_4.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_12_4.Location = new System.Drawing.Point(458, 415);
            this.textBox_12_4.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_12_4.Name = "textBox_12_4";
            this.textBox_12_4.Size = new System.Drawing.Size(122, 15);
            this.textBox_12_4.TabIndex = 53;
            // 
            // textBox_19_3
            // 
            this.textBox_19_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_19_3.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_19_3.Location = new System.Drawing.Point(322, 598);
            this.textBox_19_3.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_19_3.Name = "textBox_19_3";
            this.textBox_19_3.Size = new System.Drawing.Size(122, 15);
            this.textBox_19_3.TabIndex = 53;
            // 
            // textBox_11_4
            // 
            this.textBox_11_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_11_4.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_11_4.Location = new System.Drawing.Point(460, 391);
            this.textBox_11_4.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_11_4.Name = "textBox_11_4";
            this.textBox_11_4.Size = new System.Drawing.Size(122, 15);
            this.textBox_11_4.TabIndex = 53;
            // 
            // textBox_18_3
            // 
            this.textBox_18_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_18_3.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_18_3.Location = new System.Drawing.Point(322, 574);
            this.textBox_18_3.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_18_3.Name = "textBox_18_3";
            this.textBox_18_3.Size = new System.Drawing.Size(122, 15);
            this.textBox_18_3.TabIndex = 53;
            // 
            // textBox_10_4
            // 
            this.textBox_10_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_10_4.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_10_4.Location = new System.Drawing.Point(458, 362);
            this.textBox_10_4.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_10_4.Name = "textBox_10_4";
            this.textBox_10_4.Size = new System.Drawing.Size(122, 15);
            this.textBox_10_4.TabIndex = 53;
            // 
            // textBox_14_3
            // 
            this.textBox_14_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_14_3.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_14_3.Location = new System.Drawing.Point(322, 468);
            this.textBox_14_3.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_14_3.Name = "textBox_14_3";
            this.textBox_14_3.Size = new System.Drawing.Size(122, 15);
            this.textBox_14_3.TabIndex = 53;
            // 
            // textBox_23_2
            // 
            this.textBox_23_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_23_2.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_23_2.Location = new System.Drawing.Point(179, 702);
            this.textBox_23_2.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_23_2.Name = "textBox_23_2";
            this.textBox_23_2.Size = new System.Drawing.Size(122, 15);
            this.textBox_23_2.TabIndex = 53;
            // 
            // textBox_25_2
            // 
            this.textBox_25_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_25_2.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_25_2.Location = new System.Drawing.Point(179, 781);
            this.textBox_25_2.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_25_2.Name = "textBox_25_2";
            this.textBox_25_2.Size = new System.Drawing.Size(122, 15);
            this.textBox_25_2.TabIndex = 53;
            // 
            // textBox_9_4
            // 
            this.textBox_9_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_9_4.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_9_4.Location = new System.Drawing.Point(458, 337);
            this.textBox_9_4.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_9_4.Name = "textBox_9_4";
            this.textBox_9_4.Size = new System.Drawing.Size(122, 15);
            this.textBox_9_4.TabIndex = 53;
            // 
            // textBox_22_2
            // 
            this.textBox_22_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_22_2.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_22_2.Location = new System.Drawing.Point(179, 678);
            this.textBox_22_2.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_22_2.Name = "textBox_22_2";
            this.textBox_22_2.Size = new System.Drawing.Size(122, 15);
            this.textBox_22_2.TabIndex = 53;
            // 
            // textBox_13_3
            // 
            this.textBox_13_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_13_3.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_13_3.Location = new System.Drawing.Point(322, 443);
            this.textBox_13_3.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_13_3.Name = "textBox_13_3";
            this.textBox_13_3.Size = new System.Drawing.Size(122, 15);
            this.textBox_13_3.TabIndex = 53;
            // 
            // textBox_21_2
            // 
            this.textBox_21_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_21_2.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_21_2.Location = new System.Drawing.Point(179, 651);
            this.textBox_21_2.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_21_2.Name = "textBox_21_2";
            this.textBox_21_2.Size = new System.Drawing.Size(122, 15);
            this.textBox_21_2.TabIndex = 53;
            // 
            // textBox_6_6
            // 
            this.textBox_6_6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_6_6.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_6_6.Location = new System.Drawing.Point(737, 258);
            this.textBox_6_6.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_6_6.Name = "textBox_6_6";
            this.textBox_6_6.Size = new System.Drawing.Size(122, 15);
            this.textBox_6_6.TabIndex = 53;
            // 
            // textBox_20_2
            // 
            this.textBox_20_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_20_2.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_20_2.Location = new System.Drawing.Point(179, 624);
            this.textBox_20_2.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_20_2.Name = "textBox_20_2";
            this.textBox_20_2.Size = new System.Drawing.Size(122, 15);
            this.textBox_20_2.TabIndex = 53;
            // 
            // textBox_12_3
            // 
            this.textBox_12_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_12_3.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_12_3.Location = new System.Drawing.Point(322, 415);
            this.textBox_12_3.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_12_3.Name = "textBox_12_3";
            this.textBox_12_3.Size = new System.Drawing.Size(122, 15);
            this.textBox_12_3.TabIndex = 53;
            // 
            // textBox_19_2
            // 
            this.textBox_19_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_19_2.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_19_2.Location = new System.Drawing.Point(179, 598);
            this.textBox_19_2.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_19_2.Name = "textBox_19_2";
            this.textBox_19_2.Size = new System.Drawing.Size(122, 15);
            this.textBox_19_2.TabIndex = 53;
            // 
            // textBox_7_4
            // 
            this.textBox_7_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_7_4.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_7_4.Location = new System.Drawing.Point(460, 285);
            this.textBox_7_4.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_7_4.Name = "textBox_7_4";
            this.textBox_7_4.Size = new System.Drawing.Size(122, 15);
            this.textBox_7_4.TabIndex = 53;
            // 
            // textBox_18_2
            // 
            this.textBox_18_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_18_2.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_18_2.Location = new System.Drawing.Point(179, 574);
            this.textBox_18_2.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_18_2.Name = "textBox_18_2";
            this.textBox_18_2.Size = new System.Drawing.Size(122, 15);
            this.textBox_18_2.TabIndex = 53;
            // 
            // textBox_11_3
            // 
            this.textBox_11_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_11_3.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_11_3.Location = new System.Drawing.Point(324, 391);
            this.textBox_11_3.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_11_3.Name = "textBox_11_3";
            this.textBox_11_3.Size = new System.Drawing.Size(122, 15);
            this.textBox_11_3.TabIndex = 53;
            // 
            // textBox_14_2
            // 
            this.textBox_14_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_14_2.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_14_2.Location = new System.Drawing.Point(179, 468);
            this.textBox_14_2.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_14_2.Name = "textBox_14_2";
            this.textBox_14_2.Size = new System.Drawing.Size(122, 15);
            this.textBox_14_2.TabIndex = 53;
            // 
            // textBox_10_3
            // 
            this.textBox_10_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_10_3.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_10_3.Location = new System.Drawing.Point(322, 362);
            this.textBox_10_3.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_10_3.Name = "textBox_10_3";
            this.textBox_10_3.Size = new System.Drawing.Size(122, 15);
            this.textBox_10_3.TabIndex = 53;
            // 
            // textBox_23_1
            // 
            this.textBox_23_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_23_1.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_23_1.Location = new System.Drawing.Point(40, 702);
            this.textBox_23_1.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_23_1.Name = "textBox_23_1";
            this.textBox_23_1.Size = new System.Drawing.Size(122, 15);
            this.textBox_23_1.TabIndex = 53;
            // 
            // textBox_25_1
            // 
            this.textBox_25_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_25_1.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_25_1.Location = new System.Drawing.Point(40, 781);
            this.textBox_25_1.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_25_1.Name = "textBox_25_1";
            this.textBox_25_1.Size = new System.Drawing.Size(122, 15);
            this.textBox_25_1.TabIndex = 53;
            // 
            // textBox_13_2
            // 
            this.textBox_13_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_13_2.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_13_2.Location = new System.Drawing.Point(179, 443);
            this.textBox_13_2.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_13_2.Name = "textBox_13_2";
            this.textBox_13_2.Size = new System.Drawing.Size(122, 15);
            this.textBox_13_2.TabIndex = 53;
            // 
            // textBox_22_1
            // 
            this.textBox_22_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_22_1.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_22_1.Location = new System.Drawing.Point(40, 678);
            this.textBox_22_1.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_22_1.Name = "textBox_22_1";
            this.textBox_22_1.Size = new System.Drawing.Size(122, 15);
            this.textBox_22_1.TabIndex = 53;
            // 
            // textBox_9_3
            // 
            this.textBox_9_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_9_3.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_9_3.Location = new System.Drawing.Point(322, 337);
            this.textBox_9_3.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_9_3.Name = "textBox_9_3";
            this.textBox_9_3.Size = new System.Drawing.Size(122, 15);
            this.textBox_9_3.TabIndex = 53;
            // 
            // textBox_21_1
            // 
            this.textBox_21_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_21_1.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_21_1.Location = new System.Drawing.Point(40, 651);
            this.textBox_21_1.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_21_1.Name = "textBox_21_1";
            this.textBox_21_1.Size = new System.Drawing.Size(122, 15);
            this.textBox_21_1.TabIndex = 53;
            // 
            // textBox_12_2
            // 
            this.textBox_12_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_12_2.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_12_2.Location = new System.Drawing.Point(179, 415);
            this.textBox_12_2.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_12_2.Name = "textBox_12_2";
            this.textBox_12_2.Size = new System.Drawing.Size(122, 15);
            this.textBox_12_2.TabIndex = 53;
            // 
            // textBox_20_1
            // 
            this.textBox_20_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_20_1.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_20_1.Location = new System.Drawing.Point(40, 624);
            this.textBox_20_1.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_20_1.Name = "textBox_20_1";
            this.textBox_20_1.Size = new System.Drawing.Size(122, 15);
            this.textBox_20_1.TabIndex = 53;
            // 
            // textBox_6_5
            // 
            this.textBox_6_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_6_5.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_6_5.Location = new System.Drawing.Point(597, 258);
            this.textBox_6_5.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_6_5.Name = "textBox_6_5";
            this.textBox_6_5.Size = new System.Drawing.Size(122, 15);
            this.textBox_6_5.TabIndex = 53;
            // 
            // textBox_19_1
            // 
            this.textBox_19_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_19_1.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_19_1.Location = new System.Drawing.Point(40, 598);
            this.textBox_19_1.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_19_1.Name = "textBox_19_1";
            this.textBox_19_1.Size = new System.Drawing.Size(122, 15);
            this.textBox_19_1.TabIndex = 53;
            // 
            // textBox_11_2
            // 
            this.textBox_11_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_11_2.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_11_2.Location = new System.Drawing.Point(181, 391);
            this.textBox_11_2.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_11_2.Name = "textBox_11_2";
            this.textBox_11_2.Size = new System.Drawing.Size(122, 15);
            this.textBox_11_2.TabIndex = 53;
            // 
            // textBox_18_1
            // 
            this.textBox_18_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_18_1.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_18_1.Location = new System.Drawing.Point(40, 574);
            this.textBox_18_1.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_18_1.Name = "textBox_18_1";
            this.textBox_18_1.Size = new System.Drawing.Size(122, 15);
            this.textBox_18_1.TabIndex = 53;
            // 
            // textBox_7_3
            // 
            this.textBox_7_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_7_3.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_7_3.Location = new System.Drawing.Point(324, 285);
            this.textBox_7_3.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_7_3.Name = "textBox_7_3";
            this.textBox_7_3.Size = new System.Drawing.Size(122, 15);
            this.textBox_7_3.TabIndex = 53;
            // 
            // textBox_14_1
            // 
            this.textBox_14_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_14_1.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_14_1.Location = new System.Drawing.Point(40, 468);
            this.textBox_14_1.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_14_1.Name = "textBox_14_1";
            this.textBox_14_1.Size = new System.Drawing.Size(122, 15);
            this.textBox_14_1.TabIndex = 53;
            // 
            // textBox_10_2
            // 
            this.textBox_10_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_10_2.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_10_2.Location = new System.Drawing.Point(179, 362);
            this.textBox_10_2.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_10_2.Name = "textBox_10_2";
            this.textBox_10_2.Size = new System.Drawing.Size(122, 15);
            this.textBox_10_2.TabIndex = 53;
            // 
            // textBox_13_1
            // 
            this.textBox_13_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_13_1.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_13_1.Location = new System.Drawing.Point(40, 443);
            this.textBox_13_1.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_13_1.Name = "textBox_13_1";
            this.textBox_13_1.Size = new System.Drawing.Size(122, 15);
            this.textBox_13_1.TabIndex = 53;
            // 
            // textBox_9_2
            // 
            this.textBox_9_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_9_2.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_9_2.Location = new System.Drawing.Point(179, 337);
            this.textBox_9_2.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_9_2.Name = "textBox_9_2";
            this.textBox_9_2.Size = new System.Drawing.Size(122, 15);
            this.textBox_9_2.TabIndex = 53;
            // 
            // textBox_12_1
            // 
            this.textBox_12_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_12_1.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_12_1.Location = new System.Drawing.Point(40, 415);
            this.textBox_12_1.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_12_1.Name = "textBox_12_1";
            this.textBox_12_1.Size = new System.Drawing.Size(122, 15);
            this.textBox_12_1.TabIndex = 53;
            // 
            // textBox_6_4
            // 
            this.textBox_6_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_6_4.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_6_4.Location = new System.Drawing.Point(460, 258);
            this.textBox_6_4.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_6_4.Name = "textBox_6_4";
            this.textBox_6_4.Size = new System.Drawing.Size(122, 15);
            this.textBox_6_4.TabIndex = 53;
            // 
            // textBox_11_1
            // 
            this.textBox_11_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_11_1.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_11_1.Location = new System.Drawing.Point(42, 391);
            this.textBox_11_1.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_11_1.Name = "textBox_11_1";
            this.textBox_11_1.Size = new System.Drawing.Size(122, 15);
            this.textBox_11_1.TabIndex = 53;
            // 
            // textBox_7_2
            // 
            this.textBox_7_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_7_2.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_7_2.Location = new System.Drawing.Point(181, 285);
            this.textBox_7_2.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_7_2.Name = "textBox_7_2";
            this.textBox_7_2.Size = new System.Drawing.Size(122, 15);
            this.textBox_7_2.TabIndex = 53;
            // 
            // textBox_10_1
            // 
            this.textBox_10_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_10_1.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_10_1.Location = new System.Drawing.Point(40, 362);
            this.textBox_10_1.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_10_1.Name = "textBox_10_1";
            this.textBox_10_1.Size = new System.Drawing.Size(122, 15);
            this.textBox_10_1.TabIndex = 53;
            // 
            // textBox_9_1
            // 
            this.textBox_9_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_9_1.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_9_1.Location = new System.Drawing.Point(40, 337);
            this.textBox_9_1.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_9_1.Name = "textBox_9_1";
            this.textBox_9_1.Size = new System.Drawing.Size(122, 15);
            this.textBox_9_1.TabIndex = 53;
            // 
            // textBox_6_3
            // 
            this.textBox_6_3.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_6_3.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_6_3.Location = new System.Drawing.Point(324, 258);
            this.textBox_6_3.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_6_3.Name = "textBox_6_3";
            this.textBox_6_3.Size = new System.Drawing.Size(122, 15);
            this.textBox_6_3.TabIndex = 53;
            // 
            // textBox_7_1
            // 
            this.textBox_7_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_7_1.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_7_1.Location = new System.Drawing.Point(42, 285);
            this.textBox_7_1.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_7_1.Name = "textBox_7_1";
            this.textBox_7_1.Size = new System.Drawing.Size(122, 15);
            this.textBox_7_1.TabIndex = 53;
            // 
            // textBox_6_2
            // 
            this.textBox_6_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_6_2.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_6_2.Location = new System.Drawing.Point(181, 258);
            this.textBox_6_2.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_6_2.Name = "textBox_6_2";
            this.textBox_6_2.Size = new System.Drawing.Size(122, 15);
            this.textBox_6_2.TabIndex = 53;
            // 
            // textBox_6_1
            // 
            this.textBox_6_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_6_1.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_6_1.Location = new System.Drawing.Point(42, 258);
            this.textBox_6_1.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_6_1.Name = "textBox_6_1";
            this.textBox_6_1.Size = new System.Drawing.Size(122, 15);
            this.textBox_6_1.TabIndex = 53;
            // 
            // textBox_2_8
            // 
            this.textBox_2_8.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_2_8.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_2_8.Location = new System.Drawing.Point(1006, 153);
            this.textBox_2_8.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_2_8.Name = "textBox_2_8";
            this.textBox_2_8.Size = new System.Drawing.Size(134, 15);
            this.textBox_2_8.TabIndex = 52;
            this.textBox_2_8.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_2_6
            // 
            this.textBox_2_6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_2_6.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_2_6.Location = new System.Drawing.Point(728, 152);
            this.textBox_2_6.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_2_6.Name = "textBox_2_6";
            this.textBox_2_6.Size = new System.Drawing.Size(134, 15);
            this.textBox_2_6.TabIndex = 51;
            this.textBox_2_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_3_6
            // 
            this.textBox_3_6.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_3_6.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_3_6.Location = new System.Drawing.Point(728, 180);
            this.textBox_3_6.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_3_6.Name = "textBox_3_6";
            this.textBox_3_6.Size = new System.Drawing.Size(134, 15);
            this.textBox_3_6.TabIndex = 51;
            this.textBox_3_6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_2_5
            // 
            this.textBox_2_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_2_5.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_2_5.Location = new System.Drawing.Point(590, 152);
            this.textBox_2_5.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_2_5.Name = "textBox_2_5";
            this.textBox_2_5.Size = new System.Drawing.Size(134, 15);
            this.textBox_2_5.TabIndex = 50;
            this.textBox_2_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_3_5
            // 
            this.textBox_3_5.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_3_5.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_3_5.Location = new System.Drawing.Point(590, 180);
            this.textBox_3_5.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_3_5.Name = "textBox_3_5";
            this.textBox_3_5.Size = new System.Drawing.Size(134, 15);
            this.textBox_3_5.TabIndex = 50;
            this.textBox_3_5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_2_7
            // 
            this.textBox_2_7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_2_7.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_2_7.Location = new System.Drawing.Point(869, 153);
            this.textBox_2_7.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_2_7.Name = "textBox_2_7";
            this.textBox_2_7.Size = new System.Drawing.Size(134, 15);
            this.textBox_2_7.TabIndex = 49;
            this.textBox_2_7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_2_4
            // 
            this.textBox_2_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_2_4.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_2_4.Location = new System.Drawing.Point(453, 152);
            this.textBox_2_4.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_2_4.Name = "textBox_2_4";
            this.textBox_2_4.Size = new System.Drawing.Size(134, 15);
            this.textBox_2_4.TabIndex = 48;
            this.textBox_2_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_3__7
            // 
            this.textBox_3__7.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_3__7.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_3__7.Location = new System.Drawing.Point(869, 181);
            this.textBox_3__7.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_3__7.Name = "textBox_3__7";
            this.textBox_3__7.Size = new System.Drawing.Size(134, 15);
            this.textBox_3__7.TabIndex = 49;
            this.textBox_3__7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_3_4
            // 
            this.textBox_3_4.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_3_4.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_3_4.Location = new System.Drawing.Point(453, 180);
            this.textBox_3_4.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_3_4.Name = "textBox_3_4";
            this.textBox_3_4.Size = new System.Drawing.Size(134, 15);
            this.textBox_3_4.TabIndex = 48;
            this.textBox_3_4.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_2_2
            // 
            this.textBox_2_2.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_2_2.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_2_2.Location = new System.Drawing.Point(174, 153);
            this.textBox_2_2.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_2_2.Name = "textBox_2_2";
            this.textBox_2_2.Size = new System.Drawing.Size(136, 15);
            this.textBox_2_2.TabIndex = 47;
            this.textBox_2_2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // textBox_2_1
            // 
            this.textBox_2_1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBox_2_1.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_2_1.Location = new System.Drawing.Point(35, 153);
            this.textBox_2_1.Margin = new System.Windows.Forms.Padding(0);
            this.textBox_2_1.Name = "textBox_2_1";
            this.textBox_2_1.Size = new System.Drawing.Size(136, 15);
            this.textBox_2_1.TabIndex = 46;
            this.textBox_2_1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // landscapeDailyProdtxtBox
            // 
            this.landscapeDailyProdtxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeDailyProdtxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeDailyProdtxtBox.Location = new System.Drawing.Point(737, 757);
            this.landscapeDailyProdtxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeDailyProdtxtBox.Name = "landscapeDailyProdtxtBox";
            this.landscapeDailyProdtxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeDailyProdtxtBox.TabIndex = 45;
            this.landscapeDailyProdtxtBox.Text = "Daily Production";
            // 
            // landscapeNumWeavingtxtBox
            // 
            this.landscapeNumWeavingtxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeNumWeavingtxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeNumWeavingtxtBox.Location = new System.Drawing.Point(597, 757);
            this.landscapeNumWeavingtxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeNumWeavingtxtBox.Name = "landscapeNumWeavingtxtBox";
            this.landscapeNumWeavingtxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeNumWeavingtxtBox.TabIndex = 44;
            this.landscapeNumWeavingtxtBox.Text = "Number of Weaving";
            // 
            // landscapeEfficiencytxtBox
            // 
            this.landscapeEfficiencytxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeEfficiencytxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeEfficiencytxtBox.Location = new System.Drawing.Point(460, 757);
            this.landscapeEfficiencytxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeEfficiencytxtBox.Name = "landscapeEfficiencytxtBox";
            this.landscapeEfficiencytxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeEfficiencytxtBox.TabIndex = 43;
            this.landscapeEfficiencytxtBox.Text = "Efficiency";
            // 
            // landscapeWeavingTimetxtBox
            // 
            this.landscapeWeavingTimetxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeWeavingTimetxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeWeavingTimetxtBox.Location = new System.Drawing.Point(326, 757);
            this.landscapeWeavingTimetxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeWeavingTimetxtBox.Name = "landscapeWeavingTimetxtBox";
            this.landscapeWeavingTimetxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeWeavingTimetxtBox.TabIndex = 42;
            this.landscapeWeavingTimetxtBox.Text = "Weaving Time";
            // 
            // landscapeCourseDensity_1txtBox
            // 
            this.landscapeCourseDensity_1txtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeCourseDensity_1txtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeCourseDensity_1txtBox.Location = new System.Drawing.Point(181, 757);
            this.landscapeCourseDensity_1txtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeCourseDensity_1txtBox.Name = "landscapeCourseDensity_1txtBox";
            this.landscapeCourseDensity_1txtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeCourseDensity_1txtBox.TabIndex = 41;
            this.landscapeCourseDensity_1txtBox.Text = "Course Density";
            // 
            // landscapeRPM_1txtBox
            // 
            this.landscapeRPM_1txtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeRPM_1txtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeRPM_1txtBox.Location = new System.Drawing.Point(45, 757);
            this.landscapeRPM_1txtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeRPM_1txtBox.Name = "landscapeRPM_1txtBox";
            this.landscapeRPM_1txtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeRPM_1txtBox.TabIndex = 40;
            this.landscapeRPM_1txtBox.Text = "RPM";
            // 
            // landscapeDailytxtBox
            // 
            this.landscapeDailytxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeDailytxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeDailytxtBox.Location = new System.Drawing.Point(45, 729);
            this.landscapeDailytxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeDailytxtBox.Name = "landscapeDailytxtBox";
            this.landscapeDailytxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeDailytxtBox.TabIndex = 39;
            this.landscapeDailytxtBox.Text = "* Daily production *";
            // 
            // landscapeRequiretxtBox
            // 
            this.landscapeRequiretxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeRequiretxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeRequiretxtBox.Location = new System.Drawing.Point(1016, 547);
            this.landscapeRequiretxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeRequiretxtBox.Name = "landscapeRequiretxtBox";
            this.landscapeRequiretxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeRequiretxtBox.TabIndex = 38;
            this.landscapeRequiretxtBox.Text = "Require-length";
            // 
            // landscapeHorntxtBox
            // 
            this.landscapeHorntxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeHorntxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeHorntxtBox.Location = new System.Drawing.Point(877, 547);
            this.landscapeHorntxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeHorntxtBox.Name = "landscapeHorntxtBox";
            this.landscapeHorntxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeHorntxtBox.TabIndex = 37;
            this.landscapeHorntxtBox.Text = "Horn rate";
            // 
            // landscapeBARbyWeighttxtBox
            // 
            this.landscapeBARbyWeighttxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeBARbyWeighttxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeBARbyWeighttxtBox.Location = new System.Drawing.Point(737, 547);
            this.landscapeBARbyWeighttxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeBARbyWeighttxtBox.Name = "landscapeBARbyWeighttxtBox";
            this.landscapeBARbyWeighttxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeBARbyWeighttxtBox.TabIndex = 36;
            this.landscapeBARbyWeighttxtBox.Text = "BAR by Weight";
            // 
            // landscapeDENIERtxtBox
            // 
            this.landscapeDENIERtxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeDENIERtxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeDENIERtxtBox.Location = new System.Drawing.Point(597, 547);
            this.landscapeDENIERtxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeDENIERtxtBox.Name = "landscapeDENIERtxtBox";
            this.landscapeDENIERtxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeDENIERtxtBox.TabIndex = 35;
            this.landscapeDENIERtxtBox.Text = "DENIER";
            // 
            // landscapeTotalLinetxtBox
            // 
            this.landscapeTotalLinetxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeTotalLinetxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeTotalLinetxtBox.Location = new System.Drawing.Point(460, 547);
            this.landscapeTotalLinetxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeTotalLinetxtBox.Name = "landscapeTotalLinetxtBox";
            this.landscapeTotalLinetxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeTotalLinetxtBox.TabIndex = 34;
            this.landscapeTotalLinetxtBox.Text = "Total number Lines";
            // 
            // landscapeRACKtxtBox
            // 
            this.landscapeRACKtxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeRACKtxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeRACKtxtBox.Location = new System.Drawing.Point(326, 547);
            this.landscapeRACKtxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeRACKtxtBox.Name = "landscapeRACKtxtBox";
            this.landscapeRACKtxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeRACKtxtBox.TabIndex = 33;
            this.landscapeRACKtxtBox.Text = "mm/RACK";
            // 
            // landscapeCourseDentxtBox
            // 
            this.landscapeCourseDentxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeCourseDentxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeCourseDentxtBox.Location = new System.Drawing.Point(181, 547);
            this.landscapeCourseDentxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeCourseDentxtBox.Name = "landscapeCourseDentxtBox";
            this.landscapeCourseDentxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeCourseDentxtBox.TabIndex = 32;
            this.landscapeCourseDentxtBox.Text = "Course Density";
            // 
            // landscapeBAR_1txtBox
            // 
            this.landscapeBAR_1txtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeBAR_1txtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeBAR_1txtBox.Location = new System.Drawing.Point(45, 547);
            this.landscapeBAR_1txtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeBAR_1txtBox.Name = "landscapeBAR_1txtBox";
            this.landscapeBAR_1txtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeBAR_1txtBox.TabIndex = 31;
            this.landscapeBAR_1txtBox.Text = "BAR";
            // 
            // landscapeBarRatiotxtBox
            // 
            this.landscapeBarRatiotxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeBarRatiotxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeBarRatiotxtBox.Location = new System.Drawing.Point(45, 521);
            this.landscapeBarRatiotxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeBarRatiotxtBox.Name = "landscapeBarRatiotxtBox";
            this.landscapeBarRatiotxtBox.Size = new System.Drawing.Size(1091, 15);
            this.landscapeBarRatiotxtBox.TabIndex = 30;
            this.landscapeBarRatiotxtBox.Text = "*BAR ratio by weight and horn*";
            // 
            // landscapeMemotxtBox
            // 
            this.landscapeMemotxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeMemotxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeMemotxtBox.Location = new System.Drawing.Point(45, 494);
            this.landscapeMemotxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeMemotxtBox.Name = "landscapeMemotxtBox";
            this.landscapeMemotxtBox.Size = new System.Drawing.Size(54, 15);
            this.landscapeMemotxtBox.TabIndex = 29;
            this.landscapeMemotxtBox.Text = "MEMO";
            // 
            // landscapeGrouptxtBox
            // 
            this.landscapeGrouptxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeGrouptxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeGrouptxtBox.Location = new System.Drawing.Point(948, 312);
            this.landscapeGrouptxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeGrouptxtBox.Name = "landscapeGrouptxtBox";
            this.landscapeGrouptxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeGrouptxtBox.TabIndex = 28;
            this.landscapeGrouptxtBox.Text = "Group";
            // 
            // landscapeArrangetxtBox
            // 
            this.landscapeArrangetxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeArrangetxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeArrangetxtBox.Location = new System.Drawing.Point(737, 312);
            this.landscapeArrangetxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeArrangetxtBox.Name = "landscapeArrangetxtBox";
            this.landscapeArrangetxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeArrangetxtBox.TabIndex = 27;
            this.landscapeArrangetxtBox.Text = "Arrangement";
            // 
            // landscapeLOTNOtxtBox
            // 
            this.landscapeLOTNOtxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeLOTNOtxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeLOTNOtxtBox.Location = new System.Drawing.Point(597, 312);
            this.landscapeLOTNOtxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeLOTNOtxtBox.Name = "landscapeLOTNOtxtBox";
            this.landscapeLOTNOtxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeLOTNOtxtBox.TabIndex = 26;
            this.landscapeLOTNOtxtBox.Text = "LOT-NO";
            // 
            // landscapeDresstxtBox
            // 
            this.landscapeDresstxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeDresstxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeDresstxtBox.Location = new System.Drawing.Point(460, 312);
            this.landscapeDresstxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeDresstxtBox.Name = "landscapeDresstxtBox";
            this.landscapeDresstxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeDresstxtBox.TabIndex = 25;
            this.landscapeDresstxtBox.Text = "Dress Amount";
            // 
            // landscapeNumLinetxtBox
            // 
            this.landscapeNumLinetxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeNumLinetxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeNumLinetxtBox.Location = new System.Drawing.Point(326, 312);
            this.landscapeNumLinetxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeNumLinetxtBox.Name = "landscapeNumLinetxtBox";
            this.landscapeNumLinetxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeNumLinetxtBox.TabIndex = 24;
            this.landscapeNumLinetxtBox.Text = "Number of Lines";
            // 
            // landscapeYarntxtBox
            // 
            this.landscapeYarntxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeYarntxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeYarntxtBox.Location = new System.Drawing.Point(181, 312);
            this.landscapeYarntxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeYarntxtBox.Name = "landscapeYarntxtBox";
            this.landscapeYarntxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeYarntxtBox.TabIndex = 23;
            this.landscapeYarntxtBox.Text = "Yarn";
            // 
            // landscapeBARtxtBox
            // 
            this.landscapeBARtxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeBARtxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeBARtxtBox.Location = new System.Drawing.Point(45, 312);
            this.landscapeBARtxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeBARtxtBox.Name = "landscapeBARtxtBox";
            this.landscapeBARtxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeBARtxtBox.TabIndex = 22;
            this.landscapeBARtxtBox.Text = "BAR";
            // 
            // landscapeWeavingtxtBox
            // 
            this.landscapeWeavingtxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeWeavingtxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeWeavingtxtBox.Location = new System.Drawing.Point(1016, 232);
            this.landscapeWeavingtxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeWeavingtxtBox.Name = "landscapeWeavingtxtBox";
            this.landscapeWeavingtxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeWeavingtxtBox.TabIndex = 21;
            this.landscapeWeavingtxtBox.Text = "Weaving Dates";
            // 
            // landscapeTotalWeighttxtBox
            // 
            this.landscapeTotalWeighttxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeTotalWeighttxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeTotalWeighttxtBox.Location = new System.Drawing.Point(877, 232);
            this.landscapeTotalWeighttxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeTotalWeighttxtBox.Name = "landscapeTotalWeighttxtBox";
            this.landscapeTotalWeighttxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeTotalWeighttxtBox.TabIndex = 20;
            this.landscapeTotalWeighttxtBox.Text = "Total Weight";
            // 
            // landscapeCutYardtxtBox
            // 
            this.landscapeCutYardtxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeCutYardtxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeCutYardtxtBox.Location = new System.Drawing.Point(737, 232);
            this.landscapeCutYardtxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeCutYardtxtBox.Name = "landscapeCutYardtxtBox";
            this.landscapeCutYardtxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeCutYardtxtBox.TabIndex = 19;
            this.landscapeCutYardtxtBox.Text = "Cut YARD";
            // 
            // landscapeWeight_1txtBox
            // 
            this.landscapeWeight_1txtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeWeight_1txtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeWeight_1txtBox.Location = new System.Drawing.Point(597, 232);
            this.landscapeWeight_1txtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeWeight_1txtBox.Name = "landscapeWeight_1txtBox";
            this.landscapeWeight_1txtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeWeight_1txtBox.TabIndex = 18;
            this.landscapeWeight_1txtBox.Text = "Weight";
            // 
            // landscapeDensitytxtBox
            // 
            this.landscapeDensitytxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeDensitytxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeDensitytxtBox.Location = new System.Drawing.Point(460, 232);
            this.landscapeDensitytxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeDensitytxtBox.Name = "landscapeDensitytxtBox";
            this.landscapeDensitytxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeDensitytxtBox.TabIndex = 17;
            this.landscapeDensitytxtBox.Text = "Course Density";
            // 
            // landscapeRPMtxtBox
            // 
            this.landscapeRPMtxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeRPMtxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeRPMtxtBox.Location = new System.Drawing.Point(326, 232);
            this.landscapeRPMtxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeRPMtxtBox.Name = "landscapeRPMtxtBox";
            this.landscapeRPMtxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeRPMtxtBox.TabIndex = 16;
            this.landscapeRPMtxtBox.Text = "RPM";
            // 
            // landscapeGreyWidthtxtBox
            // 
            this.landscapeGreyWidthtxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeGreyWidthtxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeGreyWidthtxtBox.Location = new System.Drawing.Point(181, 232);
            this.landscapeGreyWidthtxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeGreyWidthtxtBox.Name = "landscapeGreyWidthtxtBox";
            this.landscapeGreyWidthtxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeGreyWidthtxtBox.TabIndex = 15;
            this.landscapeGreyWidthtxtBox.Text = "Grey Fabric Width";
            // 
            // landscapeMachinetxtBox
            // 
            this.landscapeMachinetxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeMachinetxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeMachinetxtBox.Location = new System.Drawing.Point(42, 232);
            this.landscapeMachinetxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeMachinetxtBox.Name = "landscapeMachinetxtBox";
            this.landscapeMachinetxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeMachinetxtBox.TabIndex = 14;
            this.landscapeMachinetxtBox.Text = "Machine Name";
            // 
            // landscapeSpecifictxtBox
            // 
            this.landscapeSpecifictxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeSpecifictxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeSpecifictxtBox.Location = new System.Drawing.Point(42, 206);
            this.landscapeSpecifictxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeSpecifictxtBox.Name = "landscapeSpecifictxtBox";
            this.landscapeSpecifictxtBox.Size = new System.Drawing.Size(269, 15);
            this.landscapeSpecifictxtBox.TabIndex = 13;
            this.landscapeSpecifictxtBox.Text = "* Fabric production specifications *";
            // 
            // landscapeGreytxtBox
            // 
            this.landscapeGreytxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeGreytxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeGreytxtBox.Location = new System.Drawing.Point(326, 179);
            this.landscapeGreytxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeGreytxtBox.Name = "landscapeGreytxtBox";
            this.landscapeGreytxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeGreytxtBox.TabIndex = 12;
            this.landscapeGreytxtBox.Text = "Grey Fabric";
            // 
            // landscapeAxistxtBox
            // 
            this.landscapeAxistxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeAxistxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeAxistxtBox.Location = new System.Drawing.Point(1016, 127);
            this.landscapeAxistxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeAxistxtBox.Name = "landscapeAxistxtBox";
            this.landscapeAxistxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeAxistxtBox.TabIndex = 11;
            this.landscapeAxistxtBox.Text = "Axis Rate";
            // 
            // landscapeCoursetxtBox
            // 
            this.landscapeCoursetxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeCoursetxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeCoursetxtBox.Location = new System.Drawing.Point(877, 127);
            this.landscapeCoursetxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeCoursetxtBox.Name = "landscapeCoursetxtBox";
            this.landscapeCoursetxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeCoursetxtBox.TabIndex = 10;
            this.landscapeCoursetxtBox.Text = "Course Density";
            // 
            // landscapeWeighttxtBox
            // 
            this.landscapeWeighttxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeWeighttxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeWeighttxtBox.Location = new System.Drawing.Point(737, 128);
            this.landscapeWeighttxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeWeighttxtBox.Name = "landscapeWeighttxtBox";
            this.landscapeWeighttxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeWeighttxtBox.TabIndex = 9;
            this.landscapeWeighttxtBox.Text = "Weight";
            // 
            // landscapeGaugetxtBox
            // 
            this.landscapeGaugetxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeGaugetxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeGaugetxtBox.Location = new System.Drawing.Point(597, 128);
            this.landscapeGaugetxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeGaugetxtBox.Name = "landscapeGaugetxtBox";
            this.landscapeGaugetxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeGaugetxtBox.TabIndex = 8;
            this.landscapeGaugetxtBox.Text = "Guage";
            // 
            // landscapeWidthtxtBox
            // 
            this.landscapeWidthtxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeWidthtxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeWidthtxtBox.Location = new System.Drawing.Point(460, 128);
            this.landscapeWidthtxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeWidthtxtBox.Name = "landscapeWidthtxtBox";
            this.landscapeWidthtxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeWidthtxtBox.TabIndex = 7;
            this.landscapeWidthtxtBox.Text = "Width";
            // 
            // landscapeProcesstxtBox
            // 
            this.landscapeProcesstxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeProcesstxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeProcesstxtBox.Location = new System.Drawing.Point(326, 153);
            this.landscapeProcesstxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeProcesstxtBox.Name = "landscapeProcesstxtBox";
            this.landscapeProcesstxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeProcesstxtBox.TabIndex = 6;
            this.landscapeProcesstxtBox.Text = "Processed paper";
            // 
            // landscapePiecetxtBox
            // 
            this.landscapePiecetxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapePiecetxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapePiecetxtBox.Location = new System.Drawing.Point(181, 127);
            this.landscapePiecetxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapePiecetxtBox.Name = "landscapePiecetxtBox";
            this.landscapePiecetxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapePiecetxtBox.TabIndex = 5;
            this.landscapePiecetxtBox.Text = "Piece weight";
            // 
            // landscapeSpecimentxtBox
            // 
            this.landscapeSpecimentxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeSpecimentxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeSpecimentxtBox.Location = new System.Drawing.Point(45, 127);
            this.landscapeSpecimentxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeSpecimentxtBox.Name = "landscapeSpecimentxtBox";
            this.landscapeSpecimentxtBox.Size = new System.Drawing.Size(120, 15);
            this.landscapeSpecimentxtBox.TabIndex = 4;
            this.landscapeSpecimentxtBox.Text = "Specimen Width";
            // 
            // landscapeTesttxtBox
            // 
            this.landscapeTesttxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeTesttxtBox.Font = new System.Drawing.Font("Gulim", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeTesttxtBox.Location = new System.Drawing.Point(41, 100);
            this.landscapeTesttxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeTesttxtBox.Name = "landscapeTesttxtBox";
            this.landscapeTesttxtBox.Size = new System.Drawing.Size(310, 15);
            this.landscapeTesttxtBox.TabIndex = 3;
            this.landscapeTesttxtBox.Text = "*Test calculations";
            // 
            // landscapeProducttxtBox
            // 
            this.landscapeProducttxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeProducttxtBox.Font = new System.Drawing.Font("Gulim", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeProducttxtBox.Location = new System.Drawing.Point(45, 73);
            this.landscapeProducttxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeProducttxtBox.Name = "landscapeProducttxtBox";
            this.landscapeProducttxtBox.Size = new System.Drawing.Size(1095, 23);
            this.landscapeProducttxtBox.TabIndex = 2;
            this.landscapeProducttxtBox.Text = "Product Name";
            this.landscapeProducttxtBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // landscapeTitletxtBox
            // 
            this.landscapeTitletxtBox.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.landscapeTitletxtBox.Font = new System.Drawing.Font("Gulim", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.landscapeTitletxtBox.Location = new System.Drawing.Point(34, 20);
            this.landscapeTitletxtBox.Margin = new System.Windows.Forms.Padding(0);
            this.landscapeTitletxtBox.Name = "landscapeTitletxtBox";
            this.landscapeTitletxtBox.Size = new System.Drawing.Size(1108, 32);
            this.landscapeTitletxtBox.TabIndex = 1;
            this.landscapeTitletxtBox.Text = "Landscape table";
            this.landscapeTitletxtBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // PreviewForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1304, 1032);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.printPreviewControl1);
            this.Name = "PreviewForm";
            this.Text = "Preview";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.PreviewForm_Load);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.panelSimple.ResumeLayout(false);
            this.panelSimple.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.panelLandscape.ResumeLayout(false);
            this.panelLandscape.PerformLayout();
            this.ResumeLayout(false);

        }
        
        #endregion
    }
}
