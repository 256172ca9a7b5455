/*
 * Checks interface languages loaded from .po files in the lang folder. Switching to English
 * renames the window and menus, writes the choice to settings.dat, and is applied again by a new
 * form. A settings file that names an unusable language file still lets startup finish. The
 * constructor copies the lang files and Dispose deletes lang and set, so each test starts without
 * settings.
 */
namespace sablona {
    using System;
    using System.IO;
    using System.Windows.Forms;
    using Xunit;

    public class JazykTests : IDisposable {
        public JazykTests() {
            Pomoc.PripravJazykyFC();
        }

        public void Dispose() {
            Pomoc.UklidFC();
        }

        [Fact]
        public void Anglictina_PrejmenujeMenuUloziSeAPlatiPoStartu() {
            Form1 frm = Pomoc.NovyForm1FC();
            Assert.Empty(Pomoc.ZavriDialogyFC(() => frm.Show()));
            ToolStripMenuItem jazyky = Pomoc.PoleFC<ToolStripMenuItem>(frm, "languageInterfaceToolStripMenuItem");
            Assert.Equal(new[] { "Czech", "English" }, new[] { jazyky.DropDownItems[0].Text, jazyky.DropDownItems[1].Text });

            jazyky.DropDownItems[1].PerformClick();
            Assert.Equal("Electricity - beta version", frm.Text);
            Assert.Equal("File", Pomoc.PoleFC<ToolStripMenuItem>(frm, "fileToolStripMenuItem").Text);
            Assert.Equal("Interface language", jazyky.Text);
            string[] sNastaveni = File.ReadAllLines(Path.Combine(Pomoc.sStartupPath, "set", "settings.dat"));
            Assert.Equal(new[] { "[lang]", "english.po" }, new[] { sNastaveni[0], sNastaveni[1] });
            frm.Dispose();

            // A fresh form, with the settings list cleared, must pick up English from settings.dat
            // alone.
            Form1 frmZnovu = Pomoc.NovyForm1FC();
            Assert.Empty(Pomoc.ZavriDialogyFC(() => frmZnovu.Show()));
            Assert.Equal("Electricity - beta version", frmZnovu.Text);
            Assert.Equal("Help", Pomoc.PoleFC<ToolStripMenuItem>(frmZnovu, "helpToolStripMenuItem").Text);
            frmZnovu.Dispose();
        }

        /// <summary>
        /// german.po is not written here, so loading it gives one error box and the title stays
        /// Czech. posledni.po ends with a msgid that has no msgstr, so the title is translated but
        /// the menu is not, and no error box appears.
        /// </summary>
        [Theory]
        [InlineData("german.po", null, 1, "Elektřina - beta verze")]
        [InlineData("posledni.po", "msgid \"FormText\"\nmsgstr \"Electricity\"\nmsgid \"fileToolStripMenuItem\"", 0, "Electricity")]
        public void VadnyJazykVNastaveni_StartDokonciNacteniNastaveni(string sSoubor, string sObsah, int nChyb, string sTitulek) {
            if (sObsah != null) File.WriteAllText(Path.Combine(Pomoc.sStartupPath, "lang", sSoubor), sObsah);
            Directory.CreateDirectory(Path.Combine(Pomoc.sStartupPath, "set"));
            File.WriteAllLines(Path.Combine(Pomoc.sStartupPath, "set", "settings.dat"), new[] { "[lang]", sSoubor, "[checkNewVersion]", "False" });
            Form1 frm = Pomoc.NovyForm1FC();
            Assert.Equal(nChyb, Pomoc.ZavriDialogyFC(() => frm.Show()).FindAll(dlg => dlg is FormException).Count);
            Assert.Equal(sTitulek, frm.Text);
            Assert.Equal("Soubor", Pomoc.PoleFC<ToolStripMenuItem>(frm, "fileToolStripMenuItem").Text);
            // Reading the settings must continue past the language pair, so the stored False still
            // leaves the check item unticked.
            Assert.False(Pomoc.PoleFC<ToolStripMenuItem>(frm, "autoCheckNewVersionToolStripMenuItem").Checked);
            frm.Dispose();
        }
    }
}
