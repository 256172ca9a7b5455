/*
 * Checks saving and opening the results box as RTF through file dialogs that the test answers. The
 * first Save asks for a name, a later Save reuses that name without a dialog, and Open brings back
 * both the text and the bold formatting. Each instance makes its own temp folder and a fresh
 * Form1, and Dispose removes both.
 */
namespace sablona {
    using System;
    using System.IO;
    using System.Windows.Forms;
    using Xunit;

    public class SouborTests : IDisposable {
        private Form1 frm = Pomoc.NovyForm1FC();
        private string sSlozka = Path.Combine(Path.GetTempPath(), "elektrina-" + Guid.NewGuid().ToString("N"));

        public SouborTests() {
            Directory.CreateDirectory(this.sSlozka);
        }

        public void Dispose() {
            this.frm.Dispose();
            Directory.Delete(this.sSlozka, true);
        }

        // Runs the handler; answers each file dialog it opens with sSoubor and returns the dialogs' titles.
        private string VyberSouborFC(string sHandler, string sSoubor, string sTlacitko) {
            string sTitulky = "";
            Pomoc.DialogyFC(() => Pomoc.KlikniFC(this.frm, sHandler), dlg => {
                sTitulky += dlg.Text + ";";
                // The file-name entry is found as an editable ComboBox; the exact type match skips
                // any subclass.
                Pomoc.NajdiFC(dlg, c => c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown).Text = sSoubor;
                Pomoc.StiskniFC(dlg, sTlacitko);
            });
            return sTitulky;
        }

        private void SpocitejFC() {
            Pomoc.PoleFC<TextBox>(this.frm, "txtMesicniPlatbaZaPrikon").Text = "100";
            Pomoc.PoleFC<TextBox>(this.frm, "txbPevnaMesicniPlatba").Text = "25.5";
            Pomoc.KlikniFC(this.frm, "btnStalePlatbyOK_Click");
        }

        [Fact]
        public void Ulozit_BezJmenaSePtaJakoUlozitJako_SeJmenemUklada_OtevritNacte() {
            string sSoubor = Path.Combine(this.sSlozka, "a.rtf");
            RichTextBox rtb = Pomoc.PoleFC<RichTextBox>(this.frm, "richTextBox2");
            this.SpocitejFC();
            Assert.Equal("Save As;", this.VyberSouborFC("saveToolStripMenuItem_Click", sSoubor, "Save"));
            Assert.True(File.Exists(sSoubor));

            this.SpocitejFC();
            // An empty title string means the second Save opened no dialog and wrote to the
            // remembered file, so the empty name passed here is never used.
            Assert.Equal("", this.VyberSouborFC("saveToolStripMenuItem_Click", "", "Save"));

            rtb.Clear();
            this.VyberSouborFC("openToolStripMenuItem_Click", sSoubor, "Open");
            Assert.StartsWith("Stálé platby\n", rtb.Text);
            // The file holds both calculations, so the result line appears twice: 12 × (100 +
            // 25.5) = 1506.
            Assert.Equal(2, rtb.Text.Split(new[] { "Výsledek: 1506\n" }, StringSplitOptions.None).Length - 1);
            rtb.Select(0, 5);
            // The bold heading survives the round trip, which shows that RTF and not plain text
            // was saved.
            Assert.True(rtb.SelectionFont.Bold);
        }
    }
}
