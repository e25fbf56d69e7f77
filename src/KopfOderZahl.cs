/*
 * Runs a coin-toss betting game whose accounts are stored in logon.xml, inside a MünzWurf folder
 * under the user's application-data directory. On its first activation, Form1 opens a NewProfil
 * window. That window runs createProfile or LoadProfile, which fill NewProfil's static name, pass
 * and money fields, and then it sets Form1.enable. On the next activation, Form1 copies the
 * balance into Money and unlocks its controls. Bets change only the on-screen balance; the close
 * button passes it to saveProfile, which writes it back under the account named NewProfil.name.
 */
namespace KopfOderZahl {
    using System;
    using System.Windows.Forms;
    using System.IO;
    using System.Xml;
    /// <summary>
    /// Entry point; Application.Run blocks until Form1 closes, and Form1 opens the profile window
    /// itself.
    /// </summary>
    static class Program {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        static void Main() {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }

    class LoadProfile
    {
        /// <summary>
        /// The file holds a Root element with one Account per profile, each containing Name,
        /// Passwort and Money elements.
        /// </summary>
        string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MünzWurf", "logon.xml");
        string dirpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MünzWurf");

        public LoadProfile(string name, string passwort)
        {
            checkKonto(name, passwort);
        }


        /// <summary>
        /// The three tag lists are in document order and paired by index, so entry i of each must
        /// belong to the same Account. Only a name and password match sets NewProfil's fields; a
        /// later match overwrites an earlier one, and with no match the fields keep their previous
        /// values.
        /// </summary>
        private void checkKonto(string name, string passwort)
        {
            if (!File.Exists(path))
            {
                MessageBox.Show("Es konnte kein Speicherstand gefunden werden. Legen Sie bitte ein neues Konto an", "Kein Speicherstand gefunden", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else
            {
                XmlDocument profiel = new XmlDocument();
                profiel.Load(path);

                XmlNodeList l = profiel.GetElementsByTagName("Name");
                XmlNodeList p = profiel.GetElementsByTagName("Passwort");
                XmlNodeList m = profiel.GetElementsByTagName("Money");

                for (int i = 0; i < l.Count; i++)
                {
                    if (l[i].InnerText == name)
                    {
                        if (p[i].InnerText == passwort)
                        {
                            NewProfil.name = l[i].InnerText;
                            NewProfil.pass = p[i].InnerText;
                            // Convert.ToInt32 throws if the stored text is not an integer.
                            NewProfil.money = Convert.ToInt32(m[i].InnerText);
                        }
                    }
                }
            }
        }
    }

    class createProfile
    {
        string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MünzWurf", "logon.xml");
        string dirpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MünzWurf");

        public createProfile(string name, string passwort)
        {
            checkKonto(name, passwort);
        }

        private void checkKonto(string name, string password)
        {

            // The folder and an empty Root document are created on first use, so changeXML can
            // always load the file.
            if (!Directory.Exists(dirpath))
            {
                Directory.CreateDirectory(dirpath);
            }

            if (!File.Exists(path))
            {
                XmlDocument doc = new XmlDocument();
                XmlNode rootNode = doc.CreateElement("Root");
                doc.AppendChild(rootNode);
                doc.Save(path);
            }

            changeXML(name, password);
        }

        private void changeXML(string name, string password)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(path);

            bool vergeben = false;

            XmlNodeList l = doc.GetElementsByTagName("Name");

            // Every Name is compared; a duplicate only sets the flag that blocks the insert.
            for (int i = 0; i < l.Count; i++)
            {
                if (l[i].InnerText == name)
                {
                    MessageBox.Show("Kontoname bereits vergeben", "Error", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    vergeben = true;
                }
            }

            if (!vergeben)
            {
                XmlNode root = doc.DocumentElement;
                XmlElement konto = doc.CreateElement("Account");
                XmlElement n = doc.CreateElement("Name");
                XmlElement p = doc.CreateElement("Passwort");
                XmlElement m = doc.CreateElement("Money");

                n.InnerText = name;
                p.InnerText = password;
                m.InnerText = "100";

                // InsertAfter with a null reference inserts at the start, so the first account
                // becomes Root's only child and later ones go right after the first: with A and B
                // stored, a new C gives A, C, B. Inside an account the order becomes Name, Money,
                // Passwort, and the one-of-each layout keeps index pairing valid.
                root.InsertAfter(konto, root.FirstChild);
                konto.InsertAfter(n, konto.FirstChild);
                konto.InsertAfter(p, konto.FirstChild);
                konto.InsertAfter(m, konto.FirstChild);

                // A new profile starts with a balance of 100, both in the file and in the static
                // fields.
                NewProfil.name = name;
                NewProfil.pass = password;
                NewProfil.money = 100;
            }

            // The document is saved even when the name was taken, in which case its content is
            // unchanged.
            doc.Save(path);
        }

    }
    class saveProfile
    {
        string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MünzWurf", "logon.xml");
        string dirpath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "MünzWurf");

        public saveProfile(int money)
        {
            saveProfil(money);
        }

        /// <summary>
        /// XmlDocument.Load throws if logon.xml is missing. Each Account whose name equals
        /// NewProfil.name gets the new balance; the password is not compared here.
        /// </summary>
        private void saveProfil(int money)
        {
            XmlDocument profiel = new XmlDocument();
            profiel.Load(path);

            XmlNodeList l = profiel.GetElementsByTagName("Name");
            XmlNodeList p = profiel.GetElementsByTagName("Passwort");
            XmlNodeList m = profiel.GetElementsByTagName("Money");

            for (int i = 0; i < l.Count; i++)
            {
                if (l[i].InnerText == NewProfil.name)
                {
                    m[i].InnerText = money.ToString();
                }
            }

            profiel.Save(path);
        }
    }


