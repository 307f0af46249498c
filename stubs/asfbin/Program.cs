// Stands in for the ASFBin cutting tool (asfbin.exe) that frmEditVideoProcess starts from the
// program folder. It takes the two command lines the program gives it and does the work with
// Debian's ffmpeg, writing WMV (wmv2 video, wmav2 audio in ASF):
//   cut:  -i in -o out -y -start h:mm:ss.fff -end h:mm:ss.fff -rkf|-istart
//   join: -i a -i b ... -o out -y
// The video is encoded again, so every cut is exact: -rkf and -istart (the tool's key-frame
// choices) are accepted and change nothing. The exit code is ffmpeg's (1 for a bad command line).
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Linq;

namespace AsfBin
{
    static class Program
    {
        static int Main(string[] args)
        {
            List<string> inputs = new List<string>();
            string output = null, start = null, end = null;
            bool overwrite = false;
            for (int i = 0; i < args.Length; i++)
            {
                string next = i + 1 < args.Length ? args[i + 1] : null;
                switch (args[i])
                {
                    case "-i": inputs.Add(LocalPath(next)); i++; break;
                    case "-o": output = LocalPath(next); i++; break;
                    case "-start": start = next; i++; break;
                    case "-end": end = next; i++; break;
                    case "-y": overwrite = true; break;
                    case "-rkf":
                    case "-istart": break;
                    default:
                        Console.Error.WriteLine("asfbin: unknown option " + args[i]);
                        return 1;
                }
            }
            if (inputs.Count == 0 || output == null || (start == null) != (end == null))
            {
                Console.Error.WriteLine("usage: asfbin -i in [-i in2 ...] -o out [-y] [-start h:mm:ss.fff -end h:mm:ss.fff [-rkf|-istart]]");
                return 1;
            }

            const string encode = " -c:v wmv2 -q:v 2 -c:a wmav2 -f asf ";
            string common = "-nostdin -hide_banner -loglevel error " + (overwrite ? "-y " : "-n ");
            if (start != null)
            {
                TimeSpan from = TimeSpan.Parse(start, CultureInfo.InvariantCulture);
                TimeSpan length = TimeSpan.Parse(end, CultureInfo.InvariantCulture) - from;
                return Ffmpeg(common + "-ss " + Seconds(from) + " -i " + Quote(inputs[0]) + " -t " + Seconds(length) + encode + Quote(output));
            }

            // The join reads its pieces in order through ffmpeg's concat list.
            string list = Path.GetTempFileName();
            try
            {
                File.WriteAllLines(list, inputs.Select(f => "file '" + Path.GetFullPath(f).Replace("'", "'\\''") + "'"));
                return Ffmpeg(common + "-f concat -safe 0 -i " + Quote(list) + encode + Quote(output));
            }
            finally
            {
                File.Delete(list);
            }
        }

        // The program builds its paths with '\'; on Linux they are '/'.
        static string LocalPath(string path)
        {
            return path == null || Path.DirectorySeparatorChar == '\\' ? path : path.Replace('\\', '/');
        }

        static string Seconds(TimeSpan t)
        {
            return t.TotalSeconds.ToString("0.000", CultureInfo.InvariantCulture);
        }

        static string Quote(string s)
        {
            return "\"" + s + "\"";
        }

        static int Ffmpeg(string arguments)
        {
            ProcessStartInfo psi = new ProcessStartInfo("ffmpeg", arguments);
            psi.UseShellExecute = false;
            using (Process p = Process.Start(psi))
            {
                p.WaitForExit();
                return p.ExitCode;
            }
        }
    }
}
