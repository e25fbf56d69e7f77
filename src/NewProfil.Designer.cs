namespace KopfOderZahl {
    partial class NewProfil {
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
            this.profileName = new System.Windows.Forms.TextBox();
            this.createProfil = new System.Windows.Forms.Button();
            this.loadProfil = new System.Windows.Forms.Button();
            this.profilePass = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // profileName
            // 
            this.profileName.Location = new System.Drawing.Point(12, 12);
            this.profileName.Name = "profileName";
            this.profileName.Size = new System.Drawing.Size(260, 20);
            this.profileName.TabIndex = 0;
            this.profileName.Text = "Profilname";
            // 
            // createProfil
            // 
            this.createProfil.Location = new System.Drawing.Point(12, 59);
            this.createProfil.Name = "createProfil";
            this.createProfil.Size = new System.Drawing.Size(89, 23);
            this.createProfil.TabIndex = 2;
            this.createProfil.Text = "Profil anlegen";
            this.createProfil.UseVisualStyleBackColor = true;
            this.createProfil.Click += new System.EventHandler(this.createProfil_Click);
            // 
            // loadProfil
            // 
            this.loadProfil.Location = new System.Drawing.Point(107, 59);
            this.loadProfil.Name = "loadProfil";
            this.loadProfil.Size = new System.Drawing.Size(75, 23);
            this.loadProfil.TabIndex = 3;
            this.loadProfil.Text = "Profil laden";
            this.loadProfil.UseVisualStyleBackColor = true;
            this.loadProfil.Click += new System.EventHandler(this.loadProfil_Click);
            // 
            // profilePass
            // 
            this.profilePass.Location = new System.Drawing.Point(12, 33);
            this.profilePass.Name = "profilePass";
            this.profilePass.PasswordChar = '*';
            this.profilePass.Size = new System.Drawing.Size(260, 20);
            this.profilePass.TabIndex = 1;
            this.profilePass.Text = "Passwort";
            // 
            // NewProfil
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 94);
            this.Controls.Add(this.profilePass);
            this.Controls.Add(this.loadProfil);
            this.Controls.Add(this.createProfil);
            this.Controls.Add(this.profileName);
            this.Name = "NewProfil";
            this.Text = "NewProfil";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TextBox profileName;
        private System.Windows.Forms.Button createProfil;
        private System.Windows.Forms.Button loadProfil;
        private System.Windows.Forms.TextBox profilePass;
    }
}
