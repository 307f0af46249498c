// Part of the VisioForge stand-ins (VideoCapture, MediaPlayer, VideoEdit, MediaInfoNV): runs
// Debian's ffmpeg and ffprobe, found on PATH, which do the video work the SDK's DirectShow
// filters did.
using System.Collections.Generic;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Text;

namespace VisioForge
{
    internal static class FFmpeg
    {
        /// <summary>The WMV codec names the stand-ins offer, with the ffmpeg encoder of each.</summary>
        public static readonly Dictionary<string, string> VideoCodecs = new Dictionary<string, string>
        {
            { "Windows Media Video V8", "wmv2" },
            { "Windows Media Video V7", "wmv1" }
        };

        public static readonly Dictionary<string, string> AudioCodecs = new Dictionary<string, string>
        {
            { "Windows Media Audio 8", "wmav2" }
        };

        /// <summary>The encoder for a codec name; names ffmpeg can't write fall back to wmv2.</summary>
        public static string VideoEncoder(string codecName)
        {
            string encoder;
            return codecName != null && VideoCodecs.TryGetValue(codecName, out encoder) ? encoder : "wmv2";
        }

        /// <summary>The program writes Windows paths; on Linux its backslashes become slashes.</summary>
        public static string LocalPath(string path)
        {
            return Path.DirectorySeparatorChar == '/' && path != null ? path.Replace('\\', '/') : path;
        }

        /// <summary>Starts ffmpeg or ffprobe with the given arguments, no shell in between.</summary>
        public static Process Start(string program, bool redirectInput, IEnumerable<string> args)
        {
            StringBuilder line = new StringBuilder();
            foreach (string arg in args)
            {
                // Mono on Linux splits Arguments as a POSIX shell does inside double quotes.
                line.Append(" \"").Append(arg.Replace("\\", "\\\\").Replace("\"", "\\\"")).Append('"');
            }
            ProcessStartInfo info = new ProcessStartInfo(program, line.ToString().Trim());
            info.UseShellExecute = false;
            info.CreateNoWindow = true;
            info.RedirectStandardInput = redirectInput;
            info.RedirectStandardOutput = true;
            return Process.Start(info);
        }

        /// <summary>Runs ffprobe to the end and returns what it printed.</summary>
        public static string Probe(params string[] args)
        {
            using (Process probe = Start("ffprobe", false, args))
            {
                string output = probe.StandardOutput.ReadToEnd();
                probe.WaitForExit();
                return output;
            }
        }

        /// <summary>The length of a media file in milliseconds, 0 if it can't be read.</summary>
        public static int DurationMs(string file)
        {
            double seconds;
            string path = LocalPath(file);
            if (!File.Exists(path)) return 0;
            string output = Probe("-v", "error", "-show_entries", "format=duration", "-of", "csv=p=0", path).Trim();
            return double.TryParse(output, NumberStyles.Float, CultureInfo.InvariantCulture, out seconds) ? (int)(seconds * 1000) : 0;
        }

        public static string Number(double value)
        {
            return value.ToString("0.###", CultureInfo.InvariantCulture);
        }
    }
}
