namespace TexTricot.Forms {
	partial class PaymentsForm {
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows 窗体设计器生成的代码

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.editGroupBox = new System.Windows.Forms.GroupBox();
			this.editValue07TextBox = new System.Windows.Forms.TextBox();
			this.editItem07TextBox = new System.Windows.Forms.TextBox();
			this.editValue06TextBox = new System.Windows.Forms.TextBox();
			this.editItem06TextBox = new System.Windows.Forms.TextBox();
			this.editValue05TextBox = new System.Windows.Forms.TextBox();
			this.editItem05TextBox = new System.Windows.Forms.TextBox();
			this.editValue04TextBox = new System.Windows.Forms.TextBox();
			this.editItem04TextBox = new System.Windows.Forms.TextBox();
			this.editValue03TextBox = new System.Windows.Forms.TextBox();
			this.editItem03TextBox = new System.Windows.Forms.TextBox();
			this.editValue02TextBox = new System.Windows.Forms.TextBox();
			this.editItem02TextBox = new System.Windows.Forms.TextBox();
			this.editValue01TextBox = new System.Windows.Forms.TextBox();
			this.editItem01TextBox = new System.Windows.Forms.TextBox();
			this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
			this.capaTextBox = new System.Windows.Forms.TextBox();
			this.capaLabel = new System.Windows.Forms.Label();
			this.machineCountLabel = new System.Windows.Forms.Label();
			this.machineCountTextBox = new System.Windows.Forms.TextBox();
			this.cmtPerMachineLabel = new System.Windows.Forms.Label();
			this.cmtPerMachineTextBox = new System.Windows.Forms.TextBox();
			this.workdayPerMonthLabel = new System.Windows.Forms.Label();
			this.workdayPerMonthTextBox = new System.Windows.Forms.TextBox();
			this.treatmentCostLabel = new System.Windows.Forms.Label();
			this.treatmentCostTextBox = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.exchangeRateTextBox = new System.Windows.Forms.TextBox();
			this.polyLossLabel = new System.Windows.Forms.Label();
			this.polyLossTextBox = new System.Windows.Forms.TextBox();
			this.nylonLossLabel = new System.Windows.Forms.Label();
			this.nylonLossTextBox = new System.Windows.Forms.TextBox();
			this.spanLossLabel = new System.Windows.Forms.Label();
			this.spanLossTextBox = new System.Windows.Forms.TextBox();
			this.polyLossTreatmentLabel = new System.Windows.Forms.Label();
			this.polyLossTreatmentTextBox = new System.Windows.Forms.TextBox();
			this.nylonLossTreatmentLabel = new System.Windows.Forms.Label();
			this.nylonLossTreatmentTextBox = new System.Windows.Forms.TextBox();
			this.spanLossTreatmentLabel = new System.Windows.Forms.Label();
			this.spanLossTreatmentTextBox = new System.Windows.Forms.TextBox();
			this.rawFabricLossLabel = new System.Windows.Forms.Label();
			this.rawFabricLossTextBox = new System.Windows.Forms.TextBox();
			this.rawFabricMarginLabel = new System.Windows.Forms.Label();
			this.rawFabricMarginTextBox = new System.Windows.Forms.TextBox();
			this.label10 = new System.Windows.Forms.Label();
			this.treatmentLossTextBox = new System.Windows.Forms.TextBox();
			this.treatmentMarginLabel = new System.Windows.Forms.Label();
			this.treatmentMarginTextBox = new System.Windows.Forms.TextBox();
			this.treatmentLossLabel = new System.Windows.Forms.Label();
			this.loadButton = new System.Windows.Forms.Button();
			this.saveButton = new System.Windows.Forms.Button();
			this.label3 = new System.Windows.Forms.Label();
			this.label4 = new System.Windows.Forms.Label();
			this.label5 = new System.Windows.Forms.Label();
			this.label6 = new System.Windows.Forms.Label();
			this.label7 = new System.Windows.Forms.Label();
			this.label8 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label9 = new System.Windows.Forms.Label();
			this.label11 = new System.Windows.Forms.Label();
			this.label12 = new System.Windows.Forms.Label();
			this.editGroupBox.SuspendLayout();
			this.SuspendLayout();
			// 
			// editGroupBox
			// 
			this.editGroupBox.Controls.Add(this.editValue07TextBox);
			this.editGroupBox.Controls.Add(this.editItem07TextBox);
			this.editGroupBox.Controls.Add(this.editValue06TextBox);
			this.editGroupBox.Controls.Add(this.editItem06TextBox);
			this.editGroupBox.Controls.Add(this.editValue05TextBox);
			this.editGroupBox.Controls.Add(this.editItem05TextBox);
			this.editGroupBox.Controls.Add(this.editValue04TextBox);
			this.editGroupBox.Controls.Add(this.editItem04TextBox);
			this.editGroupBox.Controls.Add(this.editValue03TextBox);
			this.editGroupBox.Controls.Add(this.editItem03TextBox);
			this.editGroupBox.Controls.Add(this.editValue02TextBox);
			this.editGroupBox.Controls.Add(this.editItem02TextBox);
			this.editGroupBox.Controls.Add(this.editValue01TextBox);
			this.editGroupBox.Controls.Add(this.editItem01TextBox);
			this.editGroupBox.Location = new System.Drawing.Point(12, 58);
			this.editGroupBox.Name = "editGroupBox";
			this.editGroupBox.Size = new System.Drawing.Size(366, 212);
			this.editGroupBox.TabIndex = 0;
			this.editGroupBox.TabStop = false;
			this.editGroupBox.Text = "Data";
			// 
			// editValue07TextBox
			// 
			this.editValue07TextBox.Location = new System.Drawing.Point(186, 182);
			this.editValue07TextBox.Name = "editValue07TextBox";
			this.editValue07TextBox.Size = new System.Drawing.Size(166, 21);
			this.editValue07TextBox.TabIndex = 13;
			this.editValue07TextBox.Text = "0";
			this.editValue07TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.editValue07TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.editValue07TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editDigitTextBox_KeyPress);
			// 
			// editItem07TextBox
			// 
			this.editItem07TextBox.Location = new System.Drawing.Point(14, 182);
			this.editItem07TextBox.Name = "editItem07TextBox";
			this.editItem07TextBox.Size = new System.Drawing.Size(166, 21);
			this.editItem07TextBox.TabIndex = 12;
			this.editItem07TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			// 
			// editValue06TextBox
			// 
			this.editValue06TextBox.Location = new System.Drawing.Point(186, 155);
			this.editValue06TextBox.Name = "editValue06TextBox";
			this.editValue06TextBox.Size = new System.Drawing.Size(166, 21);
			this.editValue06TextBox.TabIndex = 11;
			this.editValue06TextBox.Text = "0";
			this.editValue06TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.editValue06TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.editValue06TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editDigitTextBox_KeyPress);
			// 
			// editItem06TextBox
			// 
			this.editItem06TextBox.Location = new System.Drawing.Point(14, 155);
			this.editItem06TextBox.Name = "editItem06TextBox";
			this.editItem06TextBox.Size = new System.Drawing.Size(166, 21);
			this.editItem06TextBox.TabIndex = 10;
			this.editItem06TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			// 
			// editValue05TextBox
			// 
			this.editValue05TextBox.Location = new System.Drawing.Point(186, 128);
			this.editValue05TextBox.Name = "editValue05TextBox";
			this.editValue05TextBox.Size = new System.Drawing.Size(166, 21);
			this.editValue05TextBox.TabIndex = 9;
			this.editValue05TextBox.Text = "0";
			this.editValue05TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.editValue05TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.editValue05TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editDigitTextBox_KeyPress);
			// 
			// editItem05TextBox
			// 
			this.editItem05TextBox.Location = new System.Drawing.Point(14, 128);
			this.editItem05TextBox.Name = "editItem05TextBox";
			this.editItem05TextBox.Size = new System.Drawing.Size(166, 21);
			this.editItem05TextBox.TabIndex = 8;
			this.editItem05TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			// 
			// editValue04TextBox
			// 
			this.editValue04TextBox.Location = new System.Drawing.Point(186, 101);
			this.editValue04TextBox.Name = "editValue04TextBox";
			this.editValue04TextBox.Size = new System.Drawing.Size(166, 21);
			this.editValue04TextBox.TabIndex = 7;
			this.editValue04TextBox.Text = "0";
			this.editValue04TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.editValue04TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.editValue04TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editDigitTextBox_KeyPress);
			// 
			// editItem04TextBox
			// 
			this.editItem04TextBox.Location = new System.Drawing.Point(14, 101);
			this.editItem04TextBox.Name = "editItem04TextBox";
			this.editItem04TextBox.Size = new System.Drawing.Size(166, 21);
			this.editItem04TextBox.TabIndex = 6;
			this.editItem04TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			// 
			// editValue03TextBox
			// 
			this.editValue03TextBox.Location = new System.Drawing.Point(186, 74);
			this.editValue03TextBox.Name = "editValue03TextBox";
			this.editValue03TextBox.Size = new System.Drawing.Size(166, 21);
			this.editValue03TextBox.TabIndex = 5;
			this.editValue03TextBox.Text = "0";
			this.editValue03TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.editValue03TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.editValue03TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editDigitTextBox_KeyPress);
			// 
			// editItem03TextBox
			// 
			this.editItem03TextBox.Location = new System.Drawing.Point(14, 74);
			this.editItem03TextBox.Name = "editItem03TextBox";
			this.editItem03TextBox.Size = new System.Drawing.Size(166, 21);
			this.editItem03TextBox.TabIndex = 4;
			this.editItem03TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			// 
			// editValue02TextBox
			// 
			this.editValue02TextBox.Location = new System.Drawing.Point(186, 47);
			this.editValue02TextBox.Name = "editValue02TextBox";
			this.editValue02TextBox.Size = new System.Drawing.Size(166, 21);
			this.editValue02TextBox.TabIndex = 3;
			this.editValue02TextBox.Text = "0";
			this.editValue02TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.editValue02TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.editValue02TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editDigitTextBox_KeyPress);
			// 
			// editItem02TextBox
			// 
			this.editItem02TextBox.Location = new System.Drawing.Point(14, 47);
			this.editItem02TextBox.Name = "editItem02TextBox";
			this.editItem02TextBox.Size = new System.Drawing.Size(166, 21);
			this.editItem02TextBox.TabIndex = 2;
			this.editItem02TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			// 
			// editValue01TextBox
			// 
			this.editValue01TextBox.Location = new System.Drawing.Point(186, 20);
			this.editValue01TextBox.Name = "editValue01TextBox";
			this.editValue01TextBox.Size = new System.Drawing.Size(166, 21);
			this.editValue01TextBox.TabIndex = 1;
			this.editValue01TextBox.Text = "0";
			this.editValue01TextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.editValue01TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.editValue01TextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editDigitTextBox_KeyPress);
			// 
			// editItem01TextBox
			// 
			this.editItem01TextBox.Location = new System.Drawing.Point(14, 20);
			this.editItem01TextBox.Name = "editItem01TextBox";
			this.editItem01TextBox.Size = new System.Drawing.Size(166, 21);
			this.editItem01TextBox.TabIndex = 0;
			this.editItem01TextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			// 
			// capaTextBox
			// 
			this.capaTextBox.Location = new System.Drawing.Point(198, 291);
			this.capaTextBox.Name = "capaTextBox";
			this.capaTextBox.Size = new System.Drawing.Size(166, 21);
			this.capaTextBox.TabIndex = 1;
			this.capaTextBox.Text = "0";
			this.capaTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.capaTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.capaTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editDigitTextBox_KeyPress);
			// 
			// capaLabel
			// 
			this.capaLabel.AutoSize = true;
			this.capaLabel.Location = new System.Drawing.Point(24, 294);
			this.capaLabel.Name = "capaLabel";
			this.capaLabel.Size = new System.Drawing.Size(38, 12);
			this.capaLabel.TabIndex = 2;
			this.capaLabel.Text = "CAPA";
			// 
			// machineCountLabel
			// 
			this.machineCountLabel.AutoSize = true;
			this.machineCountLabel.Location = new System.Drawing.Point(24, 321);
			this.machineCountLabel.Name = "machineCountLabel";
			this.machineCountLabel.Size = new System.Drawing.Size(91, 12);
			this.machineCountLabel.TabIndex = 4;
			this.machineCountLabel.Text = "Machine Count";
			// 
			// machineCountTextBox
			// 
			this.machineCountTextBox.Location = new System.Drawing.Point(198, 318);
			this.machineCountTextBox.Name = "machineCountTextBox";
			this.machineCountTextBox.Size = new System.Drawing.Size(166, 21);
			this.machineCountTextBox.TabIndex = 3;
			this.machineCountTextBox.Text = "0";
			this.machineCountTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.machineCountTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.machineCountTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editDigitTextBox_KeyPress);
			// 
			// cmtPerMachineLabel
			// 
			this.cmtPerMachineLabel.AutoSize = true;
			this.cmtPerMachineLabel.Location = new System.Drawing.Point(24, 348);
			this.cmtPerMachineLabel.Name = "cmtPerMachineLabel";
			this.cmtPerMachineLabel.Size = new System.Drawing.Size(96, 12);
			this.cmtPerMachineLabel.TabIndex = 6;
			this.cmtPerMachineLabel.Text = "CMT / Machine";
			// 
			// cmtPerMachineTextBox
			// 
			this.cmtPerMachineTextBox.Location = new System.Drawing.Point(198, 345);
			this.cmtPerMachineTextBox.Name = "cmtPerMachineTextBox";
			this.cmtPerMachineTextBox.Size = new System.Drawing.Size(166, 21);
			this.cmtPerMachineTextBox.TabIndex = 5;
			this.cmtPerMachineTextBox.Text = "0";
			this.cmtPerMachineTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.cmtPerMachineTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.cmtPerMachineTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editDigitTextBox_KeyPress);
			// 
			// workdayPerMonthLabel
			// 
			this.workdayPerMonthLabel.AutoSize = true;
			this.workdayPerMonthLabel.Location = new System.Drawing.Point(24, 375);
			this.workdayPerMonthLabel.Name = "workdayPerMonthLabel";
			this.workdayPerMonthLabel.Size = new System.Drawing.Size(109, 12);
			this.workdayPerMonthLabel.TabIndex = 8;
			this.workdayPerMonthLabel.Text = "Work-Day / Month";
			// 
			// workdayPerMonthTextBox
			// 
			this.workdayPerMonthTextBox.Location = new System.Drawing.Point(198, 372);
			this.workdayPerMonthTextBox.Name = "workdayPerMonthTextBox";
			this.workdayPerMonthTextBox.Size = new System.Drawing.Size(166, 21);
			this.workdayPerMonthTextBox.TabIndex = 7;
			this.workdayPerMonthTextBox.Text = "0";
			this.workdayPerMonthTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.workdayPerMonthTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.workdayPerMonthTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editDigitTextBox_KeyPress);
			// 
			// treatmentCostLabel
			// 
			this.treatmentCostLabel.AutoSize = true;
			this.treatmentCostLabel.Location = new System.Drawing.Point(24, 402);
			this.treatmentCostLabel.Name = "treatmentCostLabel";
			this.treatmentCostLabel.Size = new System.Drawing.Size(92, 12);
			this.treatmentCostLabel.TabIndex = 10;
			this.treatmentCostLabel.Text = "Treatment Cost";
			// 
			// treatmentCostTextBox
			// 
			this.treatmentCostTextBox.Location = new System.Drawing.Point(198, 399);
			this.treatmentCostTextBox.Name = "treatmentCostTextBox";
			this.treatmentCostTextBox.Size = new System.Drawing.Size(166, 21);
			this.treatmentCostTextBox.TabIndex = 9;
			this.treatmentCostTextBox.Text = "0";
			this.treatmentCostTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.treatmentCostTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.treatmentCostTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editDigitTextBox_KeyPress);
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Location = new System.Drawing.Point(394, 81);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(91, 12);
			this.label1.TabIndex = 12;
			this.label1.Text = "Exchange Rate";
			// 
			// exchangeRateTextBox
			// 
			this.exchangeRateTextBox.Location = new System.Drawing.Point(548, 78);
			this.exchangeRateTextBox.Name = "exchangeRateTextBox";
			this.exchangeRateTextBox.Size = new System.Drawing.Size(146, 21);
			this.exchangeRateTextBox.TabIndex = 11;
			this.exchangeRateTextBox.Text = "0";
			this.exchangeRateTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.exchangeRateTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.exchangeRateTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editDigitTextBox_KeyPress);
			// 
			// polyLossLabel
			// 
			this.polyLossLabel.AutoSize = true;
			this.polyLossLabel.Location = new System.Drawing.Point(394, 124);
			this.polyLossLabel.Name = "polyLossLabel";
			this.polyLossLabel.Size = new System.Drawing.Size(66, 12);
			this.polyLossLabel.TabIndex = 14;
			this.polyLossLabel.Text = "Poly. Loss";
			// 
			// polyLossTextBox
			// 
			this.polyLossTextBox.Location = new System.Drawing.Point(548, 121);
			this.polyLossTextBox.Name = "polyLossTextBox";
			this.polyLossTextBox.Size = new System.Drawing.Size(146, 21);
			this.polyLossTextBox.TabIndex = 13;
			this.polyLossTextBox.Text = "0";
			this.polyLossTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.polyLossTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.polyLossTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editDigitTextBox_KeyPress);
			// 
			// nylonLossLabel
			// 
			this.nylonLossLabel.AutoSize = true;
			this.nylonLossLabel.Location = new System.Drawing.Point(394, 151);
			this.nylonLossLabel.Name = "nylonLossLabel";
			this.nylonLossLabel.Size = new System.Drawing.Size(70, 12);
			this.nylonLossLabel.TabIndex = 16;
			this.nylonLossLabel.Text = "Nylon Loss";
			// 
			// nylonLossTextBox
			// 
			this.nylonLossTextBox.Location = new System.Drawing.Point(548, 148);
			this.nylonLossTextBox.Name = "nylonLossTextBox";
			this.nylonLossTextBox.Size = new System.Drawing.Size(146, 21);
			this.nylonLossTextBox.TabIndex = 15;
			this.nylonLossTextBox.Text = "0";
			this.nylonLossTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nylonLossTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.nylonLossTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editDigitTextBox_KeyPress);
			// 
			// spanLossLabel
			// 
			this.spanLossLabel.AutoSize = true;
			this.spanLossLabel.Location = new System.Drawing.Point(394, 178);
			this.spanLossLabel.Name = "spanLossLabel";
			this.spanLossLabel.Size = new System.Drawing.Size(70, 12);
			this.spanLossLabel.TabIndex = 18;
			this.spanLossLabel.Text = "Span. Loss";
			// 
			// spanLossTextBox
			// 
			this.spanLossTextBox.Location = new System.Drawing.Point(548, 175);
			this.spanLossTextBox.Name = "spanLossTextBox";
			this.spanLossTextBox.Size = new System.Drawing.Size(146, 21);
			this.spanLossTextBox.TabIndex = 17;
			this.spanLossTextBox.Text = "0";
			this.spanLossTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.spanLossTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.spanLossTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editDigitTextBox_KeyPress);
			// 
			// polyLossTreatmentLabel
			// 
			this.polyLossTreatmentLabel.AutoSize = true;
			this.polyLossTreatmentLabel.Location = new System.Drawing.Point(394, 216);
			this.polyLossTreatmentLabel.Name = "polyLossTreatmentLabel";
			this.polyLossTreatmentLabel.Size = new System.Drawing.Size(137, 12);
			this.polyLossTreatmentLabel.TabIndex = 20;
			this.polyLossTreatmentLabel.Text = "Poly. Loss (Treatment)";
			// 
			// polyLossTreatmentTextBox
			// 
			this.polyLossTreatmentTextBox.Location = new System.Drawing.Point(548, 213);
			this.polyLossTreatmentTextBox.Name = "polyLossTreatmentTextBox";
			this.polyLossTreatmentTextBox.Size = new System.Drawing.Size(146, 21);
			this.polyLossTreatmentTextBox.TabIndex = 19;
			this.polyLossTreatmentTextBox.Text = "0";
			this.polyLossTreatmentTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.polyLossTreatmentTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.polyLossTreatmentTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editDigitTextBox_KeyPress);
			// 
			// nylonLossTreatmentLabel
			// 
			this.nylonLossTreatmentLabel.AutoSize = true;
			this.nylonLossTreatmentLabel.Location = new System.Drawing.Point(394, 243);
			this.nylonLossTreatmentLabel.Name = "nylonLossTreatmentLabel";
			this.nylonLossTreatmentLabel.Size = new System.Drawing.Size(141, 12);
			this.nylonLossTreatmentLabel.TabIndex = 22;
			this.nylonLossTreatmentLabel.Text = "Nylon Loss (Treatment)";
			// 
			// nylonLossTreatmentTextBox
			// 
			this.nylonLossTreatmentTextBox.Location = new System.Drawing.Point(548, 240);
			this.nylonLossTreatmentTextBox.Name = "nylonLossTreatmentTextBox";
			this.nylonLossTreatmentTextBox.Size = new System.Drawing.Size(146, 21);
			this.nylonLossTreatmentTextBox.TabIndex = 21;
			this.nylonLossTreatmentTextBox.Text = "0";
			this.nylonLossTreatmentTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nylonLossTreatmentTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.nylonLossTreatmentTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editDigitTextBox_KeyPress);
			// 
			// spanLossTreatmentLabel
			// 
			this.spanLossTreatmentLabel.AutoSize = true;
			this.spanLossTreatmentLabel.Location = new System.Drawing.Point(394, 270);
			this.spanLossTreatmentLabel.Name = "spanLossTreatmentLabel";
			this.spanLossTreatmentLabel.Size = new System.Drawing.Size(141, 12);
			this.spanLossTreatmentLabel.TabIndex = 24;
			this.spanLossTreatmentLabel.Text = "Span. Loss (Treatment)";
			// 
			// spanLossTreatmentTextBox
			// 
			this.spanLossTreatmentTextBox.Location = new System.Drawing.Point(548, 267);
			this.spanLossTreatmentTextBox.Name = "spanLossTreatmentTextBox";
			this.spanLossTreatmentTextBox.Size = new System.Drawing.Size(146, 21);
			this.spanLossTreatmentTextBox.TabIndex = 23;
			this.spanLossTreatmentTextBox.Text = "0";
			this.spanLossTreatmentTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.spanLossTreatmentTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.spanLossTreatmentTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editDigitTextBox_KeyPress);
			// 
			// rawFabricLossLabel
			// 
			this.rawFabricLossLabel.AutoSize = true;
			this.rawFabricLossLabel.Location = new System.Drawing.Point(394, 315);
			this.rawFabricLossLabel.Name = "rawFabricLossLabel";
			this.rawFabricLossLabel.Size = new System.Drawing.Size(101, 12);
			this.rawFabricLossLabel.TabIndex = 26;
			this.rawFabricLossLabel.Text = "Raw Fabric Loss";
			// 
			// rawFabricLossTextBox
			// 
			this.rawFabricLossTextBox.Location = new System.Drawing.Point(548, 312);
			this.rawFabricLossTextBox.Name = "rawFabricLossTextBox";
			this.rawFabricLossTextBox.Size = new System.Drawing.Size(146, 21);
			this.rawFabricLossTextBox.TabIndex = 25;
			this.rawFabricLossTextBox.Text = "0";
			this.rawFabricLossTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.rawFabricLossTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.rawFabricLossTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editDigitTextBox_KeyPress);
			// 
			// rawFabricMarginLabel
			// 
			this.rawFabricMarginLabel.AutoSize = true;
			this.rawFabricMarginLabel.Location = new System.Drawing.Point(394, 342);
			this.rawFabricMarginLabel.Name = "rawFabricMarginLabel";
			this.rawFabricMarginLabel.Size = new System.Drawing.Size(112, 12);
			this.rawFabricMarginLabel.TabIndex = 28;
			this.rawFabricMarginLabel.Text = "Raw Fabric Margin";
			// 
			// rawFabricMarginTextBox
			// 
			this.rawFabricMarginTextBox.Location = new System.Drawing.Point(548, 339);
			this.rawFabricMarginTextBox.Name = "rawFabricMarginTextBox";
			this.rawFabricMarginTextBox.Size = new System.Drawing.Size(146, 21);
			this.rawFabricMarginTextBox.TabIndex = 27;
			this.rawFabricMarginTextBox.Text = "0";
			this.rawFabricMarginTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.rawFabricMarginTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.rawFabricMarginTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editDigitTextBox_KeyPress);
			// 
			// label10
			// 
			this.label10.AutoSize = true;
			this.label10.Location = new System.Drawing.Point(394, 369);
			this.label10.Name = "label10";
			this.label10.Size = new System.Drawing.Size(0, 12);
			this.label10.TabIndex = 30;
			// 
			// treatmentLossTextBox
			// 
			this.treatmentLossTextBox.Location = new System.Drawing.Point(548, 366);
			this.treatmentLossTextBox.Name = "treatmentLossTextBox";
			this.treatmentLossTextBox.Size = new System.Drawing.Size(146, 21);
			this.treatmentLossTextBox.TabIndex = 29;
			this.treatmentLossTextBox.Text = "0";
			this.treatmentLossTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.treatmentLossTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.treatmentLossTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editDigitTextBox_KeyPress);
			// 
			// treatmentMarginLabel
			// 
			this.treatmentMarginLabel.AutoSize = true;
			this.treatmentMarginLabel.Location = new System.Drawing.Point(394, 396);
			this.treatmentMarginLabel.Name = "treatmentMarginLabel";
			this.treatmentMarginLabel.Size = new System.Drawing.Size(105, 12);
			this.treatmentMarginLabel.TabIndex = 32;
			this.treatmentMarginLabel.Text = "Treatment Margin";
			// 
			// treatmentMarginTextBox
			// 
			this.treatmentMarginTextBox.Location = new System.Drawing.Point(548, 393);
			this.treatmentMarginTextBox.Name = "treatmentMarginTextBox";
			this.treatmentMarginTextBox.Size = new System.Drawing.Size(146, 21);
			this.treatmentMarginTextBox.TabIndex = 31;
			this.treatmentMarginTextBox.Text = "0";
			this.treatmentMarginTextBox.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.treatmentMarginTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_KeyDown);
			this.treatmentMarginTextBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.editDigitTextBox_KeyPress);
			// 
			// treatmentLossLabel
			// 
			this.treatmentLossLabel.AutoSize = true;
			this.treatmentLossLabel.Location = new System.Drawing.Point(394, 369);
			this.treatmentLossLabel.Name = "treatmentLossLabel";
			this.treatmentLossLabel.Size = new System.Drawing.Size(94, 12);
			this.treatmentLossLabel.TabIndex = 33;
			this.treatmentLossLabel.Text = "Treatment Loss";
			// 
			// loadButton
			// 
			this.loadButton.Location = new System.Drawing.Point(26, 22);
			this.loadButton.Name = "loadButton";
			this.loadButton.Size = new System.Drawing.Size(166, 30);
			this.loadButton.TabIndex = 34;
			this.loadButton.Text = "Load";
			this.loadButton.UseVisualStyleBackColor = true;
			this.loadButton.Click += new System.EventHandler(this.loadButton_Click);
			// 
			// saveButton
			// 
			this.saveButton.Location = new System.Drawing.Point(198, 22);
			this.saveButton.Name = "saveButton";
			this.saveButton.Size = new System.Drawing.Size(166, 30);
			this.saveButton.TabIndex = 35;
			this.saveButton.Text = "Save";
			this.saveButton.UseVisualStyleBackColor = true;
			this.saveButton.Click += new System.EventHandler(this.saveButton_Click);
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Location = new System.Drawing.Point(704, 124);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(15, 12);
			this.label3.TabIndex = 37;
			this.label3.Text = "%";
			// 
			// label4
			// 
			this.label4.AutoSize = true;
			this.label4.Location = new System.Drawing.Point(704, 151);
			this.label4.Name = "label4";
			this.label4.Size = new System.Drawing.Size(15, 12);
			this.label4.TabIndex = 38;
			this.label4.Text = "%";
			// 
			// label5
			// 
			this.label5.AutoSize = true;
			this.label5.Location = new System.Drawing.Point(704, 178);
			this.label5.Name = "label5";
			this.label5.Size = new System.Drawing.Size(15, 12);
			this.label5.TabIndex = 39;
			this.label5.Text = "%";
			// 
			// label6
			// 
			this.label6.AutoSize = true;
			this.label6.Location = new System.Drawing.Point(704, 216);
			this.label6.Name = "label6";
			this.label6.Size = new System.Drawing.Size(15, 12);
			this.label6.TabIndex = 40;
			this.label6.Text = "%";
			// 
			// label7
			// 
			this.label7.AutoSize = true;
			this.label7.Location = new System.Drawing.Point(704, 243);
			this.label7.Name = "label7";
			this.label7.Size = new System.Drawing.Size(15, 12);
			this.label7.TabIndex = 41;
			this.label7.Text = "%";
			// 
			// label8
			// 
			this.label8.AutoSize = true;
			this.label8.Location = new System.Drawing.Point(704, 270);
			this.label8.Name = "label8";
			this.label8.Size = new System.Drawing.Size(15, 12);
			this.label8.TabIndex = 42;
			this.label8.Text = "%";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Location = new System.Drawing.Point(704, 318);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(15, 12);
			this.label2.TabIndex = 43;
			this.label2.Text = "%";
			// 
			// label9
			// 
			this.label9.AutoSize = true;
			this.label9.Location = new System.Drawing.Point(704, 372);
			this.label9.Name = "label9";
			this.label9.Size = new System.Drawing.Size(15, 12);
			this.label9.TabIndex = 44;
			this.label9.Text = "%";
			// 
			// label11
			// 
			this.label11.AutoSize = true;
			this.label11.Location = new System.Drawing.Point(704, 348);
			this.label11.Name = "label11";
			this.label11.Size = new System.Drawing.Size(15, 12);
			this.label11.TabIndex = 45;
			this.label11.Text = "%";
			// 
			// label12
			// 
			this.label12.AutoSize = true;
			this.label12.Location = new System.Drawing.Point(704, 396);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(15, 12);
			this.label12.TabIndex = 46;
			this.label12.Text = "%";
			// 
			// PaymentsForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
			this.ClientSize = new System.Drawing.Size(734, 442);
			this.Controls.Add(this.label12);
			this.Controls.Add(this.label11);
			this.Controls.Add(this.label9);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label8);
			this.Controls.Add(this.label7);
			this.Controls.Add(this.label6);
			this.Controls.Add(this.label5);
			this.Controls.Add(this.label4);
			this.Controls.Add(this.label3);
			this.Controls.Add(this.saveButton);
			this.Controls.Add(this.loadButton);
			this.Controls.Add(this.treatmentLossLabel);
			this.Controls.Add(this.treatmentMarginLabel);
			this.Controls.Add(this.treatmentMarginTextBox);
			this.Controls.Add(this.label10);
			this.Controls.Add(this.treatmentLossTextBox);
			this.Controls.Add(this.rawFabricMarginLabel);
			this.Controls.Add(this.rawFabricMarginTextBox);
			this.Controls.Add(this.rawFabricLossLabel);
			this.Controls.Add(this.rawFabricLossTextBox);
			this.Controls.Add(this.spanLossTreatmentLabel);
			this.Controls.Add(this.spanLossTreatmentTextBox);
			this.Controls.Add(this.nylonLossTreatmentLabel);
			this.Controls.Add(this.nylonLossTreatmentTextBox);
			this.Controls.Add(this.polyLossTreatmentLabel);
			this.Controls.Add(this.polyLossTreatmentTextBox);
			this.Controls.Add(this.spanLossLabel);
			this.Controls.Add(this.spanLossTextBox);
			this.Controls.Add(this.nylonLossLabel);
			this.Controls.Add(this.nylonLossTextBox);
			this.Controls.Add(this.polyLossLabel);
			this.Controls.Add(this.polyLossTextBox);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.exchangeRateTextBox);
			this.Controls.Add(this.treatmentCostLabel);
			this.Controls.Add(this.treatmentCostTextBox);
			this.Controls.Add(this.workdayPerMonthLabel);
			this.Controls.Add(this.workdayPerMonthTextBox);
			this.Controls.Add(this.cmtPerMachineLabel);
			this.Controls.Add(this.cmtPerMachineTextBox);
			this.Controls.Add(this.machineCountLabel);
			this.Controls.Add(this.machineCountTextBox);
			this.Controls.Add(this.capaLabel);
			this.Controls.Add(this.capaTextBox);
			this.Controls.Add(this.editGroupBox);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MaximumSize = new System.Drawing.Size(750, 480);
			this.MinimizeBox = false;
			this.MinimumSize = new System.Drawing.Size(750, 480);
			this.Name = "PaymentsForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Total Cost";
			this.editGroupBox.ResumeLayout(false);
			this.editGroupBox.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private System.Windows.Forms.GroupBox editGroupBox;
		private System.Windows.Forms.TextBox editValue07TextBox;
		private System.Windows.Forms.TextBox editItem07TextBox;
		private System.Windows.Forms.TextBox editValue06TextBox;
		private System.Windows.Forms.TextBox editItem06TextBox;
		private System.Windows.Forms.TextBox editValue05TextBox;
		private System.Windows.Forms.TextBox editItem05TextBox;
		private System.Windows.Forms.TextBox editValue04TextBox;
		private System.Windows.Forms.TextBox editItem04TextBox;
		private System.Windows.Forms.TextBox editValue03TextBox;
		private System.Windows.Forms.TextBox editItem03TextBox;
		private System.Windows.Forms.TextBox editValue02TextBox;
		private System.Windows.Forms.TextBox editItem02TextBox;
		private System.Windows.Forms.TextBox editValue01TextBox;
		private System.Windows.Forms.TextBox editItem01TextBox;
		private System.ComponentModel.BackgroundWorker backgroundWorker1;
		private System.Windows.Forms.TextBox capaTextBox;
		private System.Windows.Forms.Label capaLabel;
		private System.Windows.Forms.Label machineCountLabel;
		private System.Windows.Forms.TextBox machineCountTextBox;
		private System.Windows.Forms.Label cmtPerMachineLabel;
		private System.Windows.Forms.TextBox cmtPerMachineTextBox;
		private System.Windows.Forms.Label workdayPerMonthLabel;
		private System.Windows.Forms.TextBox workdayPerMonthTextBox;
		private System.Windows.Forms.Label treatmentCostLabel;
		private System.Windows.Forms.TextBox treatmentCostTextBox;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox exchangeRateTextBox;
		private System.Windows.Forms.Label polyLossLabel;
		private System.Windows.Forms.TextBox polyLossTextBox;
		private System.Windows.Forms.Label nylonLossLabel;
		private System.Windows.Forms.TextBox nylonLossTextBox;
		private System.Windows.Forms.Label spanLossLabel;
		private System.Windows.Forms.TextBox spanLossTextBox;
		private System.Windows.Forms.Label polyLossTreatmentLabel;
		private System.Windows.Forms.TextBox polyLossTreatmentTextBox;
		private System.Windows.Forms.Label nylonLossTreatmentLabel;
		private System.Windows.Forms.TextBox nylonLossTreatmentTextBox;
		private System.Windows.Forms.Label spanLossTreatmentLabel;
		private System.Windows.Forms.TextBox spanLossTreatmentTextBox;
		private System.Windows.Forms.Label rawFabricLossLabel;
		private System.Windows.Forms.TextBox rawFabricLossTextBox;
		private System.Windows.Forms.Label rawFabricMarginLabel;
		private System.Windows.Forms.TextBox rawFabricMarginTextBox;
		private System.Windows.Forms.Label label10;
		private System.Windows.Forms.TextBox treatmentLossTextBox;
		private System.Windows.Forms.Label treatmentMarginLabel;
		private System.Windows.Forms.TextBox treatmentMarginTextBox;
		private System.Windows.Forms.Label treatmentLossLabel;
		private System.Windows.Forms.Button loadButton;
		private System.Windows.Forms.Button saveButton;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label4;
		private System.Windows.Forms.Label label5;
		private System.Windows.Forms.Label label6;
		private System.Windows.Forms.Label label7;
		private System.Windows.Forms.Label label8;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label9;
		private System.Windows.Forms.Label label11;
		private System.Windows.Forms.Label label12;
	}
}
