// Stand-in for SumatraPDF.exe and the printer behind it: `SumatraPDF.exe -print-to-default "file"` appends the
// request (the file's full path, a tab, its size in bytes) to SumatraPDF.txt beside this program; a missing file
// fails with exit code 1.
using System;
using System.IO;

static class Program
{
    static int Main(string[] args)
    {
        int i = Array.IndexOf(args, "-print-to-default");
        if (i < 0 || i + 1 >= args.Length || !File.Exists(args[i + 1]))
        {
            Console.Error.WriteLine("SumatraPDF: file not found");
            return 1;
        }
        File.AppendAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "SumatraPDF.txt"),
            Path.GetFullPath(args[i + 1]) + "\t" + new FileInfo(args[i + 1]).Length + Environment.NewLine);
        return 0;
    }
}
