// Stand-in for VisioForge.Tools.MediaInfo.MediaInfoNV, the media-information reader of the
// VisioForge SDKs: ffprobe reads the size, frame rate and bit rate of a file's video streams.
using System.Collections.Generic;
using System.Globalization;

namespace VisioForge.Tools.MediaInfo
{
    public class MediaInfoNV
    {
        // ffprobe's "flat" output: streams.stream.{n}.{key}=value and format.{key}=value.
        private readonly Dictionary<string, string> info = new Dictionary<string, string>();

        public string Filename { get; set; }

        public void ReadFileInfo(bool fullInfo, string text, bool fromStream)
        {
            info.Clear();
            string output = VisioForge.FFmpeg.Probe("-v", "error", "-select_streams", "v",
                "-show_entries", "stream=width,height,avg_frame_rate,bit_rate:format=bit_rate", "-of", "flat", VisioForge.FFmpeg.LocalPath(Filename));
            foreach (string line in output.Split('\n'))
            {
                string[] pair = line.Split(new[] { '=' }, 2);
                if (pair.Length == 2) info[pair[0]] = pair[1].Trim().Trim('"');
            }
        }

        public int Video_Width(int stream)
        {
            return (int)Value(stream, "width");
        }

        public int Video_Height(int stream)
        {
            return (int)Value(stream, "height");
        }

        /// <summary>Frames per second, from a rate such as "10/1".</summary>
        public double Video_FrameRate(int stream)
        {
            string rate;
            if (!info.TryGetValue("streams.stream." + stream + ".avg_frame_rate", out rate)) return 0;
            string[] parts = rate.Split('/');
            double divisor = parts.Length == 2 ? Number(parts[1]) : 1;
            return divisor == 0 ? 0 : Number(parts[0]) / divisor;
        }

        /// <summary>Bits per second; WMV files give it only for the whole file.</summary>
        public int Video_Bitrate(int stream)
        {
            double bitrate = Value(stream, "bit_rate");
            string total;
            return (int)(bitrate > 0 || !info.TryGetValue("format.bit_rate", out total) ? bitrate : Number(total));
        }

        private double Value(int stream, string key)
        {
            string value;
            return info.TryGetValue("streams.stream." + stream + "." + key, out value) ? Number(value) : 0;
        }

        private static double Number(string text)
        {
            double number;
            return double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out number) ? number : 0;
        }
    }
}
