// Stand-in for VisioForge.Controls.WinForms.VideoEdit, the editing control of the VisioForge
// Video Edit SDK. Start joins the queued input pieces into Output_Filename as WMV with ffmpeg,
// burning in the text and picture logos it was given, and raises OnProgress and then OnStop.
// Members are the ones the program calls; the settings only its designer sets are plain properties.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using VisioForge.Types;

namespace VisioForge.Controls.WinForms
{
    public class VideoEdit : Control
    {
        private class Piece
        {
            public string File;
            public int Start;
            public int Stop;
        }

        private class Logo
        {
            public int ID;
            public string Picture;
            public string Text;
            public Font Font;
            public Color Color;
            public int Begin;
            public int End;
            public int X;
            public int Y;
            public int Transparency;
        }

        private readonly List<Piece> videoPieces = new List<Piece>();
        private readonly List<Piece> audioPieces = new List<Piece>();
        private readonly List<Logo> logos = new List<Logo>();
        private Process encoder;

        public event EventHandler<ProgressEventArgs> OnProgress;
        public event EventHandler<EventArgs> OnStop;

        public string Output_Filename { get; set; }
        public bool Video_Resize { get; set; }
        public int Video_Resize_Width { get; set; }
        public int Video_Resize_Height { get; set; }
        public string WMV_Custom_Video_Codec { get; set; }
        public double WMV_Custom_Video_FrameRate { get; set; }
        public int WMV_Custom_Video_Bitrate { get; set; }
        public bool WMV_Custom_Audio_StreamPresent { get; set; }
        public string WMV_Custom_Audio_Codec { get; set; }
        public string WMV_Custom_Audio_Format { get; set; }

        public static bool Filter_Supported_VMR9()
        {
            // Always false in this stub, whatever the machine offers, whereas the SDK reports
            // whether the VMR-9 renderer filter is available.
            return false;
        }

        /// <summary>
        /// The key, name and email are ignored here, unlike the SDK, which applies the license they
        /// describe.
        /// </summary>
        public void SetLicenseKey(string key, string name, string email)
        {
        }

        public List<string> WMV_Custom_Video_Codecs()
        {
            return new List<string>(FFmpeg.VideoCodecs.Keys);
        }

        public List<string> WMV_Custom_Audio_Codecs()
        {
            return new List<string>(FFmpeg.AudioCodecs.Keys);
        }

        /// <summary>
        /// Formats ffmpeg's wmav2 can write, read "CBR {bits per second} kbps, {rate} Hz,
        /// Mono|Stereo, 16 bit".
        /// </summary>
        public List<string> WMV_Custom_Audio_Formats(string codec)
        {
            // The codec argument is ignored and the same two entries come back every time. The SDK
            // lists the formats the chosen Windows Media audio codec reports.
            return new List<string> { "CBR 32000 kbps, 32000 Hz, Mono, 16 bit", "CBR 64000 kbps, 44100 Hz, Stereo, 16 bit" };
        }

        public void Input_Clear_List()
        {
            videoPieces.Clear();
            audioPieces.Clear();
        }

        /// <summary>Queues the piece from start to stop (milliseconds; -1, -1 is the whole file).</summary>
        public void Input_AddVideoFile(string filename, int start, int stop, int insertTime, VFVideoEditStretchMode stretchMode, int stream)
        {
            // Only the file and the start and stop times are kept; insertTime, stretchMode and
            // stream are ignored. Each piece is simply appended after the previous one, whereas
            // the SDK places and stretches it on the timeline as those arguments ask.
            videoPieces.Add(new Piece { File = FFmpeg.LocalPath(filename), Start = start, Stop = stop });
        }

        public void Input_AddAudioFile(string filename, int start, int stop, int insertTime, string videoFilename, int shift, int volume, int stream)
        {
            // As with video, only the file and the times are kept. videoFilename, shift, volume,
            // insertTime and stream have no effect here, though in the SDK they position the audio
            // and set its level.
            audioPieces.Add(new Piece { File = FFmpeg.LocalPath(filename), Start = start, Stop = stop });
        }

        /// <summary>The length of the output in milliseconds.</summary>
        public int Duration()
        {
            int total = 0;
            foreach (Piece piece in videoPieces)
            {
                total += (piece.Stop < 0 ? FFmpeg.DurationMs(piece.File) : piece.Stop) - Math.Max(piece.Start, 0);
            }
            return total;
        }

