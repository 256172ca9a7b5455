/*
 * Checks Form1's version handling end to end: the startup check that reads the download page
 * through an HTTP proxy, the Auto Update command that downloads an installer and starts it, and
 * the menu switch that stores the check setting. The constructor points the process-wide default
 * proxy at the local server and copies the lang files. Dispose undoes both and deletes the
 * installer and its log, so each test starts from the same files.
 */
namespace sablona {
    using System;
    using System.IO;
    using System.Net;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    // Needs the stand-ins of stubs/start.sh: the web server as HTTP proxy on 127.0.0.1:8765 and the
    // FTP server on 127.0.0.1:2121, which this project's App.config names as ftpServerIP.
    public class AktualizaceTests : IDisposable {
        /// <summary>
        /// This is read by the field initializer before the constructor body replaces the default
        /// proxy, so Dispose can put the process-wide value back.
        /// </summary>
        private IWebProxy puvodniProxy = WebRequest.DefaultWebProxy;
        private string sStranka = Path.Combine(Pomoc.sStubs, "web", "download", "Elektrina.html");
        private string sInstalator = Path.Combine(Pomoc.sStartupPath, "setup_Elektrina.exe");
        private string sLogInstalatoru = Path.Combine(Pomoc.sStartupPath, "setup_Elektrina.log");

        public AktualizaceTests() {
            Pomoc.PripravJazykyFC();
            WebRequest.DefaultWebProxy = new WebProxy("http://127.0.0.1:8765");
        }

        public void Dispose() {
            WebRequest.DefaultWebProxy = this.puvodniProxy;
            Pomoc.UklidFC();
            File.Delete(this.sInstalator);
            File.Delete(this.sLogInstalatoru);
        }

        [Theory]
        [InlineData(null, "This Version available:\n1030")]
        [InlineData("<html>no version line</html>", "No data available about new version from server.")]
        [InlineData("<!--version ex: 1.0.2.0--> 1.0.0.0<br/>", "You have latest version")]
        public void StartSKontrolouVerze_HlasiCoNaWebuJe(string sJinaStranka, string sOcekavanaZprava) {
            // The page is read first and rewritten in finally, so a failing case still leaves the
            // page as the next case expects; a null case keeps the page unchanged.
            string sPuvodniStranka = File.ReadAllText(this.sStranka);
            if (sJinaStranka != null) File.WriteAllText(this.sStranka, sJinaStranka);
            Directory.CreateDirectory(Path.Combine(Pomoc.sStartupPath, "set"));
            // The lines pair a bracketed key with its value; the True value asks for the version
            // check when the form is shown.
            File.WriteAllLines(Path.Combine(Pomoc.sStartupPath, "set", "settings.dat"), new[] { "[lang]", "czech.po", "[checkNewVersion]", "True" });
            string sZpravy = "";
            Form1 frm = Pomoc.NovyForm1FC();
            try {
                Pomoc.DialogyFC(() => frm.Show(), box => {
                    sZpravy += Pomoc.TextZpravyFC(box) + ";";
                    // A box offering No gets No and any other box gets OK, so every box closes and
                    // Show can return; the ';' after each text keeps several boxes apart in
                    // sZpravy.
                    Pomoc.StiskniFC(box, Pomoc.NajdiFC(box, c => c.Text == "No") != null ? "No" : "OK");
                });
            } finally {
                File.WriteAllText(this.sStranka, sPuvodniStranka);
                frm.Dispose();
            }
            // Contains, not Equal, because sZpravy may hold the texts of several boxes.
            Assert.Contains(sOcekavanaZprava, sZpravy);
        }

        [Fact]
        public void AutoUpdate_StahneInstalatorPresFtpASpustiHo() {
            Form1 frm = Pomoc.NovyForm1FC();
            // An empty list means the handler opened no modal box at all on its way through the
            // download and start.
            Assert.Empty(Pomoc.ZavriDialogyFC(() => Pomoc.KlikniFC(frm, "autoUpdateToolStripMenuItem_Click")));
            frm.Dispose();
            // The downloaded file must match the served file byte for byte.
            Assert.Equal(File.ReadAllBytes(Path.Combine(Pomoc.sStubs, "ftp", "download", "Elektrina", "setup_Elektrina.exe")), File.ReadAllBytes(this.sInstalator));
            // The installer runs as a separate process, so its log is polled for up to 100 × 100
            // ms = 10 s before the assertion reads it.
            for (int i = 0; i < 100 && !File.Exists(this.sLogInstalatoru); i++) Thread.Sleep(100);
            Assert.Contains("setup_Elektrina.exe with arguments:", File.ReadAllText(this.sLogInstalatoru));
        }

        [Fact]
        public void KontrolaNoveVerze_PrepnutiSeZapiseDoNastaveni() {
            Form1 frm = Pomoc.NovyForm1FC();
            string sNastaveni = Path.Combine(Pomoc.sStartupPath, "set", "settings.dat");
            Pomoc.KlikniFC(frm, "autoCheckNewVersionToolStripMenuItem_Click");
            // Elements 2 and 3 of settings.dat hold the [checkNewVersion] pair; two clicks must
            // store False and then True.
            Assert.Equal(new[] { "[checkNewVersion]", "False" }, new ArraySegment<string>(File.ReadAllLines(sNastaveni), 2, 2));
            Pomoc.KlikniFC(frm, "autoCheckNewVersionToolStripMenuItem_Click");
            Assert.Equal(new[] { "[checkNewVersion]", "True" }, new ArraySegment<string>(File.ReadAllLines(sNastaveni), 2, 2));
            frm.Dispose();
        }
    }
}
