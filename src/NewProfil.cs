/*
 * Takes a profile name and password and lets createProfile or LoadProfile fill the static fields
 * that Form1 and saveProfile read. It then sets Form1.enable and hides itself, whether or not a
 * profile matched.
 */
namespace KopfOderZahl {
    using System;
    using System.Windows.Forms;

    public partial class NewProfil : Form {
        public NewProfil() {
            InitializeComponent();
        }

        private void createProfil_Click(object sender, EventArgs e) {
            new createProfile(profileName.Text, profilePass.Text);
            Form1.enable = true;
            this.Hide();
        }

        private void loadProfil_Click(object sender, EventArgs e) {
            new LoadProfile(profileName.Text, profilePass.Text);
            Form1.enable = true;
            this.Hide();
        }

        public static int money;
        public static string name;
        public static string pass;
    }
}