        public void Video_Effects_Clear()
        {
            logos.Clear();
        }

        /// <summary>
        /// An empty body in this stub, so no audio effects are cleared for the stream, as the SDK
        /// does.
        /// </summary>
        public void Audio_Effects_Clear(int stream)
        {
        }

        /// <summary>Shows the picture at x, y from begin to end (milliseconds; 0, 0 is always).</summary>
        public void Video_Effects_Picture_Logo_Ex(string filename, int id, int begin, int end, bool enabled, int x, int y, Image image, int transparency, Color transparentColor, bool useTransparentColor)
        {
            // The enabled flag, the in-memory image and the transparent-colour key are dropped, so
            // a disabled logo is still drawn. Only the picture file is used, with no colour made
            // see-through.
            logos.Add(new Logo { ID = id, Picture = FFmpeg.LocalPath(filename), Begin = begin, End = end, X = x, Y = y, Transparency = transparency });
        }

        public void Video_Effects_Text_Logo(int id, int begin, int end, bool enabled, string text, int x, int y, Font font, Color color)
        {
            // The enabled flag is not stored, so the text is drawn even when it is passed as
            // false.
            logos.Add(new Logo { ID = id, Text = text, Font = font, Color = color, Begin = begin, End = end, X = x, Y = y });
        }

        public void Video_Effects_Text_Logo_Parameters_Transparency(int id, int transparency)
        {
            logos.Find(l => l.ID == id).Transparency = transparency;
        }

        // The program turns these text-logo extras off; the plain text is all that is drawn.
        public void Video_Effects_Text_Logo_Parameters_Rect(int id, bool enabled, int width, int height)
        {
        }

        public void Video_Effects_Text_Logo_Parameters_Rotate(int id, VFTextRotationMode rotation, VFTextFlipMode flip)
        {
        }

        public void Video_Effects_Text_Logo_Parameters_Gradient(int id, bool enabled, VFTextGradientMode mode, Color color1, Color color2)
        {
        }

        public void Video_Effects_Text_Logo_Parameters_Effect(int id, VFTextEffectMode mode, Color innerColor, Color outerColor, int innerSize, int outerSize)
        {
        }

        public void Video_Effects_Text_Logo_Parameters_Shape(int id, bool enabled, VFTextShapeType shape, int left, int top, int width, int height, Color color)
        {
        }

        public void Video_Effects_Text_Logo_Parameters_DateTimeMode(int id, bool enabled, string mask)
        {
        }

        /// <summary>
        /// Does nothing here. A logo keeps whatever was queued when it was added, and the SDK's way
        /// of enabling or disabling it takes no effect.
        /// </summary>
        public void Video_Effects_Text_Logo_Parameters_Update(int id, bool enabled)
        {
        }

        /// <summary>Starts writing the output; OnStop follows when ffmpeg has finished it.</summary>
        public void Start()
        {
            int duration = Math.Max(Duration(), 1);
            List<string> textFiles = new List<string>();
            Process ffmpeg = FFmpeg.Start("ffmpeg", true, Arguments(textFiles));
            encoder = ffmpeg;
            Thread worker = new Thread(() =>
            {
                int percent = 0;
                string line;
                while ((line = ffmpeg.StandardOutput.ReadLine()) != null)
                {
                    long us;
                    if (line.StartsWith("out_time_us=") && long.TryParse(line.Substring(12), out us) && us / 10 / duration > percent)
                    {
                        percent = (int)Math.Min(us / 10 / duration, 100);
                        int progress = percent;
                        Post(() => { if (OnProgress != null) OnProgress(this, new ProgressEventArgs(progress)); });
                    }
                }
                ffmpeg.WaitForExit();
                textFiles.ForEach(File.Delete);
                // A run ended by Stop raises no OnStop.
                if (encoder == ffmpeg)
                {
                    encoder = null;
                    Post(() => { if (OnStop != null) OnStop(this, EventArgs.Empty); });
                }
            });
            worker.IsBackground = true;
            worker.Start();
        }

