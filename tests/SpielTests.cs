/*
 * Drives the coin-toss game window through xUnit the way a user would: it opens Form1, fills the
 * profile dialog, clicks buttons, and reads back controls and the saved logon.xml. Each test gets
 * its own random temp folder as XDG_CONFIG_HOME, and Dispose removes that folder. Blocking message
 * boxes are answered by a WinForms timer in MitMeldung, which also reports their title and text.
 * Warte pumps the message loop so that asynchronous activation and enabling can be awaited.
 */
namespace KopfOderZahl.Tests {
    using System;
    using System.IO;
    using System.Linq;
    using System.Reflection;
    using System.Threading;
    using System.Windows.Forms;
    using System.Xml;
    using Xunit;

    // Spielt das Fenster so, wie Program.Main es startet; der Speicherstand liegt in einem eigenen Ordner.
    public class SpielTests : IDisposable {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets a fresh folder and starts
        /// without a saved account.
        /// </summary>
        readonly string ordner = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
        Form1 fenster;

        public SpielTests() {
            // This is set before any Form1 exists, and Konto reads the result from
            // ordner/MünzWurf/logon.xml.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", ordner);
        }

        public void Dispose() {
            // Forms are disposed before the folder is deleted, so no window is left over for the
            // next test's OpenForms lookups.
            Schliessen();
            if (Directory.Exists(ordner)) {
                Directory.Delete(ordner, true);
            }
        }

        static void Schliessen() {
            // ToList takes a copy, because disposing a form removes it from OpenForms while the
            // loop is still enumerating.
            foreach (Form f in Application.OpenForms.Cast<Form>().ToList()) {
                f.Dispose();
            }
        }

        static void Warte(Func<bool> bedingung) {
            // After ten seconds Assert.True fails with the timeout message; DoEvents lets
            // activation, enabling and timer ticks run.
            DateTime ende = DateTime.Now.AddSeconds(10);
            while (!bedingung()) {
                Assert.True(DateTime.Now < ende, "Zeitüberschreitung");
                Application.DoEvents();
                Thread.Sleep(10);
            }
        }

        static T Element<T>(Form form, string name) where T : Control {
            // Find searches nested children too, and Single throws if the name is missing or
            // occurs twice.
            return (T)form.Controls.Find(name, true).Single();
        }

        // Klickt in der MessageBox (unter Mono ein Formular), die während der Aktion erscheint, die Antwort; gibt "Titel|Text" zurück.
        static string MitMeldung(Action aktion, DialogResult antwort = DialogResult.OK) {
            string meldung = null;
            var timer = new System.Windows.Forms.Timer { Interval = 20 };
            // The tick runs on the UI thread inside the message box's modal loop while aktion is
            // blocked. The box is recognised by its private msgbox_text field.
            timer.Tick += delegate {
                foreach (Form f in Application.OpenForms) {
                    FieldInfo text = f.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance);
                    if (text != null && f.Visible) {
                        timer.Stop();
                        meldung = f.Text + "|" + text.GetValue(f);
                        // The button is matched by enum name, so DialogResult.Yes clicks the
                        // button labelled "Yes".
                        f.Controls.OfType<Button>().Single(b => b.Text == antwort.ToString()).PerformClick();
                        return;
                    }
                }
            };
            timer.Start();
            aktion();
            // If no box appeared, the timer still has to be stopped here, and the method returns
            // null; the tests use that null to mean success.
            timer.Stop();
            return meldung;
        }

        NewProfil Starte() {
            Schliessen();
            Form1.enable = false;
            fenster = new Form1();
            // Erst wenn der Dialog den Fokus hat, wird das Fenster nach dem Anmelden wieder aktiviert.
            bool abgegeben = false;
            fenster.Deactivate += delegate { abgegeben = true; };
            fenster.Show();
            Warte(() => abgegeben);
            // Single requires exactly one profile dialog to be open.
            return Application.OpenForms.OfType<NewProfil>().Single();
        }

        string Anmelden(string knopf, string name, string passwort) {
            NewProfil dialog = Starte();
            Element<TextBox>(dialog, "profileName").Text = name;
            Element<TextBox>(dialog, "profilePass").Text = passwort;
            string meldung = MitMeldung(Element<Button>(dialog, knopf).PerformClick);
            // A login counts as finished once getBet becomes enabled, including after an error
            // message.
            Warte(() => Element<Button>(fenster, "getBet").Enabled);
            return meldung;
        }

        string Wette(int auswahl, decimal einsatz, DialogResult antwort = DialogResult.OK) {
            // An index of -1 clears the selection, which is how a bet with no choice is made.
            Element<ListBox>(fenster, "bat").SelectedIndex = auswahl;
            Element<NumericUpDown>(fenster, "set").Value = einsatz;
            return MitMeldung(Element<Button>(fenster, "getBet").PerformClick, antwort);
        }

        decimal Guthaben {
            get { return Element<NumericUpDown>(fenster, "Money").Value; }
        }

