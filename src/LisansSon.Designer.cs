namespace AjansTakip
{
    partial class LisansSon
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LisansSon));
            this.txtlisanscpuhddkodu = new System.Windows.Forms.TextBox();
            this.label91 = new System.Windows.Forms.Label();
            this.chckUcret = new System.Windows.Forms.CheckBox();
            this.label94 = new System.Windows.Forms.Label();
            this.label93 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.txtserial = new System.Windows.Forms.TextBox();
            this.txtlisanskodu = new System.Windows.Forms.TextBox();
            this.dateTimePicker1 = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.process1 = new System.Diagnostics.Process();
            this.SuspendLayout();
            // 
            // txtlisanscpuhddkodu
            // 
            this.txtlisanscpuhddkodu.Location = new System.Drawing.Point(105, 27);
            this.txtlisanscpuhddkodu.Name = "txtlisanscpuhddkodu";
            this.txtlisanscpuhddkodu.Size = new System.Drawing.Size(149, 20);
            this.txtlisanscpuhddkodu.TabIndex = 0;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(13, 0);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(84, 13);
            this.label91.TabIndex = 1;
            this.label91.Text = "Referans Kodu :";
            this.label91.Visible = false;
            // 
            // chckUcret
            // 
            this.chckUcret.AutoSize = true;
            this.chckUcret.Location = new System.Drawing.Point(118, 4);
            this.chckUcret.Name = "chckUcret";
            this.chckUcret.Size = new System.Drawing.Size(80, 17);
            this.chckUcret.TabIndex = 21;
            this.chckUcret.Text = "Ücret Alındı";
            this.chckUcret.UseVisualStyleBackColor = true;
            this.chckUcret.Visible = false;
            // 
            // label94
            // 
            this.label94.AutoSize = true;
            this.label94.Location = new System.Drawing.Point(29, 90);
            this.label94.Name = "label94";
            this.label94.Size = new System.Drawing.Size(71, 13);
            this.label94.TabIndex = 19;
            this.label94.Text = "Lisans Kodu :";
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(24, 58);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(73, 13);
            this.label93.TabIndex = 20;
            this.label93.Text = "Referans No :";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(182, 147);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(72, 32);
            this.button2.TabIndex = 18;
            this.button2.Text = "Kapat";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(105, 147);
            this.button1.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(71, 32);
            this.button1.TabIndex = 17;
            this.button1.Text = "Lisans Al";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtserial
            // 
            this.txtserial.Location = new System.Drawing.Point(105, 87);
            this.txtserial.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtserial.Name = "txtserial";
            this.txtserial.Size = new System.Drawing.Size(149, 20);
            this.txtserial.TabIndex = 16;
            this.txtserial.UseSystemPasswordChar = true;
            // 
            // txtlisanskodu
            // 
            this.txtlisanskodu.Location = new System.Drawing.Point(105, 58);
            this.txtlisanskodu.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.txtlisanskodu.Name = "txtlisanskodu";
            this.txtlisanskodu.Size = new System.Drawing.Size(149, 20);
            this.txtlisanskodu.TabIndex = 15;
            // 
            // dateTimePicker1
            // 
            this.dateTimePicker1.Location = new System.Drawing.Point(12, 159);
            this.dateTimePicker1.Name = "dateTimePicker1";
            this.dateTimePicker1.Size = new System.Drawing.Size(38, 20);
            this.dateTimePicker1.TabIndex = 22;
            this.dateTimePicker1.Visible = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(245, 182);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(35, 13);
            this.label1.TabIndex = 23;
            this.label1.Text = "label1";
            this.label1.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(213, 9);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(35, 13);
            this.label5.TabIndex = 24;
            this.label5.Text = "label5";
            this.label5.Visible = false;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(62, 166);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(35, 13);
            this.label2.TabIndex = 25;
            this.label2.Text = "label2";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(13, 30);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 13);
            this.label3.TabIndex = 26;
            this.label3.Text = "Referans Kodu :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.label4.Location = new System.Drawing.Point(12, 195);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(262, 13);
            this.label4.TabIndex = 27;
            this.label4.Text = "Lisans İletişim: 0500 000 0000 - lisans@destek.example";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(19, 118);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(81, 13);
            this.label6.TabIndex = 28;
            this.label6.Text = "Lisans Yetkilisi :";
            // 
            // textBox1
            // 
            this.textBox1.Location = new System.Drawing.Point(106, 115);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(148, 20);
            this.textBox1.TabIndex = 29;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(15, 211);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(259, 23);
            this.button3.TabIndex = 30;
            this.button3.Text = "Uzaktan Yardım (Alpemix)";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // process1
            // 
            this.process1.StartInfo.Arguments = "Alpemix.exe";
            this.process1.StartInfo.Domain = "";
            this.process1.StartInfo.FileName = "Alpemix.exe";
            this.process1.StartInfo.LoadUserProfile = false;
            this.process1.StartInfo.Password = null;
            this.process1.StartInfo.StandardErrorEncoding = null;
            this.process1.StartInfo.StandardOutputEncoding = null;
            this.process1.StartInfo.UserName = "";
            this.process1.StartInfo.UseShellExecute = false;
            this.process1.StartInfo.Verb = "open";
            this.process1.SynchronizingObject = this;
            // 
            // LisansSon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 238);
            this.ControlBox = false;
            this.Controls.Add(this.button3);
            this.Controls.Add(this.textBox1);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.dateTimePicker1);
            this.Controls.Add(this.chckUcret);
            this.Controls.Add(this.label94);
            this.Controls.Add(this.label93);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.txtserial);
            this.Controls.Add(this.txtlisanskodu);
            this.Controls.Add(this.label91);
            this.Controls.Add(this.txtlisanscpuhddkodu);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "LisansSon";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Lisans İşlemleri";
            this.Load += new System.EventHandler(this.LisansSon_Load);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox txtlisanscpuhddkodu;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.CheckBox chckUcret;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txtserial;
        private System.Windows.Forms.TextBox txtlisanskodu;
        private System.Windows.Forms.DateTimePicker dateTimePicker1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox textBox1;
        private System.Windows.Forms.Button button3;
        private System.Diagnostics.Process process1;

    }
}
