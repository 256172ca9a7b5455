// Stand-in for the installer that Nápověda -> Auto Update fetches from the author's FTP server and starts
// (setup_Elektrina.exe). It installs nothing: it appends one line, where it was started from and with
// which arguments, to setup_Elektrina.log beside itself. stubs/start.sh builds it with Mono's compiler.
namespace sablona {
    using System;
    using System.IO;

    static class Setup {
        static void Main(string[] args) {
            string sCesta = System.Reflection.Assembly.GetExecutingAssembly().Location;
            File.AppendAllText(Path.Combine(Path.GetDirectoryName(sCesta), "setup_Elektrina.log"),
                "started " + sCesta + " with arguments: " + string.Join(" ", args) + Environment.NewLine);
        }
    }
}