        XmlNode Konto(string name) {
            var doc = new XmlDocument();
            doc.Load(Path.Combine(ordner, "MünzWurf", "logon.xml"));
            // The result is null when no Account has that Name.
            return doc.SelectSingleNode("/Root/Account[Name='" + name + "']");
        }

        [Fact]
        public void StartOeffnetDenProfilDialogEinmalUndSperrtDieWette() {
            Starte();
            fenster.Activate();
            Warte(() => Form.ActiveForm == fenster);
            // One more DoEvents after reactivation gives a second dialog the chance to appear
            // before the count is checked.
            Application.DoEvents();

            Assert.Single(Application.OpenForms.OfType<NewProfil>());
            foreach (string name in new[] { "bat", "set", "getBet", "close" }) {
                Assert.False(Element<Control>(fenster, name).Enabled, name);
            }
        }

        [Fact]
        public void ProfilAnlegenSchreibtKontoMit100UndLehntVergebenenNamenAb() {
            Assert.Null(Anmelden("createProfil", "anna", "geheim"));
            Assert.Equal(100, Guthaben);
            XmlNode konto = Konto("anna");
            Assert.Equal("geheim", konto["Passwort"].InnerText);
            Assert.Equal("100", konto["Money"].InnerText);

            Assert.Equal("Error|Kontoname bereits vergeben", Anmelden("createProfil", "anna", "anders"));
            Assert.Equal("geheim", Konto("anna")["Passwort"].InnerText);
            // Root still holds just the single anna account, so the rejected second profile was
            // not added.
            Assert.Equal(1, Konto("anna").ParentNode.ChildNodes.Count);
        }

        [Fact]
        public void ProfilLadenOhneSpeicherstandMeldetEs() {
            Assert.StartsWith("Kein Speicherstand gefunden|", Anmelden("loadProfil", "anna", "geheim"));
        }

        [Fact]
        public void WetteGewinntDoppeltenEinsatzOderVerliertIhn() {
            Anmelden("createProfil", "anna", "geheim");
            // The grid is indexed [choice, won]. The loop makes at most 100 one-unit bets,
            // alternating the choice, until all four combinations have been seen.
            var gesehen = new bool[2, 2];
            for (int i = 0; i < 100 && gesehen.Cast<bool>().Contains(false); i++) {
                int auswahl = i % 2;
                decimal vorher = Guthaben;
                string meldung = Wette(auswahl, 1);
                // A bet is won when label1 shows the chosen list item. Example: a bet of 1 at 100
                // that wins gives 102 and the message "2 gewonnen".
                bool gewonnen = Element<Label>(fenster, "label1").Text == (string)Element<ListBox>(fenster, "bat").Items[auswahl];
                Assert.Equal(gewonnen ? "Gewonnen|Sie haben 2 gewonnen" : "Verloren|Sie haben 1 verloren", meldung);
                Assert.Equal(gewonnen ? vorher + 2 : vorher - 1, Guthaben);
                gesehen[auswahl, gewonnen ? 1 : 0] = true;
            }
            Assert.DoesNotContain(false, gesehen.Cast<bool>());

            NumericUpDown geld = Element<NumericUpDown>(fenster, "Money");
            // The balance starts at Maximum and the loop bets until one bet wins. A win must leave
            // the value at Maximum rather than above it.
            for (int i = 0; i < 100; i++) {
                geld.Value = geld.Maximum;
                if (Wette(0, 1).StartsWith("Gewonnen")) {
                    break;
                }
            }
            Assert.Equal(geld.Maximum, Guthaben);
        }

        [Fact]
        public void WetteOhneWahlZuHochOderOhneGeldGibtIhreMeldung() {
            Anmelden("createProfil", "anna", "geheim");
            Assert.Equal("|Sie haben nichts gesetzt", Wette(-1, 5));
            // A bet of 101 against a balance of 100 is refused, and the balance stays unchanged.
            Assert.Equal("|Sie haben nicht genug Geld. Sie können höchstens 100 setzten", Wette(0, 101));
            Assert.Equal(100, Guthaben);

            Element<NumericUpDown>(fenster, "Money").Value = 0;
            // With a balance of 0, answering Yes restarts the game at 100.
            Assert.Equal("Kein Geld|Sie haben kein Geld mehr. Möchten Sie neu anfangen?", Wette(0, 5, DialogResult.Yes));
            Assert.Equal(100, Guthaben);
        }

        [Fact]
        public void SpeichernUndSchliessenSchreibtGuthabenDasLadenWiederliest() {
            Anmelden("createProfil", "berta", "b");
            // berta is created first. Only anna's window is closed after the bet, so berta's saved
            // money must stay at 100.
            Anmelden("createProfil", "anna", "geheim");
            Wette(0, 7);
            decimal guthaben = Guthaben;
            Element<Button>(fenster, "close").PerformClick();
            Assert.True(fenster.IsDisposed);
            Assert.Equal(guthaben.ToString(), Konto("anna")["Money"].InnerText);
            Assert.Equal("100", Konto("berta")["Money"].InnerText);

            Assert.Null(Anmelden("loadProfil", "anna", "geheim"));
            Assert.Equal(guthaben, Guthaben);
        }
    }
}
