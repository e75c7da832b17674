using System;
using System.Windows.Forms;

using TexTricot.Manager;

using TCClr.Manager;
using TCClr.Action;
using TCClr.Data;

namespace TexTricot.Forms
{
    partial class FabricInfoForm
    {
        ActionEvent<AProductionChange> mProductListener;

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
            this.panel3 = new System.Windows.Forms.Panel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.descriptionTextBox = new System.Windows.Forms.TextBox();
            this.commonGroupBox2 = new System.Windows.Forms.GroupBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.commonTestHeightTextBox = new System.Windows.Forms.TextBox();
            this.commonCutYardTextBox = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.commonTestWidthTextBox = new System.Windows.Forms.TextBox();
            this.commonTestWeightTextBox = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.environmentInfoGroupBox = new System.Windows.Forms.GroupBox();
            this.environmentSimCPCTextBox = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.environmentCPCTextBox = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.environmentSimWPITextBox = new System.Windows.Forms.TextBox();
            this.environmentSimWidthTextBox = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.environmentWPITextBox = new System.Windows.Forms.TextBox();
            this.environmentWidthTextBox = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.machineInfoGroupBox = new System.Windows.Forms.GroupBox();
            this.label4 = new System.Windows.Forms.Label();
            this.machineQuantityTextBox = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.machineRPMTextBox = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.machineEfficiencyTextBox = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.machineRunTimeTextBox = new System.Windows.Forms.TextBox();
            this.machineNameTextBox = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.commonGroupBox = new System.Windows.Forms.GroupBox();
            this.commonCreateDateTextBox = new System.Windows.Forms.TextBox();
            this.commonCodeTextBox = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.commonDepTextBox = new System.Windows.Forms.TextBox();
            this.commonNameTextBox = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.panel3.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.commonGroupBox2.SuspendLayout();
            this.environmentInfoGroupBox.SuspendLayout();
            this.machineInfoGroupBox.SuspendLayout();
            this.panel1.SuspendLayout();
            this.commonGroupBox.SuspendLayout();
            this.SuspendLayout();
            // 
            // panel3
            // 
            this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel3.BackColor = System.Drawing.SystemColors.Control;
            this.panel3.Controls.Add(this.groupBox5);
            this.panel3.Controls.Add(this.commonGroupBox2);
            this.panel3.Controls.Add(this.environmentInfoGroupBox);
            this.panel3.Controls.Add(this.machineInfoGroupBox);
            this.panel3.Controls.Add(this.panel1);
            this.panel3.Location = new System.Drawing.Point(0, 0);
            this.panel3.Margin = new System.Windows.Forms.Padding(0);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(534, 591);
            this.panel3.TabIndex = 3;
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox5.Controls.Add(this.descriptionTextBox);
            this.groupBox5.Location = new System.Drawing.Point(3, 410);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(519, 181);
            this.groupBox5.TabIndex = 13;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Description";
            // 
            // descriptionTextBox
            // 
            this.descriptionTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.descriptionTextBox.Location = new System.Drawing.Point(6, 20);
            this.descriptionTextBox.Multiline = true;
            this.descriptionTextBox.Name = "descriptionTextBox";
            this.descriptionTextBox.Size = new System.Drawing.Size(507, 151);
            this.descriptionTextBox.TabIndex = 0;
            this.descriptionTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.descriptionTextBox_KeyDown);
            // 
            // commonGroupBox2
            // 
            this.commonGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.commonGroupBox2.Controls.Add(this.label23);
            this.commonGroupBox2.Controls.Add(this.label20);
            this.commonGroupBox2.Controls.Add(this.label19);
            this.commonGroupBox2.Controls.Add(this.commonTestHeightTextBox);
            this.commonGroupBox2.Controls.Add(this.commonCutYardTextBox);
            this.commonGroupBox2.Controls.Add(this.label18);
            this.commonGroupBox2.Controls.Add(this.commonTestWidthTextBox);
            this.commonGroupBox2.Controls.Add(this.commonTestWeightTextBox);
            this.commonGroupBox2.Controls.Add(this.label21);
            this.commonGroupBox2.Controls.Add(this.label22);
            this.commonGroupBox2.Location = new System.Drawing.Point(3, 302);
            this.commonGroupBox2.Name = "commonGroupBox2";
            this.commonGroupBox2.Size = new System.Drawing.Size(519, 102);
            this.commonGroupBox2.TabIndex = 13;
            this.commonGroupBox2.TabStop = false;
            this.commonGroupBox2.Text = "Common";
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Gulim", 7F);
            this.label23.Location = new System.Drawing.Point(230, 52);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(40, 10);
            this.label23.TabIndex = 15;
            this.label23.Text = "cm*cm";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(226, 23);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(12, 12);
            this.label20.TabIndex = 14;
            this.label20.Text = "g";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(158, 50);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(13, 12);
            this.label19.TabIndex = 13;
            this.label19.Text = "X";
            // 
            // commonTestHeightTextBox
            // 
            this.commonTestHeightTextBox.Location = new System.Drawing.Point(179, 45);
            this.commonTestHeightTextBox.Name = "commonTestHeightTextBox";
            this.commonTestHeightTextBox.Size = new System.Drawing.Size(45, 21);
            this.commonTestHeightTextBox.TabIndex = 11;
            this.commonTestHeightTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.commonTestHeightTextBox_KeyDown);
            // 
            // commonCutYardTextBox
            // 
            this.commonCutYardTextBox.Location = new System.Drawing.Point(104, 74);
            this.commonCutYardTextBox.Name = "commonCutYardTextBox";
            this.commonCutYardTextBox.Size = new System.Drawing.Size(120, 21);
            this.commonCutYardTextBox.TabIndex = 9;
            this.commonCutYardTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.commonCutYardTextBox_KeyDown);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 77);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(54, 12);
            this.label18.TabIndex = 8;
            this.label18.Text = "Cut Yard";
            // 
            // commonTestWidthTextBox
            // 
            this.commonTestWidthTextBox.Location = new System.Drawing.Point(104, 47);
            this.commonTestWidthTextBox.Name = "commonTestWidthTextBox";
            this.commonTestWidthTextBox.Size = new System.Drawing.Size(45, 21);
            this.commonTestWidthTextBox.TabIndex = 3;
            this.commonTestWidthTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.commonTestWidthTextBox_KeyDown);
            // 
            // commonTestWeightTextBox
            // 
            this.commonTestWeightTextBox.Location = new System.Drawing.Point(104, 20);
            this.commonTestWeightTextBox.Name = "commonTestWeightTextBox";
            this.commonTestWeightTextBox.Size = new System.Drawing.Size(120, 21);
            this.commonTestWeightTextBox.TabIndex = 2;
            this.commonTestWeightTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.commonTestWeightTextBox_KeyDown);
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 50);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(64, 12);
            this.label21.TabIndex = 1;
            this.label21.Text = "Test Width";
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(6, 23);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(71, 12);
            this.label22.TabIndex = 0;
            this.label22.Text = "Test Weight";
            // 
            // environmentInfoGroupBox
            // 
            this.environmentInfoGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.environmentInfoGroupBox.Controls.Add(this.environmentSimCPCTextBox);
            this.environmentInfoGroupBox.Controls.Add(this.label11);
            this.environmentInfoGroupBox.Controls.Add(this.environmentCPCTextBox);
            this.environmentInfoGroupBox.Controls.Add(this.label12);
            this.environmentInfoGroupBox.Controls.Add(this.environmentSimWPITextBox);
            this.environmentInfoGroupBox.Controls.Add(this.environmentSimWidthTextBox);
            this.environmentInfoGroupBox.Controls.Add(this.label13);
            this.environmentInfoGroupBox.Controls.Add(this.label14);
            this.environmentInfoGroupBox.Controls.Add(this.environmentWPITextBox);
            this.environmentInfoGroupBox.Controls.Add(this.environmentWidthTextBox);
            this.environmentInfoGroupBox.Controls.Add(this.label15);
            this.environmentInfoGroupBox.Controls.Add(this.label16);
            this.environmentInfoGroupBox.Location = new System.Drawing.Point(3, 194);
            this.environmentInfoGroupBox.Name = "environmentInfoGroupBox";
            this.environmentInfoGroupBox.Size = new System.Drawing.Size(519, 102);
            this.environmentInfoGroupBox.TabIndex = 12;
            this.environmentInfoGroupBox.TabStop = false;
            this.environmentInfoGroupBox.Text = "Environment";
            // 
            // environmentSimCPCTextBox
            // 
            this.environmentSimCPCTextBox.Location = new System.Drawing.Point(387, 74);
            this.environmentSimCPCTextBox.Name = "environmentSimCPCTextBox";
            this.environmentSimCPCTextBox.Size = new System.Drawing.Size(120, 21);
            this.environmentSimCPCTextBox.TabIndex = 11;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(275, 77);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(94, 12);
            this.label11.TabIndex = 10;
            this.label11.Text = "Simulation CPC";
            // 
            // environmentCPCTextBox
            // 
            this.environmentCPCTextBox.Location = new System.Drawing.Point(104, 74);
            this.environmentCPCTextBox.Name = "environmentCPCTextBox";
            this.environmentCPCTextBox.Size = new System.Drawing.Size(120, 21);
            this.environmentCPCTextBox.TabIndex = 9;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(6, 77);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(31, 12);
            this.label12.TabIndex = 8;
            this.label12.Text = "CPC";
            // 
            // environmentSimWPITextBox
            // 
            this.environmentSimWPITextBox.Location = new System.Drawing.Point(387, 47);
            this.environmentSimWPITextBox.Name = "environmentSimWPITextBox";
            this.environmentSimWPITextBox.Size = new System.Drawing.Size(120, 21);
            this.environmentSimWPITextBox.TabIndex = 7;
            // 
            // environmentSimWidthTextBox
            // 
            this.environmentSimWidthTextBox.Location = new System.Drawing.Point(387, 20);
            this.environmentSimWidthTextBox.Name = "environmentSimWidthTextBox";
            this.environmentSimWidthTextBox.Size = new System.Drawing.Size(120, 21);
            this.environmentSimWidthTextBox.TabIndex = 4;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(275, 50);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(89, 12);
            this.label13.TabIndex = 6;
            this.label13.Text = "Simulation WPI";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(275, 23);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(98, 12);
            this.label14.TabIndex = 4;
            this.label14.Text = "Simulation Width";
            // 
            // environmentWPITextBox
            // 
            this.environmentWPITextBox.Location = new System.Drawing.Point(104, 47);
            this.environmentWPITextBox.Name = "environmentWPITextBox";
            this.environmentWPITextBox.Size = new System.Drawing.Size(120, 21);
            this.environmentWPITextBox.TabIndex = 3;
            // 
            // environmentWidthTextBox
            // 
            this.environmentWidthTextBox.Location = new System.Drawing.Point(104, 20);
            this.environmentWidthTextBox.Name = "environmentWidthTextBox";
            this.environmentWidthTextBox.Size = new System.Drawing.Size(120, 21);
            this.environmentWidthTextBox.TabIndex = 2;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(6, 50);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(26, 12);
            this.label15.TabIndex = 1;
            this.label15.Text = "WPI";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(6, 23);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(35, 12);
            this.label16.TabIndex = 0;
            this.label16.Text = "Width";
            // 
            // machineInfoGroupBox
            // 
            this.machineInfoGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.machineInfoGroupBox.Controls.Add(this.label4);
            this.machineInfoGroupBox.Controls.Add(this.machineQuantityTextBox);
            this.machineInfoGroupBox.Controls.Add(this.label9);
            this.machineInfoGroupBox.Controls.Add(this.machineRPMTextBox);
            this.machineInfoGroupBox.Controls.Add(this.label10);
            this.machineInfoGroupBox.Controls.Add(this.machineEfficiencyTextBox);
            this.machineInfoGroupBox.Controls.Add(this.label3);
            this.machineInfoGroupBox.Controls.Add(this.machineRunTimeTextBox);
            this.machineInfoGroupBox.Controls.Add(this.machineNameTextBox);
            this.machineInfoGroupBox.Controls.Add(this.label7);
            this.machineInfoGroupBox.Controls.Add(this.label8);
            this.machineInfoGroupBox.Location = new System.Drawing.Point(3, 86);
            this.machineInfoGroupBox.Name = "machineInfoGroupBox";
            this.machineInfoGroupBox.Size = new System.Drawing.Size(519, 102);
            this.machineInfoGroupBox.TabIndex = 8;
            this.machineInfoGroupBox.TabStop = false;
            this.machineInfoGroupBox.Text = "Machine Info";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(492, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(15, 12);
            this.label4.TabIndex = 12;
            this.label4.Text = "%";
            // 
            // machineQuantityTextBox
            // 
            this.machineQuantityTextBox.Location = new System.Drawing.Point(387, 74);
            this.machineQuantityTextBox.Name = "machineQuantityTextBox";
            this.machineQuantityTextBox.Size = new System.Drawing.Size(120, 21);
            this.machineQuantityTextBox.TabIndex = 11;
            this.machineQuantityTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.machineQuantityTextBox_KeyDown);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(275, 77);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(90, 12);
            this.label9.TabIndex = 10;
            this.label9.Text = "Fabric Quantity";
            // 
            // machineRPMTextBox
            // 
            this.machineRPMTextBox.Location = new System.Drawing.Point(104, 74);
            this.machineRPMTextBox.Name = "machineRPMTextBox";
            this.machineRPMTextBox.Size = new System.Drawing.Size(120, 21);
            this.machineRPMTextBox.TabIndex = 9;
            this.machineRPMTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.machineRPMTextBox_KeyDown);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(6, 77);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(32, 12);
            this.label10.TabIndex = 8;
            this.label10.Text = "RPM";
            // 
            // machineEfficiencyTextBox
            // 
            this.machineEfficiencyTextBox.Location = new System.Drawing.Point(387, 47);
            this.machineEfficiencyTextBox.Name = "machineEfficiencyTextBox";
            this.machineEfficiencyTextBox.Size = new System.Drawing.Size(99, 21);
            this.machineEfficiencyTextBox.TabIndex = 7;
            this.machineEfficiencyTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.machineEfficiencyTextBox_KeyDown);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(275, 50);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(60, 12);
            this.label3.TabIndex = 6;
            this.label3.Text = "Efficiency";
            // 
            // machineRunTimeTextBox
            // 
            this.machineRunTimeTextBox.Location = new System.Drawing.Point(104, 47);
            this.machineRunTimeTextBox.Name = "machineRunTimeTextBox";
            this.machineRunTimeTextBox.Size = new System.Drawing.Size(120, 21);
            this.machineRunTimeTextBox.TabIndex = 3;
            this.machineRunTimeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.machineRunTimeTextBox_KeyDown);
            // 
            // machineNameTextBox
            // 
            this.machineNameTextBox.Location = new System.Drawing.Point(104, 20);
            this.machineNameTextBox.Name = "machineNameTextBox";
            this.machineNameTextBox.Size = new System.Drawing.Size(120, 21);
            this.machineNameTextBox.TabIndex = 2;
            this.machineNameTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.machineNameTextBox_KeyDown);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 50);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(60, 12);
            this.label7.TabIndex = 1;
            this.label7.Text = "Run Time";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 23);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(92, 12);
            this.label8.TabIndex = 0;
            this.label8.Text = "Machine Name";
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Controls.Add(this.commonGroupBox);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(522, 80);
            this.panel1.TabIndex = 0;
            // 
            // commonGroupBox
            // 
            this.commonGroupBox.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.commonGroupBox.Controls.Add(this.commonCreateDateTextBox);
            this.commonGroupBox.Controls.Add(this.commonCodeTextBox);
            this.commonGroupBox.Controls.Add(this.label6);
            this.commonGroupBox.Controls.Add(this.label5);
            this.commonGroupBox.Controls.Add(this.commonDepTextBox);
            this.commonGroupBox.Controls.Add(this.commonNameTextBox);
            this.commonGroupBox.Controls.Add(this.label2);
            this.commonGroupBox.Controls.Add(this.label1);
            this.commonGroupBox.Location = new System.Drawing.Point(3, 0);
            this.commonGroupBox.Margin = new System.Windows.Forms.Padding(0);
            this.commonGroupBox.Name = "commonGroupBox";
            this.commonGroupBox.Padding = new System.Windows.Forms.Padding(0);
            this.commonGroupBox.Size = new System.Drawing.Size(519, 80);
            this.commonGroupBox.TabIndex = 2;
            this.commonGroupBox.TabStop = false;
            this.commonGroupBox.Text = "Common";
            // 
            // commonCreateDateTextBox
            // 
            this.commonCreateDateTextBox.Location = new System.Drawing.Point(387, 47);
            this.commonCreateDateTextBox.Name = "commonCreateDateTextBox";
            this.commonCreateDateTextBox.Size = new System.Drawing.Size(120, 21);
            this.commonCreateDateTextBox.TabIndex = 7;
            this.commonCreateDateTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.commonCreateDateTextBox_KeyDown);
            // 
            // commonCodeTextBox
            // 
            this.commonCodeTextBox.Location = new System.Drawing.Point(387, 20);
            this.commonCodeTextBox.Name = "commonCodeTextBox";
            this.commonCodeTextBox.Size = new System.Drawing.Size(120, 21);
            this.commonCodeTextBox.TabIndex = 4;
            this.commonCodeTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.commonCodeTextBox_KeyDown);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(275, 47);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 12);
            this.label6.TabIndex = 6;
            this.label6.Text = "Creation Date";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(275, 20);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 12);
            this.label5.TabIndex = 4;
            this.label5.Text = "Code";
            // 
            // commonDepTextBox
            // 
            this.commonDepTextBox.Location = new System.Drawing.Point(104, 47);
            this.commonDepTextBox.Name = "commonDepTextBox";
            this.commonDepTextBox.Size = new System.Drawing.Size(120, 21);
            this.commonDepTextBox.TabIndex = 3;
            this.commonDepTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.commonDepTextBox_KeyDown);
            // 
            // commonNameTextBox
            // 
            this.commonNameTextBox.Location = new System.Drawing.Point(104, 20);
            this.commonNameTextBox.Name = "commonNameTextBox";
            this.commonNameTextBox.Size = new System.Drawing.Size(120, 21);
            this.commonNameTextBox.TabIndex = 2;
            this.commonNameTextBox.KeyDown += new System.Windows.Forms.KeyEventHandler(this.commonNameTextBox_KeyDown);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(3, 47);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(69, 12);
            this.label2.TabIndex = 1;
            this.label2.Text = "Department";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(3, 20);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(39, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "Name";
            // 
            // FabricInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.AutoValidate = System.Windows.Forms.AutoValidate.EnablePreventFocusChange;
            this.BackColor = System.Drawing.SystemColors.AppWorkspace;
            this.ClientSize = new System.Drawing.Size(534, 592);
            this.Controls.Add(this.panel3);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(550, 630);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(550, 630);
            this.Name = "FabricInfoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FabricInfoForm";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FabricInfoForm_FormClosing);
            this.panel3.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.commonGroupBox2.ResumeLayout(false);
            this.commonGroupBox2.PerformLayout();
            this.environmentInfoGroupBox.ResumeLayout(false);
            this.environmentInfoGroupBox.PerformLayout();
            this.machineInfoGroupBox.ResumeLayout(false);
            this.machineInfoGroupBox.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.commonGroupBox.ResumeLayout(false);
            this.commonGroupBox.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Panel panel3;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox descriptionTextBox;
        private System.Windows.Forms.GroupBox commonGroupBox2;
        private System.Windows.Forms.TextBox commonCutYardTextBox;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox commonTestWidthTextBox;
        private System.Windows.Forms.TextBox commonTestWeightTextBox;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.GroupBox environmentInfoGroupBox;
        private System.Windows.Forms.TextBox environmentSimCPCTextBox;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox environmentCPCTextBox;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox environmentSimWPITextBox;
        private System.Windows.Forms.TextBox environmentSimWidthTextBox;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox environmentWPITextBox;
        private System.Windows.Forms.TextBox environmentWidthTextBox;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.GroupBox machineInfoGroupBox;
        private System.Windows.Forms.TextBox machineQuantityTextBox;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox machineRPMTextBox;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox machineEfficiencyTextBox;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox machineRunTimeTextBox;
        private System.Windows.Forms.TextBox machineNameTextBox;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox commonTestHeightTextBox;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.GroupBox commonGroupBox;
        private System.Windows.Forms.TextBox commonCreateDateTextBox;
        private System.Windows.Forms.TextBox commonCodeTextBox;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox commonDepTextBox;
        private System.Windows.Forms.TextBox commonNameTextBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
    }
}
