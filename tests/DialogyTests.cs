/*
 * Opens the two dialogs through Form1 and reads them while they are modal. DialogyFC hands each
 * box to a callback that records its control texts and presses OK. The asserts run only after the
 * opening call has returned.
 */
namespace sablona {
    using System;
    using System.Drawing;
    using System.Windows.Forms;
    using Xunit;

    public class DialogyTests {
        [Fact]
        public void OProgramu_UkazeNazevAVerziNaMisteOkna() {
            Form1 frm = Pomoc.NovyForm1FC();
            frm.Location = new Point(40, 30);
            string sTexty = "";
            Point bodOkna = Point.Empty;
            Pomoc.DialogyFC(() => Pomoc.KlikniFC(frm, "aboutToolStripMenuItem_Click"), dlg => {
                Assert.IsType<FormAbout>(dlg);
                bodOkna = dlg.Location;
                foreach (Control c in dlg.Controls) sTexty += c.Text + "\n";
                Pomoc.StiskniFC(dlg, "OK");
            });
            Assert.Contains("Elektrina\n", sTexty);
            Assert.Contains("1.0.0.0", sTexty);
            // The same point as the main window shows that the handler passes Form1's location to
            // FormAbout.
            Assert.Equal(new Point(40, 30), bodOkna);
            frm.Dispose();
        }

        [Fact]
        public void Chyba_UkazeKratkyIUplnyText() {
            string sTexty = "";
            bool bJenProCteni = false;
            // A missing directory makes the static lister report the exception through
            // FormException, so no main form is needed.
            Pomoc.DialogyFC(() => Form1.GetDirectoryFileToList("/neexistuje/lang", ".po"), dlg => {
                Assert.IsType<FormException>(dlg);
                foreach (Control c in dlg.Controls) {
                    sTexty += c.Text + "\n";
                    if (c is TextBox) bJenProCteni = ((TextBox)c).ReadOnly && ((TextBox)c).Multiline;
                }
                Pomoc.StiskniFC(dlg, "OK");
            });
            // The label holds the assembly name, version and method name with the exception
            // message; the text box adds the exception type and stack trace.
            Assert.Contains("Elektrina 1.0.0.0 GetDirectoryFileToList \n - Could not find a part of the path", sTexty);
            Assert.Contains("Elektrina 1.0.0.0-System.IO.DirectoryNotFoundException: ", sTexty);
            Assert.Contains("at sablona.Form1.GetDirectoryFileToList", sTexty);
            Assert.True(bJenProCteni);
        }
    }
}
