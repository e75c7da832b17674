namespace TexTricot.Forms
{
    partial class JacquardDesign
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
            this.imageBox1 = new TexTricotControls.Forms.ImageBox();
            this.panel1 = new System.Windows.Forms.Panel();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.Button_Area = new System.Windows.Forms.Button();
            this.Button_Painter = new System.Windows.Forms.Button();
            this.Button_Brush = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.Button_Line = new System.Windows.Forms.Button();
            this.Button_Picker = new System.Windows.Forms.Button();
            this.Button_Color = new System.Windows.Forms.Button();
            this.Button_Pen = new System.Windows.Forms.Button();
            this.Button_Circle = new System.Windows.Forms.Button();
            this.Button_Rect = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.Button_Import = new System.Windows.Forms.Button();
            this.Button_Export = new System.Windows.Forms.Button();
            this.Button_Load = new System.Windows.Forms.Button();
            this.Button_Save = new System.Windows.Forms.Button();
            this.Button_Setting = new System.Windows.Forms.Button();
            this.palettePanel1 = new TexTricotControls.Forms.PalettePanel();
            this.imageBox2 = new TexTricotControls.Forms.ImageBox();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.openFileDialog2 = new System.Windows.Forms.OpenFileDialog();
            this.panel1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageBox1
            // 
            this.imageBox1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.imageBox1.BackColor = System.Drawing.Color.DimGray;
            this.imageBox1.GridDisplayMode = TexTricotControls.Forms.ImageBoxGridDisplayMode.Image;
            this.imageBox1.ImageBorderStyle = TexTricotControls.Forms.ImageBoxBorderStyle.ThreeDee;
            this.imageBox1.Location = new System.Drawing.Point(120, 0);
            this.imageBox1.Name = "imageBox1";
            this.imageBox1.ShowPixelGrid = true;
            this.imageBox1.Size = new System.Drawing.Size(742, 709);
            this.imageBox1.TabIndex = 0;
            this.imageBox1.Zoom = 3500;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.palettePanel1);
            this.panel1.Controls.Add(this.imageBox2);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(212, 709);
            this.panel1.TabIndex = 1;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.Button_Area);
            this.groupBox2.Controls.Add(this.Button_Painter);
            this.groupBox2.Controls.Add(this.Button_Brush);
            this.groupBox2.Controls.Add(this.button1);
            this.groupBox2.Controls.Add(this.Button_Line);
            this.groupBox2.Controls.Add(this.Button_Picker);
            this.groupBox2.Controls.Add(this.Button_Color);
            this.groupBox2.Controls.Add(this.Button_Pen);
            this.groupBox2.Controls.Add(this.Button_Circle);
            this.groupBox2.Controls.Add(this.Button_Rect);
            this.groupBox2.Location = new System.Drawing.Point(3, 92);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(202, 141);
            this.groupBox2.TabIndex = 13;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Tool";
            // 
            // Button_Area
            // 
            this.Button_Area.Image = global::TexTricot.Properties.Resources.area;
            this.Button_Area.Location = new System.Drawing.Point(158, 58);
            this.Button_Area.Name = "Button_Area";
            this.Button_Area.Size = new System.Drawing.Size(32, 32);
            this.Button_Area.TabIndex = 14;
            this.Button_Area.UseVisualStyleBackColor = true;
            // 
            // Button_Painter
            // 
            this.Button_Painter.Image = global::TexTricot.Properties.Resources.Painter;
            this.Button_Painter.Location = new System.Drawing.Point(83, 20);
            this.Button_Painter.Name = "Button_Painter";
            this.Button_Painter.Size = new System.Drawing.Size(32, 32);
            this.Button_Painter.TabIndex = 13;
            this.Button_Painter.UseVisualStyleBackColor = true;
            // 
            // Button_Brush
            // 
            this.Button_Brush.Image = global::TexTricot.Properties.Resources.brush;
            this.Button_Brush.Location = new System.Drawing.Point(45, 20);
            this.Button_Brush.Name = "Button_Brush";
            this.Button_Brush.Size = new System.Drawing.Size(32, 32);
            this.Button_Brush.TabIndex = 12;
            this.Button_Brush.UseVisualStyleBackColor = true;
            // 
            // button1
            // 
            this.button1.Image = global::TexTricot.Properties.Resources.eraser;
            this.button1.Location = new System.Drawing.Point(120, 58);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(32, 32);
            this.button1.TabIndex = 11;
            this.button1.UseVisualStyleBackColor = true;
            // 
            // Button_Line
            // 
            this.Button_Line.Image = global::TexTricot.Properties.Resources.line;
            this.Button_Line.Location = new System.Drawing.Point(7, 58);
            this.Button_Line.Name = "Button_Line";
            this.Button_Line.Size = new System.Drawing.Size(32, 32);
            this.Button_Line.TabIndex = 3;
            this.Button_Line.UseVisualStyleBackColor = true;
            // 
            // Button_Picker
            // 
            this.Button_Picker.Image = global::TexTricot.Properties.Resources.picker;
            this.Button_Picker.Location = new System.Drawing.Point(120, 20);
            this.Button_Picker.Name = "Button_Picker";
            this.Button_Picker.Size = new System.Drawing.Size(32, 32);
            this.Button_Picker.TabIndex = 8;
            this.Button_Picker.UseVisualStyleBackColor = true;
            // 
            // Button_Color
            // 
            this.Button_Color.Image = global::TexTricot.Properties.Resources.color;
            this.Button_Color.Location = new System.Drawing.Point(158, 20);
            this.Button_Color.Name = "Button_Color";
            this.Button_Color.Size = new System.Drawing.Size(32, 32);
            this.Button_Color.TabIndex = 7;
            this.Button_Color.UseVisualStyleBackColor = true;
            // 
            // Button_Pen
            // 
            this.Button_Pen.Image = global::TexTricot.Properties.Resources.pencil;
            this.Button_Pen.Location = new System.Drawing.Point(7, 20);
            this.Button_Pen.Name = "Button_Pen";
            this.Button_Pen.Size = new System.Drawing.Size(32, 32);
            this.Button_Pen.TabIndex = 4;
            this.Button_Pen.UseVisualStyleBackColor = true;
            // 
            // Button_Circle
            // 
            this.Button_Circle.Image = global::TexTricot.Properties.Resources.circle;
            this.Button_Circle.Location = new System.Drawing.Point(45, 58);
            this.Button_Circle.Name = "Button_Circle";
            this.Button_Circle.Size = new System.Drawing.Size(32, 32);
            this.Button_Circle.TabIndex = 5;
            this.Button_Circle.UseVisualStyleBackColor = true;
            // 
            // Button_Rect
            // 
            this.Button_Rect.Image = global::TexTricot.Properties.Resources.rec;
            this.Button_Rect.Location = new System.Drawing.Point(82, 58);
            this.Button_Rect.Name = "Button_Rect";
            this.Button_Rect.Size = new System.Drawing.Size(32, 32);
            this.Button_Rect.TabIndex = 6;
            this.Button_Rect.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.Button_Import);
            this.groupBox1.Controls.Add(this.Button_Export);
            this.groupBox1.Controls.Add(this.Button_Load);
            this.groupBox1.Controls.Add(this.Button_Save);
            this.groupBox1.Controls.Add(this.Button_Setting);
            this.groupBox1.Location = new System.Drawing.Point(4, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(201, 62);
            this.groupBox1.TabIndex = 12;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "File";
            // 
            // Button_Import
            // 
            this.Button_Import.Image = global::TexTricot.Properties.Resources.Import;
            this.Button_Import.Location = new System.Drawing.Point(157, 20);
            this.Button_Import.Name = "Button_Import";
            this.Button_Import.Size = new System.Drawing.Size(32, 32);
            this.Button_Import.TabIndex = 12;
            this.Button_Import.UseVisualStyleBackColor = true;
            this.Button_Import.Click += new System.EventHandler(this.Button_Import_Click);
            // 
            // Button_Export
            // 
            this.Button_Export.Image = global::TexTricot.Properties.Resources.Export;
            this.Button_Export.Location = new System.Drawing.Point(119, 20);
            this.Button_Export.Name = "Button_Export";
            this.Button_Export.Size = new System.Drawing.Size(32, 32);
            this.Button_Export.TabIndex = 11;
            this.Button_Export.UseVisualStyleBackColor = true;
            this.Button_Export.Click += new System.EventHandler(this.Button_Export_Click);
            // 
            // Button_Load
            // 
            this.Button_Load.Image = global::TexTricot.Properties.Resources.FileManager_on;
            this.Button_Load.Location = new System.Drawing.Point(6, 20);
            this.Button_Load.Name = "Button_Load";
            this.Button_Load.Size = new System.Drawing.Size(32, 32);
            this.Button_Load.TabIndex = 0;
            this.Button_Load.UseVisualStyleBackColor = true;
            this.Button_Load.Click += new System.EventHandler(this.Button_Load_Click);
            // 
            // Button_Save
            // 
            this.Button_Save.Image = global::TexTricot.Properties.Resources.Save;
            this.Button_Save.Location = new System.Drawing.Point(44, 20);
            this.Button_Save.Name = "Button_Save";
            this.Button_Save.Size = new System.Drawing.Size(32, 32);
            this.Button_Save.TabIndex = 9;
            this.Button_Save.UseVisualStyleBackColor = true;
            // 
            // Button_Setting
            // 
            this.Button_Setting.Image = global::TexTricot.Properties.Resources.course_setting;
            this.Button_Setting.Location = new System.Drawing.Point(82, 20);
            this.Button_Setting.Name = "Button_Setting";
            this.Button_Setting.Size = new System.Drawing.Size(32, 32);
            this.Button_Setting.TabIndex = 10;
            this.Button_Setting.UseVisualStyleBackColor = true;
            this.Button_Setting.Click += new System.EventHandler(this.Button_Setting_Click);
            // 
            // palettePanel1
            // 
            this.palettePanel1.BackColor = System.Drawing.SystemColors.Control;
            this.palettePanel1.Location = new System.Drawing.Point(4, 251);
            this.palettePanel1.Name = "palettePanel1";
            this.palettePanel1.Size = new System.Drawing.Size(201, 205);
            this.palettePanel1.TabIndex = 2;
            // 
            // imageBox2
            // 
            this.imageBox2.Location = new System.Drawing.Point(3, 492);
            this.imageBox2.Name = "imageBox2";
            this.imageBox2.Size = new System.Drawing.Size(109, 113);
            this.imageBox2.TabIndex = 1;
            this.imageBox2.Zoom = 20;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // openFileDialog2
            // 
            this.openFileDialog2.FileName = "openFileDialog2";
            // 
            // JacquardDesign
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(862, 709);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.imageBox1);
            this.Name = "JacquardDesign";
            this.Text = "JacquardDesign";
            this.Load += new System.EventHandler(this.JacquardDesign_Load);
            this.ClientSizeChanged += new System.EventHandler(this.JacquardDesign_ClientSizeChanged);
            this.panel1.ResumeLayout(false);
            this.groupBox2.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private TexTricotControls.Forms.ImageBox imageBox1;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Button Button_Load;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private TexTricotControls.Forms.ImageBox imageBox2;
        private TexTricotControls.Forms.PalettePanel palettePanel1;
        private System.Windows.Forms.Button Button_Line;
        private System.Windows.Forms.Button Button_Pen;
        private System.Windows.Forms.Button Button_Circle;
        private System.Windows.Forms.Button Button_Rect;
        private System.Windows.Forms.Button Button_Color;
        private System.Windows.Forms.Button Button_Picker;
        private System.Windows.Forms.Button Button_Save;
        private System.Windows.Forms.Button Button_Setting;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button Button_Brush;
        private System.Windows.Forms.Button Button_Painter;
        private System.Windows.Forms.Button Button_Area;
        private System.Windows.Forms.Button Button_Export;
        private System.Windows.Forms.Button Button_Import;
        private System.Windows.Forms.OpenFileDialog openFileDialog2;
    }
}