    public partial class Form1 : Form
    {
        /// <summary>
        /// Set by NewProfil after either profile button; Form1 reads it on every activation.
        /// </summary>
        public static bool enable = false;

        /// <summary>
        /// Class style OR'ed into CreateParams to disable the window's close button, so the game
        /// ends through the save button.
        /// </summary>
        const int CP_NOCLOSE_BUTTON = 0x200;

        Random coin = new Random();

        /// <summary>
        /// Counts activation steps: 0 before the profile window opens, 1 while waiting for it, 2
        /// and up once the game is unlocked.
        /// </summary>
        int startUp = 0;

        /// <summary>
        /// A win adds stake times mult, so a stake of 30 raises the balance by 60.
        /// </summary>
        int mult = 2; //Multiplikator

        public Form1()
        {
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
        }

        /// <summary>
        /// Runs on every activation, including after message boxes, so both helpers guard
        /// themselves with startUp.
        /// </summary>
        protected override void OnActivated(EventArgs e)
        {
            showProfilStartUp();
            enabel();
            base.OnActivated(e);
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams myCp = base.CreateParams;
                myCp.ClassStyle = myCp.ClassStyle | CP_NOCLOSE_BUTTON;
                return myCp;
            }
        }

        private void close_Click(object sender, EventArgs e) //Button schließen
        {
            // Money's maximum of 10,000,000 fits in an int, so this conversion cannot overflow.
            new saveProfile(Convert.ToInt32(Money.Value));
            Close();
        }

        private void showProfilStartUp()
        {
            if (startUp == 0)
            {
                NewProfil p = new NewProfil();
                p.Show();
                startUp++;
            }
        }

        private void enabel()
        {
            if (enable)
            {
                // Only the first activation after enable is set copies NewProfil.money, whatever
                // the create or load step left there; later ones keep the balance produced by
                // betting.
                if (startUp <= 1)
                {
                    Money.Value = NewProfil.money;
                }
                bat.Enabled = true;
                set.Enabled = true;
                getBet.Enabled = true;
                close.Enabled = true;
                startUp++;
            }
        }

        private void bet() //Berechnung der Ergebneisse
        {
            // This check keeps a loss from driving the balance negative. A zero balance with a
            // zero stake still passes, so the restart prompt appears only when the balance is 0
            // and the stake is above 0.
            if (Money.Value >= set.Value)
            {
                // Next(0, 100) yields 0 to 99: 0 to 50 is Zahl (51 values) and 51 to 99 is Kopf
                // (49). SelectedIndex 0 bets on Kopf, 1 on Zahl, and -1 (nothing chosen) leaves
                // the balance unchanged.
                int win = coin.Next(0, 100); //Zufallswert 0 bis 50 ist Zahl
                if (win >= -1 && win <= 50)
                {
                    label1.Text = "Zahl";
                    switch (bat.SelectedIndex)
                    {
                        case 0: MessageBox.Show("Sie haben " + set.Value + " verloren", "Verloren", MessageBoxButtons.OK, MessageBoxIcon.Information); Money.Value -= set.Value; break;
                        // Winnings are clamped to Money.Maximum because setting Value above it
                        // throws. Balance 100 with stake 30 gives 160 on a win and 70 on a loss.
                        case 1: MessageBox.Show("Sie haben " + set.Value * mult + " gewonnen", "Gewonnen", MessageBoxButtons.OK, MessageBoxIcon.Information); Money.Value = Math.Min(Money.Value + set.Value * mult, Money.Maximum); break;
                        default: MessageBox.Show("Sie haben nichts gesetzt"); break;
                    }
                }
                if (win >= 51 && win <= 101)//Zufallswert ab 51 ist Kopf
                {
                    label1.Text = "Kopf";
                    switch (bat.SelectedIndex)
                    {
                        case 0: MessageBox.Show("Sie haben " + set.Value * mult + " gewonnen", "Gewonnen", MessageBoxButtons.OK, MessageBoxIcon.Information); Money.Value = Math.Min(Money.Value + set.Value * mult, Money.Maximum); break;
                        case 1: MessageBox.Show("Sie haben " + set.Value + " verloren", "Verloren", MessageBoxButtons.OK, MessageBoxIcon.Information); Money.Value -= set.Value; break;
                        default: MessageBox.Show("Sie haben nichts gesetzt"); break;
                    }
                }
            }
            else if (Money.Value >= 1)
            {
                MessageBox.Show("Sie haben nicht genug Geld. Sie können höchstens " + Money.Value + " setzten");
            }
            else if (Money.Value <= 0)
            {
                DialogResult result = MessageBox.Show("Sie haben kein Geld mehr. Möchten Sie neu anfangen?", "Kein Geld", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation);
                if (result == DialogResult.Yes)
                {
                    // Restart resets only the displayed balance; it reaches the file when the
                    // close button saves.
                    Money.Value = 100;
                }
                if (result == DialogResult.No)
                {
                    // Closing here skips saveProfile, so the stored balance stays at its last
                    // saved value.
                    Close();
                }
            }
        }

        private void getBet_Click(object sender, EventArgs e) //Button zum wetten
        {
            bet();
        }

        private void Money_ValueChanged(object sender, EventArgs e)
        {

        }


    }
}
