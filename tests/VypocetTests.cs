/*
 * Checks Form1's calculations and editor helpers by setting its private text boxes and calling its
 * handlers directly. Each calculation appends a heading and a Výsledek line to richTextBox2, while
 * a malformed number stops the calculation with a box named after the field. The zoom item sets
 * both rich boxes, Ctrl+Shift selects the first underscore, and the exit command disposes the
 * form. Each test gets a fresh Form1, disposed afterwards.
 */
namespace sablona {
    using System;
    using System.Globalization;
    using System.Threading;
    using System.Windows.Forms;
    using Xunit;

    public class VypocetTests : IDisposable {
        private Form1 frm = Pomoc.NovyForm1FC();

        public void Dispose() {
            this.frm.Dispose();
        }

        private void NastavFC(string sPole, string sText) {
            Pomoc.PoleFC<TextBox>(this.frm, sPole).Text = sText;
        }

        private string VysledkyFC() {
            return Pomoc.PoleFC<RichTextBox>(this.frm, "richTextBox2").Text;
        }

        // Clicks as on a Czech system, whose decimal separator is a comma: the program asks for a dot all the same.
        private void KlikniCeskyFC(string sHandler) {
            // The culture is restored in finally, so a failing handler cannot leave cs-CZ behind
            // for later tests, which run one at a time.
            CultureInfo puvodni = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("cs-CZ");
            try {
                // An empty list means no invalid-number box appeared, so dotted input was accepted
                // under the comma culture.
                Assert.Empty(Pomoc.ZavriDialogyFC(() => Pomoc.KlikniFC(this.frm, sHandler)));
            } finally {
                Thread.CurrentThread.CurrentCulture = puvodni;
            }
        }

        [Fact]
        public void StalePlatby_ZapiseDvanactinasobekMesicnichPlateb() {
            this.NastavFC("txtMesicniPlatbaZaPrikon", "100");
            this.NastavFC("txbPevnaMesicniPlatba", "25.5");
            this.KlikniCeskyFC("btnStalePlatbyOK_Click");
            Assert.StartsWith("Stálé platby\n", this.VysledkyFC());
            // The result is twelve months of both payments: 12 × (100 + 25.5) = 12 × 125.5 = 1506.
            Assert.Contains("Výsledek: 1506\n", this.VysledkyFC());
        }

        [Theory]
        [InlineData("btnPlatbaVeVT_Click", "platba za spotřebu elektřiny ve Vysokém Tarifu VT", "txbRočníspotřebaMWhveVT", "txbCenaZaDistribuci1MWhVT", "txbCenaSystemovychSluzeb_PlatbaVT", "txbCenaNaPodporuVykupuElektriny", "txbCenaZaCinnostZuctovaniOTE", "txbCenaZa1MWhVTsiloveElektriny")]
        [InlineData("buttonOK_Click", "Platba za spotřebu elektřiny v NT", "txbRocniSpotrebaMWhvNT", "txbCenaZaDistribuci1MWhNT", "txbCenaSystemovychSluzeb_PlatbaNT", "txbCenaNaPodporuVykupuElektrinyNT", "txbCenaZaCinnostZuctovaniOTE_NT", "txbCenaZa1MWhSiloveElektrinyNT")]
        public void Tarif_ZapiseRocniSpotrebuKratSouctuCen(string sHandler, string sNadpis, string sSpotreba, params string[] sCeny) {
            this.NastavFC(sSpotreba, "2.0");
            // The five prices are set to 1 through 5, so the expected line is 2.0 × (1 + 2 + 3 + 4
            // + 5) = 2.0 × 15 = 30.
            for (int i = 0; i < sCeny.Length; i++) this.NastavFC(sCeny[i], (i + 1).ToString());
            this.KlikniCeskyFC(sHandler);
            Assert.StartsWith(sNadpis, this.VysledkyFC());
            Assert.Contains("Výsledek: 30\n", this.VysledkyFC());
        }

        [Fact]
        public void NeplatneCislo_HlasiNazevPoleANicNezapise() {
            this.NastavFC("txtMesicniPlatbaZaPrikon", "100");
            // A comma and a currency suffix do not parse, so the handler shows a box titled with
            // this field's name.
            this.NastavFC("txbPevnaMesicniPlatba", "25,5 Kč");
            string sTitulek = null, sZprava = null;
            Pomoc.DialogyFC(() => Pomoc.KlikniFC(this.frm, "btnStalePlatbyOK_Click"), box => {
                sTitulek = box.Text;
                sZprava = Pomoc.TextZpravyFC(box);
                box.Close();
            });
            Assert.Equal("txbPevnaMesicniPlatba", sTitulek);
            Assert.StartsWith("Neplatý fomát čísla.", sZprava);
            // An empty results box shows that the valid first field produced no partial output
            // before the bad one stopped the calculation.
            Assert.Equal("", this.VysledkyFC());
        }

        [Fact]
        public void Zoom_NastaviObePoleITextTlacitka() {
            // The 170 % item must set ZoomFactor 1.7 on both rich text boxes and show the
            // percentage on the zoom button.
            Pomoc.KlikniFC(this.frm, "toolStripMenuItem170_Click");
            Assert.Equal(1.7F, Pomoc.PoleFC<RichTextBox>(this.frm, "richTextBox1").ZoomFactor);
            Assert.Equal(1.7F, Pomoc.PoleFC<RichTextBox>(this.frm, "richTextBox2").ZoomFactor);
            Assert.Equal("170%", Pomoc.PoleFC<ToolStripDropDownButton>(this.frm, "toolStripDropDownButtonZoom").Text);
        }

        [Fact]
        public void CtrlShift_OznaciPrvniPodtrzitko_SamotnyShiftNe() {
            RichTextBox rtb = Pomoc.PoleFC<RichTextBox>(this.frm, "richTextBox2");
            // The first underscore sits at index 4, after 'a', a space, '=' and a space, so only
            // it is selected: start 4, length 1, not the run of three.
            rtb.Text = "a = ___ Kč, b = _";
            // The key handlers are private, so delegates are bound to them by name and called with
            // the rich box as sender.
            KeyEventHandler keyDown = (KeyEventHandler)Delegate.CreateDelegate(typeof(KeyEventHandler), this.frm, "MujKeyDownHandler");
            KeyEventHandler keyUp = (KeyEventHandler)Delegate.CreateDelegate(typeof(KeyEventHandler), this.frm, "MujKeyUpHandler");

            // Shift alone must select nothing; the key-up releases Shift before Ctrl is pressed,
            // as a user would.
            keyDown(rtb, new KeyEventArgs(Keys.ShiftKey | Keys.Shift));
            Assert.Equal(0, rtb.SelectionLength);
            keyUp(rtb, new KeyEventArgs(Keys.ShiftKey));

            keyDown(rtb, new KeyEventArgs(Keys.ControlKey | Keys.Control));
            // Shift arriving while Ctrl is held, shown by the Control modifier, must make the
            // selection.
            keyDown(rtb, new KeyEventArgs(Keys.ShiftKey | Keys.Shift | Keys.Control));
            Assert.Equal(4, rtb.SelectionStart);
            Assert.Equal(1, rtb.SelectionLength);
        }

        [Fact]
        public void Konec_ZavreOkno() {
            // The form is shown first so the exit handler closes a real window; closing a shown,
            // non-modal form disposes it.
            Pomoc.ZavriDialogyFC(() => this.frm.Show());
            Pomoc.KlikniFC(this.frm, "exitToolStripMenuItem_Click");
            Assert.True(this.frm.IsDisposed);
        }
    }
}
