namespace TexTricot.Forms
{
    partial class InitiativeForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InitiativeForm));
            this.label_Front = new System.Windows.Forms.Label();
            this.label_Pile = new System.Windows.Forms.Label();
            this.label_back = new System.Windows.Forms.Label();
            this.textBox_Front = new System.Windows.Forms.TextBox();
            this.textBox_Pile = new System.Windows.Forms.TextBox();
            this.textBox_Back = new System.Windows.Forms.TextBox();
            this.Create_Button = new System.Windows.Forms.Button();
            this.Bar = new System.Windows.Forms.GroupBox();
            this.Button_Jacquard = new System.Windows.Forms.Button();
            this.Button_DBRaschel = new System.Windows.Forms.Button();
            this.Button_Tricot = new System.Windows.Forms.Button();
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.Bar.SuspendLayout();
            this.SuspendLayout();
            // 
            // label_Front
            // 
            this.label_Front.AutoSize = true;
            this.label_Front.Font = new System.Drawing.Font("Gulim", 12F);
            this.label_Front.Location = new System.Drawing.Point(10, 25);
            this.label_Front.Name = "label_Front";
            this.label_Front.Size = new System.Drawing.Size(75, 16);
            this.label_Front.TabIndex = 6;
            this.label_Front.Text = "Front Bar";
            // 
            // label_Pile
            // 
            this.label_Pile.AutoSize = true;
            this.label_Pile.Font = new System.Drawing.Font("Gulim", 12F);
            this.label_Pile.Location = new System.Drawing.Point(10, 48);
            this.label_Pile.Name = "label_Pile";
            this.label_Pile.Size = new System.Drawing.Size(62, 16);
            this.label_Pile.TabIndex = 7;
            this.label_Pile.Text = "Pile Bar";
            // 
            // label_back
            // 
            this.label_back.AutoSize = true;
            this.label_back.Font = new System.Drawing.Font("Gulim", 12F);
            this.label_back.Location = new System.Drawing.Point(10, 71);
            this.label_back.Name = "label_back";
            this.label_back.Size = new System.Drawing.Size(73, 16);
            this.label_back.TabIndex = 8;
            this.label_back.Text = "Back Bar";
            // 
            // textBox_Front
            // 
            this.textBox_Front.Location = new System.Drawing.Point(185, 22);
            this.textBox_Front.Name = "textBox_Front";
            this.textBox_Front.Size = new System.Drawing.Size(27, 22);
            this.textBox_Front.TabIndex = 9;
            this.textBox_Front.TextChanged += new System.EventHandler(this.textBox_Front_TextChanged);
            this.textBox_Front.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Front_KeyDown);
            // 
            // textBox_Pile
            // 
            this.textBox_Pile.Location = new System.Drawing.Point(185, 45);
            this.textBox_Pile.Name = "textBox_Pile";
            this.textBox_Pile.Size = new System.Drawing.Size(27, 22);
            this.textBox_Pile.TabIndex = 10;
            this.textBox_Pile.TextChanged += new System.EventHandler(this.textBox_Pile_TextChanged);
            this.textBox_Pile.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Pile_KeyDown);
            // 
            // textBox_Back
            // 
            this.textBox_Back.Location = new System.Drawing.Point(185, 68);
            this.textBox_Back.Name = "textBox_Back";
            this.textBox_Back.Size = new System.Drawing.Size(27, 22);
            this.textBox_Back.TabIndex = 11;
            this.textBox_Back.TextChanged += new System.EventHandler(this.textBox_Back_TextChanged);
            this.textBox_Back.KeyDown += new System.Windows.Forms.KeyEventHandler(this.textBox_Back_KeyDown);
            // 
            // Create_Button
            // 
            this.Create_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Create_Button.Location = new System.Drawing.Point(61, 228);
            this.Create_Button.Name = "Create_Button";
            this.Create_Button.Size = new System.Drawing.Size(136, 31);
            this.Create_Button.TabIndex = 17;
            this.Create_Button.Text = "Create";
            this.Create_Button.UseVisualStyleBackColor = true;
            this.Create_Button.Click += new System.EventHandler(this.Create_Button_Click);
            // 
            // Bar
            // 
            this.Bar.BackColor = System.Drawing.SystemColors.Control;
            this.Bar.Controls.Add(this.textBox_Back);
            this.Bar.Controls.Add(this.textBox_Pile);
            this.Bar.Controls.Add(this.textBox_Front);
            this.Bar.Controls.Add(this.label_back);
            this.Bar.Controls.Add(this.label_Pile);
            this.Bar.Controls.Add(this.label_Front);
            this.Bar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Bar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.Bar.Location = new System.Drawing.Point(13, 114);
            this.Bar.Name = "Bar";
            this.Bar.Size = new System.Drawing.Size(231, 103);
            this.Bar.TabIndex = 18;
            this.Bar.TabStop = false;
            // 
            // Button_Jacquard
            // 
            this.Button_Jacquard.Image = global::TexTricot.Properties.Resources.Jacquard_Disable;
            this.Button_Jacquard.Location = new System.Drawing.Point(173, 12);
            this.Button_Jacquard.Name = "Button_Jacquard";
            this.Button_Jacquard.Size = new System.Drawing.Size(74, 96);
            this.Button_Jacquard.TabIndex = 22;
            this.toolTip1.SetToolTip(this.Button_Jacquard, "Jacquard");
            this.Button_Jacquard.UseVisualStyleBackColor = true;
            this.Button_Jacquard.Click += new System.EventHandler(this.Button_Click);
            // 
            // Button_DBRaschel
            // 
            this.Button_DBRaschel.Image = global::TexTricot.Properties.Resources.DoubleRaschel_Disable;
            this.Button_DBRaschel.Location = new System.Drawing.Point(93, 12);
            this.Button_DBRaschel.Name = "Button_DBRaschel";
            this.Button_DBRaschel.Size = new System.Drawing.Size(74, 96);
            this.Button_DBRaschel.TabIndex = 21;
            this.toolTip1.SetToolTip(this.Button_DBRaschel, "Double Raschel");
            this.Button_DBRaschel.UseVisualStyleBackColor = true;
            this.Button_DBRaschel.Click += new System.EventHandler(this.Button_Click);
            // 
            // Button_Tricot
            // 
            this.Button_Tricot.Image = global::TexTricot.Properties.Resources.Tricot_Disable;
            this.Button_Tricot.Location = new System.Drawing.Point(13, 12);
            this.Button_Tricot.Name = "Button_Tricot";
            this.Button_Tricot.Size = new System.Drawing.Size(74, 96);
            this.Button_Tricot.TabIndex = 20;
            this.toolTip1.SetToolTip(this.Button_Tricot, "Tricot");
            this.Button_Tricot.UseVisualStyleBackColor = true;
            this.Button_Tricot.Click += new System.EventHandler(this.Button_Click);
            // 
            // InitiativeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 11F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.Control;
            this.ClientSize = new System.Drawing.Size(256, 270);
            this.Controls.Add(this.Button_Jacquard);
            this.Controls.Add(this.Button_DBRaschel);
            this.Controls.Add(this.Button_Tricot);
            this.Controls.Add(this.Bar);
            this.Controls.Add(this.Create_Button);
            this.Font = new System.Drawing.Font("Rod", 8.25F);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "InitiativeForm";
            this.Text = "Selected Bar Type";
            this.Load += new System.EventHandler(this.InitiativeForm_Load);
            this.Bar.ResumeLayout(false);
            this.Bar.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label label_Front;
        private System.Windows.Forms.Label label_Pile;
        private System.Windows.Forms.Label label_back;
        private System.Windows.Forms.TextBox textBox_Front;
        private System.Windows.Forms.TextBox textBox_Pile;
        private System.Windows.Forms.TextBox textBox_Back;
        private System.Windows.Forms.Button Create_Button;
        private System.Windows.Forms.GroupBox Bar;
        private System.Windows.Forms.Button Button_Tricot;
        private System.Windows.Forms.Button Button_DBRaschel;
        private System.Windows.Forms.Button Button_Jacquard;
        private System.Windows.Forms.ToolTip toolTip1;
    }
}