        /// <summary>Ends a running Start ('q' lets ffmpeg close the file).</summary>
        public void Stop()
        {
            Process ffmpeg = encoder;
            encoder = null;
            if (ffmpeg != null && !ffmpeg.HasExited)
            {
                ffmpeg.StandardInput.Write('q');
                ffmpeg.StandardInput.Close();
                ffmpeg.WaitForExit();
            }
        }

        private List<string> Arguments(List<string> textFiles)
        {
            List<string> args = new List<string> { "-y", "-loglevel", "error", "-nostats", "-progress", "pipe:1" };
            bool audio = WMV_Custom_Audio_StreamPresent && audioPieces.Count > 0 && audioPieces.TrueForAll(HasAudio);
            List<Piece> inputs = new List<Piece>(videoPieces);
            if (audio) inputs.AddRange(audioPieces);
            foreach (Piece piece in inputs)
            {
                if (piece.Start > 0) args.AddRange(new[] { "-ss", FFmpeg.Number(piece.Start / 1000.0) });
                if (piece.Stop >= 0) args.AddRange(new[] { "-to", FFmpeg.Number(piece.Stop / 1000.0) });
                args.AddRange(new[] { "-i", piece.File });
            }

            // The pieces are joined, resized and the logos drawn over them in the order given.
            string graph = "";
            for (int i = 0; i < videoPieces.Count; i++) graph += "[" + i + ":v]";
            graph += "concat=n=" + videoPieces.Count + ":v=1:a=0";
            if (Video_Resize) graph += ",scale=" + Video_Resize_Width + ":" + Video_Resize_Height;
            graph += "[v0]";
            int input = inputs.Count;
            for (int i = 0; i < logos.Count; i++)
            {
                Logo logo = logos[i];
                string opacity = FFmpeg.Number(1 - logo.Transparency / 255.0);
                string enable = logo.Begin == 0 && logo.End == 0 ? "" : ":enable='between(t," + FFmpeg.Number(logo.Begin / 1000.0) + "," + FFmpeg.Number(logo.End / 1000.0) + ")'";
                if (logo.Picture != null)
                {
                    args.AddRange(new[] { "-i", logo.Picture });
                    graph += ";[" + input++ + ":v]format=rgba,colorchannelmixer=aa=" + opacity + "[p" + i + "]";
                    graph += ";[v" + i + "][p" + i + "]overlay=" + logo.X + ":" + logo.Y + enable;
                }
                else
                {
                    string textFile = Path.GetTempFileName();
                    File.WriteAllText(textFile, logo.Text);
                    textFiles.Add(textFile);
                    string color = string.Format("0x{0:X2}{1:X2}{2:X2}@{3}", logo.Color.R, logo.Color.G, logo.Color.B, opacity);
                    graph += ";[v" + i + "]drawtext=expansion=none:textfile=" + textFile + ":font='" + logo.Font.FontFamily.Name + "':fontsize=" + (int)(logo.Font.SizeInPoints * 96 / 72)
                        + ":fontcolor=" + color + ":x=" + logo.X + ":y=" + logo.Y + enable;
                }
                graph += "[v" + (i + 1) + "]";
            }
            args.AddRange(new[] { "-map", "[v" + logos.Count + "]", "-c:v", FFmpeg.VideoEncoder(WMV_Custom_Video_Codec) });
            args.AddRange(WMV_Custom_Video_Bitrate > 0 ? new[] { "-b:v", WMV_Custom_Video_Bitrate + "k" } : new[] { "-q:v", "3" });
            if (WMV_Custom_Video_FrameRate > 0) args.AddRange(new[] { "-r", FFmpeg.Number(WMV_Custom_Video_FrameRate) });

            if (audio)
            {
                graph += ";";
                for (int i = 0; i < audioPieces.Count; i++) graph += "[" + (videoPieces.Count + i) + ":a]";
                graph += "concat=n=" + audioPieces.Count + ":v=0:a=1[a]";
                args.AddRange(new[] { "-map", "[a]", "-c:a", "wmav2" });
                Match format = Regex.Match(WMV_Custom_Audio_Format ?? "", @"(\d+) kbps, (\d+) Hz, (Mono|Stereo)");
                if (format.Success)
                {
                    args.AddRange(new[] { "-b:a", format.Groups[1].Value, "-ar", format.Groups[2].Value, "-ac", format.Groups[3].Value == "Mono" ? "1" : "2" });
                }
            }
            else
            {
                args.Add("-an");
            }
            args.AddRange(new[] { "-filter_complex", graph, FFmpeg.LocalPath(Output_Filename) });
            return args;
        }

