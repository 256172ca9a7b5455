[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace sablona {
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Reflection;
    using System.Windows.Forms;

    // Drives the program's forms as a user would: the private handlers through reflection,
    // each modal box read and closed from a timer while the call that opened it waits.
    static class Pomoc {
        public static readonly string sStartupPath = Application.StartupPath;
        public static readonly string sStubs = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "..", "..", "..", "..", "stubs"));
        const BindingFlags Vse = BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;

        public static T PoleFC<T>(object obj, string sNazev) {
            return (T)obj.GetType().GetField(sNazev, Vse).GetValue(obj);
        }

        public static void KlikniFC(object obj, string sHandler) {
            obj.GetType().GetMethod(sHandler, Vse).Invoke(obj, new object[] { null, EventArgs.Empty });
        }

        // A new Form1 as a new start of the program finds it: no settings left in memory by an earlier form.
        public static Form1 NovyForm1FC() {
            ((List<string>)typeof(Form1).GetField("_listSettings", Vse).GetValue(null)).Clear();
            return new Form1();
        }

        // Runs akce; each modal form it opens is handed to obsluha, which must close it. Returns those forms.
        public static List<Form> DialogyFC(Action akce, Action<Form> obsluha) {
            List<Form> list = new List<Form>();
            Timer timer = new Timer();
            timer.Interval = 200;
            timer.Tick += (s, e) => {
                foreach (Form frm in new List<Form>(System.Linq.Enumerable.Cast<Form>(Application.OpenForms))) {
                    if (frm.Modal && !list.Contains(frm)) {
                        list.Add(frm);
                        obsluha(frm);
                    }
                }
            };
            timer.Start();
            try {
                akce();
            } finally {
                timer.Stop();
                timer.Dispose();
            }
            return list;
        }

        public static List<Form> ZavriDialogyFC(Action akce) {
            return DialogyFC(akce, frm => frm.Close());
        }

        public static Control NajdiFC(Control ctl, Func<Control, bool> podminka) {
            foreach (Control c in ctl.Controls) {
                if (podminka(c)) return c;
                Control nalez = NajdiFC(c, podminka);
                if (nalez != null) return nalez;
            }
            return null;
        }

        public static void StiskniFC(Form frm, string sTlacitko) {
            ((Button)NajdiFC(frm, c => c is Button && c.Text == sTlacitko)).PerformClick();
        }

        // The text of a message box, which Mono's MessageBoxForm keeps in a field of its own.
        public static string TextZpravyFC(Form frm) {
            return PoleFC<string>(frm, "msgbox_text");
        }

        // Puts the program's lang files beside the test host as they stand beside the program.
        public static void PripravJazykyFC() {
            Directory.CreateDirectory(Path.Combine(sStartupPath, "lang"));
            foreach (string sSoubor in Directory.GetFiles(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "lang"))) {
                File.Copy(sSoubor, Path.Combine(sStartupPath, "lang", Path.GetFileName(sSoubor)), true);
            }
        }

        public static void UklidFC() {
            foreach (string sSlozka in new[] { "lang", "set" }) {
                if (Directory.Exists(Path.Combine(sStartupPath, sSlozka))) Directory.Delete(Path.Combine(sStartupPath, sSlozka), true);
            }
        }
    }
}
