// Stand-in for the Windows shell's open behind System.Diagnostics.Process (compiled into Norrivex.exe and
// Fognature.dll, over the framework's Process, reached through the alias "sistema" on the System reference):
// with shell execute, an existing document (a file that is no .exe program) or an address goes to
// `xdg-open "target"`; anything else starts as before. Only the members the code calls.
extern alias sistema;
using System.IO;

namespace System.Diagnostics
{
    public class Process
    {
        private sistema::System.Diagnostics.Process processo = new sistema::System.Diagnostics.Process();

        public ProcessStartInfo StartInfo
        {
            get { return processo.StartInfo; }
            set { processo.StartInfo = value; }
        }

        public bool Start()
        {
            string target = StartInfo.FileName;
            if (StartInfo.UseShellExecute && (Indirizzo(target) || (File.Exists(target)
                && !String.Equals(Path.GetExtension(target), ".exe", StringComparison.OrdinalIgnoreCase))))
            {
                processo = sistema::System.Diagnostics.Process.Start(new ProcessStartInfo("xdg-open", "\"" + target + "\"") { UseShellExecute = false });
                return true;
            }
            return processo.Start();
        }

        public void WaitForExit()
        {
            processo.WaitForExit();
        }

        public static Process Start(string fileName)
        {
            return Start(new ProcessStartInfo(fileName));
        }

        public static Process Start(string fileName, string arguments)
        {
            return Start(new ProcessStartInfo(fileName, arguments));
        }

        public static Process Start(ProcessStartInfo startInfo)
        {
            Process process = new Process();
            process.StartInfo = startInfo;
            process.Start();
            return process;
        }

        // An address: an absolute URI other than a file path, or a host name starting with "www.".
        private static bool Indirizzo(string target)
        {
            Uri uri;
            return target.StartsWith("www.", StringComparison.OrdinalIgnoreCase)
                || (Uri.TryCreate(target, UriKind.Absolute, out uri) && !uri.IsFile);
        }
    }
}