        private static bool HasAudio(Piece piece)
        {
            return FFmpeg.Probe("-v", "error", "-select_streams", "a", "-show_entries", "stream=index", "-of", "csv=p=0", piece.File).Trim() != "";
        }

        // Events reach the form on its own thread, as the SDK's do.
        private void Post(Action action)
        {
            if (IsHandleCreated) BeginInvoke(action);
            else action();
        }

        // Settings only the designer sets; they change nothing here.
        public AFMotionDetectorType AForge_Motion_Detection_DetectorType { get; set; }
        public int AForge_Motion_Detection_DifferenceThreshold { get; set; }
        public bool AForge_Motion_Detection_Enabled { get; set; }
        public int AForge_Motion_Detection_GridHeight { get; set; }
        public int AForge_Motion_Detection_GridWidth { get; set; }
        public Color AForge_Motion_Detection_HighlightColor { get; set; }
        public bool AForge_Motion_Detection_HighlightMotionGrid { get; set; }
        public bool AForge_Motion_Detection_HighlightMotionRegions { get; set; }
        public bool AForge_Motion_Detection_KeepObjectsEdges { get; set; }
        public int AForge_Motion_Detection_MinObjectsHeight { get; set; }
        public int AForge_Motion_Detection_MinObjectsWidth { get; set; }
        public float AForge_Motion_Detection_MotionAmountToHighlight { get; set; }
        public AFMotionProcessorType AForge_Motion_Detection_ProcessorType { get; set; }
        public bool AForge_Motion_Detection_SuppressNoise { get; set; }
        public int Audio_Codec_BPS { get; set; }
        public int Audio_Codec_Channels { get; set; }
        public string Audio_Codec_Name { get; set; }
        public int Audio_Codec_SampleRate { get; set; }
        public bool Audio_Effects_Enabled { get; set; }
        public int Audio_LAME_CBR_Bitrate { get; set; }
        public bool Audio_LAME_CRC_Protected { get; set; }
        public VFLameChannelsMode Audio_LAME_Channels_Mode { get; set; }
        public bool Audio_LAME_Copyright { get; set; }
        public bool Audio_LAME_Disable_Short_Blocks { get; set; }
        public bool Audio_LAME_Enable_Xing_VBR_Tag { get; set; }
        public int Audio_LAME_Encoding_Quality { get; set; }
        public bool Audio_LAME_Force_Mono { get; set; }
        public bool Audio_LAME_Keep_All_Frequencies { get; set; }
        public bool Audio_LAME_Mode_Fixed { get; set; }
        public bool Audio_LAME_Original { get; set; }
        public int Audio_LAME_Sample_Rate { get; set; }
        public bool Audio_LAME_Strict_ISO_Compliance { get; set; }
        public bool Audio_LAME_Strictly_Enforce_VBR_Min_Bitrate { get; set; }
        public bool Audio_LAME_UseInAVI { get; set; }
        public int Audio_LAME_VBR_Max_Bitrate { get; set; }
        public int Audio_LAME_VBR_Min_Bitrate { get; set; }
        public bool Audio_LAME_VBR_Mode { get; set; }
        public int Audio_LAME_VBR_Quality { get; set; }
        public bool Audio_LAME_Voice_Encoding_Mode { get; set; }
        public int Audio_OggVorbis_AvgBitRate { get; set; }
        public int Audio_OggVorbis_MaxBitRate { get; set; }
        public int Audio_OggVorbis_MinBitRate { get; set; }
        public VFVorbisMode Audio_OggVorbis_Mode { get; set; }
        public int Audio_OggVorbis_Quality { get; set; }
        public bool Audio_Preview_Enabled { get; set; }
        public bool Audio_Use_Compression { get; set; }
        public bool Barcode_Reader_Enabled { get; set; }
        public VFBarcodeType Barcode_Reader_Type { get; set; }
        public VFChromaColor ChromaKey_Color { get; set; }
        public int ChromaKey_ContrastHigh { get; set; }
        public int ChromaKey_ContrastLow { get; set; }
        public bool ChromaKey_Enabled { get; set; }
        public string ChromaKey_ImageFilename { get; set; }
        public string Custom_Output_Audio_Codec { get; set; }
        public bool Custom_Output_Audio_Codec_Use_Filters_Category { get; set; }
        public bool Custom_Output_Mux_Filter_Is_Encoder { get; set; }
        public string Custom_Output_Mux_Filter_Name { get; set; }
        public string Custom_Output_Special_FileWriter_Filter_Name { get; set; }
        public bool Custom_Output_Special_FileWriter_Needed { get; set; }
        public string Custom_Output_Video_Codec { get; set; }
        public bool Custom_Output_Video_Codec_Use_Filters_Category { get; set; }
        public int DV_Capture_Audio_Channels { get; set; }
        public int DV_Capture_Audio_SampleRate { get; set; }
        public bool DV_Capture_Type2 { get; set; }
        public VFDVVideoFormat DV_Capture_Video_Format { get; set; }
        public string Debug_Dir { get; set; }
        public bool Debug_Mode { get; set; }
        public DecklinkCaptureTimecodeSource Decklink_Input_Capture_Timecode_Source { get; set; }
        public DecklinkAnalogOutput Decklink_Output_AnalogOutput { get; set; }
        public bool Decklink_Output_AnalogOutputIREUSA { get; set; }
        public bool Decklink_Output_AnalogOutputSMPTE { get; set; }
        public DecklinkBlackToDeckInCapture Decklink_Output_BlackToDeckInCapture { get; set; }
        public bool Decklink_Output_DV_Encoding { get; set; }
        public DecklinkDualLinkMode Decklink_Output_DualLinkOutputMode { get; set; }
        public bool Decklink_Output_Enabled { get; set; }
        public DecklinkHDTVPulldownOnOutput Decklink_Output_HDTVPulldownOnOutput { get; set; }
        public DecklinkSingleFieldOutputForSynchronousFrames Decklink_Output_SingleFieldOutputForSynchronousFrames { get; set; }
        public DecklinkVideoOutputDownConversionMode Decklink_Output_VideoOutputDownConversionMode { get; set; }
        public bool Decklink_Output_VideoOutputDownConversionModeAnalogUsed { get; set; }
        public bool Dynamic_Reconnection { get; set; }
        public VFEncryptionFormat Encryption_Format { get; set; }
        public string Encryption_LicenseKey { get; set; }
        public string Encryption_Password { get; set; }
        public int FFMPEG_AspectRatioH { get; set; }
        public int FFMPEG_AspectRatioW { get; set; }
        public int FFMPEG_AudioBitrate { get; set; }
        public int FFMPEG_AudioChannels { get; set; }
        public int FFMPEG_AudioSampleRate { get; set; }
        public bool FFMPEG_Interlace { get; set; }
        public VFFFMPEGOutputFormat FFMPEG_OutputFormat { get; set; }
        public VFFFMPEGTVSystem FFMPEG_TVSystem { get; set; }
        public int FFMPEG_VideoBitrate { get; set; }
        public int FFMPEG_VideoBufferSize { get; set; }
        public int FFMPEG_VideoHeight { get; set; }
        public int FFMPEG_VideoMaxBitrate { get; set; }
        public int FFMPEG_VideoMinBitrate { get; set; }
        public int FFMPEG_VideoWidth { get; set; }
        public bool Frame_Save_Resize { get; set; }
        public int Frame_Save_Resize_Height { get; set; }
        public int Frame_Save_Resize_Width { get; set; }
        public double Frame_Save_ZoomRatio { get; set; }
        public int MP4_Audio_AAC_Bitrate { get; set; }
        public VFAACObject MP4_Audio_AAC_Object { get; set; }
        public VFAACOutput MP4_Audio_AAC_Output { get; set; }
        public VFAACVersion MP4_Audio_AAC_Version { get; set; }
        public VFMP4AudioEncoder MP4_Audio_Format { get; set; }
        public int MP4_CUDA_Audio_AAC_Bitrate { get; set; }
        public VFAACObject MP4_CUDA_Audio_AAC_Object { get; set; }
        public VFAACOutput MP4_CUDA_Audio_AAC_Output { get; set; }
        public VFAACVersion MP4_CUDA_Audio_AAC_Version { get; set; }
        public VFMP4AudioEncoder MP4_CUDA_Audio_Format { get; set; }
        public int MP4_CUDA_Video_Bitrate { get; set; }
        public bool MP4_CUDA_Video_BitrateAuto { get; set; }
        public bool MP4_CUDA_Video_Deblocking { get; set; }
        public bool MP4_CUDA_Video_Deinterlace { get; set; }
        public VFCUDAVideoEncoder MP4_CUDA_Video_Encoder { get; set; }
        public VFCUDAH264FieldEncoding MP4_CUDA_Video_FieldEncoding { get; set; }
        public int MP4_CUDA_Video_ForceGPU_ID { get; set; }
        public bool MP4_CUDA_Video_ForceIDR { get; set; }
        public bool MP4_CUDA_Video_ForceIntra { get; set; }
        public bool MP4_CUDA_Video_GOP { get; set; }
        public int MP4_CUDA_Video_IDR_Period { get; set; }
        public VFCUDAH264LevelIDC MP4_CUDA_Video_Level { get; set; }
        public VFCUDAH264MBEncoding MP4_CUDA_Video_MBEncoding { get; set; }
        public bool MP4_CUDA_Video_MultiGPU { get; set; }
        public int MP4_CUDA_Video_P_Period { get; set; }
        public int MP4_CUDA_Video_Peak_Bitrate { get; set; }
        public VFCUDAH264ProfileIDC MP4_CUDA_Video_Profile { get; set; }
        public int MP4_CUDA_Video_QPLevel_InterB { get; set; }
        public int MP4_CUDA_Video_QPLevel_InterP { get; set; }
        public int MP4_CUDA_Video_QPLevel_Intra { get; set; }
        public VFCUDAH264RateControl MP4_CUDA_Video_RateControl { get; set; }
        public bool MP4_LegacyCodecs { get; set; }
        public int MP4_Video_Bitrate { get; set; }
        public bool MP4_Video_BitrateAuto { get; set; }
        public bool MP4_Video_Deblocking { get; set; }
        public bool MP4_Video_GOP { get; set; }
        public int MP4_Video_IDR_Period { get; set; }
        public VFH264Level MP4_Video_Level { get; set; }
        public VFH264MBEncoding MP4_Video_MBEncoding { get; set; }
        public int MP4_Video_MaxBitrate { get; set; }
        public int MP4_Video_MinBitrate { get; set; }
        public int MP4_Video_P_Period { get; set; }
        public VFH264PictureType MP4_Video_PictureType { get; set; }
        public VFH264Profile MP4_Video_Profile { get; set; }
        public VFH264RateControl MP4_Video_RateControl { get; set; }
        public VFH264TimeType MP4_Video_Sequential_Timing { get; set; }
        public VFH264TargetUsage MP4_Video_Target_Usage { get; set; }
        public int MP4_Video_VBV_Buffer_Size { get; set; }
        public VFVideoEditMode Mode { get; set; }
        public bool MotionDetection_Compare_Blue { get; set; }
        public bool MotionDetection_Compare_Green { get; set; }
        public bool MotionDetection_Compare_Greyscale { get; set; }
        public bool MotionDetection_Compare_Red { get; set; }
        public bool MotionDetection_DropFrames_Enabled { get; set; }
        public int MotionDetection_DropFrames_Threshold { get; set; }
        public bool MotionDetection_Enabled { get; set; }
        public int MotionDetection_FrameInterval { get; set; }
        public VFMotionCHLColor MotionDetection_Highlight_Color { get; set; }
        public bool MotionDetection_Highlight_Enabled { get; set; }
        public int MotionDetection_Highlight_Threshold { get; set; }
        public int MotionDetection_Matrix_Height { get; set; }
        public int MotionDetection_Matrix_Width { get; set; }
        public bool Network_Streaming_Audio_Enabled { get; set; }
        public bool Network_Streaming_Enabled { get; set; }
        public VFNetworkStreamingFormat Network_Streaming_Format { get; set; }
        public int Network_Streaming_Network_Port { get; set; }
        public string Network_Streaming_URL { get; set; }
        public int Network_Streaming_WMV_Maximum_Clients { get; set; }
        public string Network_Streaming_WMV_Profile_FileName { get; set; }
        public bool Network_Streaming_WMV_UseMain_WMV_Settings { get; set; }
        public VFVideoEditOutputFormat Output_Format { get; set; }
        public bool Video_AVI_10_Compatibility { get; set; }
        public VFAVIInterleaving Video_AVI_Interleaving { get; set; }
        public string Video_Codec { get; set; }
        public int Video_Crop_Bottom { get; set; }
        public bool Video_Crop_Enabled { get; set; }
        public int Video_Crop_Left { get; set; }
        public int Video_Crop_Right { get; set; }
        public int Video_Crop_Top { get; set; }
        public Guid Video_Custom_Resizer_CLSID { get; set; }
        public bool Video_Effects_Enabled { get; set; }
        public double Video_FrameRate { get; set; }
        public bool Video_Preview_Enabled { get; set; }
        public VFVideoRenderer Video_Renderer { get; set; }
        public bool Video_Renderer_Aspect_Ratio_Override { get; set; }
        public int Video_Renderer_Aspect_Ratio_X { get; set; }
        public int Video_Renderer_Aspect_Ratio_Y { get; set; }
        public Color Video_Renderer_BackgroundColor { get; set; }
        public string Video_Renderer_Deinterlace_Mode { get; set; }
        public bool Video_Renderer_Deinterlace_UseDefault { get; set; }
        public bool Video_Renderer_Flip_Horizontal { get; set; }
        public bool Video_Renderer_Flip_Vertical { get; set; }
        public int Video_Renderer_RotationAngle { get; set; }
        public bool Video_Renderer_Stretch { get; set; }
        public int Video_Renderer_Zoom_Ratio { get; set; }
        public int Video_Renderer_Zoom_ShiftX { get; set; }
        public int Video_Renderer_Zoom_ShiftY { get; set; }
        public VFRotateMode Video_Rotation { get; set; }
        public bool Video_Use_Compression { get; set; }
        public bool Video_Use_Compression_DecodeUncompressedToRGB { get; set; }
        public bool Virtual_Camera_Output_Enabled { get; set; }
        public string WMV_Custom_Audio_LanguageID { get; set; }
        public VFWMVStreamMode WMV_Custom_Audio_Mode { get; set; }
        public int WMV_Custom_Audio_PeakBitrate { get; set; }
        public byte WMV_Custom_Audio_PeakBufferSize { get; set; }
        public byte WMV_Custom_Audio_Quality { get; set; }
        public string WMV_Custom_Profile_Description { get; set; }
        public string WMV_Custom_Profile_Language { get; set; }
        public string WMV_Custom_Profile_Name { get; set; }
        public int WMV_Custom_Video_Buffer_Size { get; set; }
        public bool WMV_Custom_Video_Buffer_UseDefault { get; set; }
        public int WMV_Custom_Video_Height { get; set; }
        public byte WMV_Custom_Video_KeyFrameInterval { get; set; }
        public VFWMVStreamMode WMV_Custom_Video_Mode { get; set; }
        public int WMV_Custom_Video_PeakBitRate { get; set; }
        public byte WMV_Custom_Video_PeakBufferSizeSeconds { get; set; }
        public byte WMV_Custom_Video_Quality { get; set; }
        public bool WMV_Custom_Video_SizeSameAsInput { get; set; }
        public byte WMV_Custom_Video_Smoothness { get; set; }
        public bool WMV_Custom_Video_StreamPresent { get; set; }
        public VFWMVTVSystem WMV_Custom_Video_TVSystem { get; set; }
        public int WMV_Custom_Video_Width { get; set; }
        public string WMV_External_Profile_File_Name { get; set; }
        public string WMV_Internal_Profile_Name { get; set; }
        public VFWMVMode WMV_Mode { get; set; }
        public string WMV_V8_Profile_Name { get; set; }
        public int WebM_Audio_AvgBitRate { get; set; }
        public int WebM_Audio_MaxBitRate { get; set; }
        public int WebM_Audio_MinBitRate { get; set; }
        public VFVorbisMode WebM_Audio_Mode { get; set; }
        public int WebM_Audio_Quality { get; set; }
        public int WebM_Video_Bitrate { get; set; }
        public VP8EndUsageMode WebM_Video_EndUsage { get; set; }
        public VP8QualityMode WebM_Video_Mode { get; set; }
        public int WebM_Video_ThreadCount { get; set; }
    }
}
