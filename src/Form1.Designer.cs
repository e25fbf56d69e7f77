namespace KopfOderZahl {
    using System.Windows.Forms;
    partial class Form1 {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent() {
            this.label1 = new System.Windows.Forms.Label();
            this.close = new System.Windows.Forms.Button();
            this.getBet = new System.Windows.Forms.Button();
            this.bat = new System.Windows.Forms.ListBox();
            this.Money = new System.Windows.Forms.NumericUpDown();
            this.set = new System.Windows.Forms.NumericUpDown();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Money)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.set)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(284, 34);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(70, 31);
            this.label1.TabIndex = 0;
            this.label1.Text = "Kopf";
            // 
            // close
            // 
            this.close.Enabled = false;
            this.close.Location = new System.Drawing.Point(290, 117);
            this.close.Name = "close";
            this.close.Size = new System.Drawing.Size(137, 23);
            this.close.TabIndex = 3;
            this.close.Text = "Speichern und schließen";
            this.close.UseVisualStyleBackColor = true;
            this.close.Click += new System.EventHandler(this.close_Click);
            // 
            // getBet
            // 
            this.getBet.Enabled = false;
            this.getBet.Location = new System.Drawing.Point(135, 117);
            this.getBet.Name = "getBet";
            this.getBet.Size = new System.Drawing.Size(75, 23);
            this.getBet.TabIndex = 2;
            this.getBet.Text = "Wetten";
            this.getBet.UseVisualStyleBackColor = true;
            this.getBet.Click += new System.EventHandler(this.getBet_Click);
            // 
            // bat
            // 
            this.bat.Enabled = false;
            this.bat.FormattingEnabled = true;
            this.bat.Items.AddRange(new object[] {
            "Kopf",
            "Zahl"});
            this.bat.Location = new System.Drawing.Point(12, 91);
            this.bat.Name = "bat";
            this.bat.Size = new System.Drawing.Size(72, 30);
            this.bat.TabIndex = 0;
            // 
            // Money
            // 
            this.Money.BackColor = System.Drawing.Color.White;
            this.Money.Enabled = false;
            this.Money.Location = new System.Drawing.Point(12, 9);
            this.Money.Maximum = new decimal(new int[] {
            10000000,
            0,
            0,
            0});
            this.Money.Name = "Money";
            this.Money.ReadOnly = true;
            this.Money.Size = new System.Drawing.Size(120, 20);
            this.Money.TabIndex = 100;
            this.Money.ValueChanged += new System.EventHandler(this.Money_ValueChanged);
            // 
            // set
            // 
            this.set.Enabled = false;
            this.set.Location = new System.Drawing.Point(90, 91);
            this.set.Maximum = new decimal(new int[] {
            100000,
            0,
            0,
            0});
            this.set.Name = "set";
            this.set.Size = new System.Drawing.Size(120, 20);
            this.set.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(138, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(54, 13);
            this.label2.TabIndex = 8;
            this.label2.Text = "Guthaben";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(91, 75);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(41, 13);
            this.label3.TabIndex = 9;
            this.label3.Text = "Einsatz";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(9, 75);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(36, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Wette";
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(439, 150);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.set);
            this.Controls.Add(this.Money);
            this.Controls.Add(this.bat);
            this.Controls.Add(this.getBet);
            this.Controls.Add(this.close);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "Form1";
            this.Text = "Kopf oder Zahl";
            ((System.ComponentModel.ISupportInitialize)(this.Money)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.set)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button close;
        private System.Windows.Forms.Button getBet;
        private System.Windows.Forms.ListBox bat;
        private System.Windows.Forms.NumericUpDown Money;
        private System.Windows.Forms.NumericUpDown set;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
    }
}
