// Stand-in for VisioForge.Controls.WinForms.MediaPlayer, the player control of the VisioForge
// Media Player SDK. It plays FilenamesOrURL[0] on a clock: the length is the file's real one
// (ffprobe), and instead of pictures it draws the file name and the position. No sound is played.
// Members are the ones the program calls; the settings only its designer sets are plain properties.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using VisioForge.Types;

namespace VisioForge.Controls.WinForms
{
    /// <summary>
    /// Unlike the SDK's player, nothing is decoded: the position is the last set or paused position
    /// plus the time since Play, capped at the length that ffprobe reports, and a 200 ms timer
    /// repaints the control and calls Stop once that length is reached, so OnStop is raised both on
    /// a manual Stop and on reaching the end. Status has a private setter and is changed only by
    /// Play, Pause and Stop.
    /// </summary>
    public class MediaPlayer : Control
    {
        private List<string> filenamesOrURL = new List<string>();
        private readonly Stopwatch clock = new Stopwatch();
        private readonly Timer timer = new Timer();
        private int position;
        private string probedFile;
        private DateTime probedTime;
        private int duration;

        public MediaPlayer()
        {
            timer.Interval = 200;
            timer.Tick += Timer_Tick;
            timer.Start();
        }

        public event EventHandler<EventArgs> OnStart;
        public event EventHandler<StopEventArgs> OnStop;

        public VFMediaPlayerStatus Status { get; private set; }
        public VFVideoRenderer Video_Renderer { get; set; }

        // The designer sets this from an empty resource, that is to null.
        public List<string> FilenamesOrURL
        {
            get { return filenamesOrURL; }
            set { filenamesOrURL = value ?? new List<string>(); }
        }

        public bool Filter_Supported_VMR9()
        {
            // This stub always answers false, whereas the SDK reports whether the system's VMR-9
            // video renderer can be used.
            return false;
        }

        /// <summary>
        /// The key, name and email are ignored here, whereas the SDK uses them to apply its
        /// license.
        /// </summary>
        public void SetLicenseKey(string key, string name, string email)
        {
        }

        /// <summary>
        /// Both arguments are ignored because this stub plays no sound, whereas the SDK sets the
        /// volume of the given audio stream.
        /// </summary>
        public void Audio_Volume_Set(int stream, int volume)
        {
        }

        /// <summary>Starts from the position last set, or goes on after a pause.</summary>
        public void Play()
        {
            if (Status == VFMediaPlayerStatus.Playing) return;
            bool starting = Status == VFMediaPlayerStatus.Stopped;
            Status = VFMediaPlayerStatus.Playing;
            clock.Restart();
            if (starting && OnStart != null) OnStart(this, EventArgs.Empty);
        }

        public void Pause()
        {
            if (Status != VFMediaPlayerStatus.Playing) return;
            position = Position_Get_Time();
            clock.Reset();
            Status = VFMediaPlayerStatus.Paused;
        }

        public void Stop()
        {
            clock.Reset();
            position = 0;
            Status = VFMediaPlayerStatus.Stopped;
            Invalidate();
            if (OnStop != null) OnStop(this, new StopEventArgs());
        }

        /// <summary>The position in milliseconds.</summary>
        public int Position_Get_Time()
        {
            return Math.Min(position + (int)clock.ElapsedMilliseconds, Duration_Time());
        }

        public void Position_Set_Time(int time)
        {
            position = time;
            if (Status == VFMediaPlayerStatus.Playing) clock.Restart();
            Invalidate();
        }

        /// <summary>The length of FilenamesOrURL[0] in milliseconds, probed again when the file changes.</summary>
        public int Duration_Time()
        {
            string file = filenamesOrURL.Count > 0 ? FFmpeg.LocalPath(filenamesOrURL[0]) : null;
            if (file == null || !File.Exists(file)) return 0;
            if (file != probedFile || File.GetLastWriteTimeUtc(file) != probedTime)
            {
                probedFile = file;
                probedTime = File.GetLastWriteTimeUtc(file);
                duration = FFmpeg.DurationMs(file);
            }
            return duration;
        }

        private void Timer_Tick(object sender, EventArgs e)
        {
            if (Status == VFMediaPlayerStatus.Playing && Position_Get_Time() >= Duration_Time())
            {
                Stop();
            }
            Invalidate();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            string name = filenamesOrURL.Count > 0 ? Path.GetFileName(FFmpeg.LocalPath(filenamesOrURL[0])) : "";
            TimeSpan now = TimeSpan.FromMilliseconds(Position_Get_Time());
            TimeSpan length = TimeSpan.FromMilliseconds(Duration_Time());
            string text = name + "\n" + now.ToString(@"hh\:mm\:ss") + " / " + length.ToString(@"hh\:mm\:ss");
            e.Graphics.DrawString(text, Font, Brushes.White, 8, 8);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) timer.Dispose();
            base.Dispose(disposing);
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
        public bool Audio_Effects_Enabled { get; set; }
        public string Audio_OutputDevice { get; set; }
        public string Audio_Output_Device { get; set; }
        public bool Audio_PlayAudio { get; set; }
        public bool Audio_Sample_Grabber_Enabled { get; set; }
        public bool Audio_VUMeter_Enabled { get; set; }
        public bool Audio_VUMeter_Pro_Enabled { get; set; }
        public int Audio_VUMeter_Pro_Volume { get; set; }
        public bool Barcode_Reader_Enabled { get; set; }
        public VFBarcodeType Barcode_Reader_Type { get; set; }
        public VFChromaColor ChromaKey_Color { get; set; }
        public int ChromaKey_ContrastHigh { get; set; }
        public int ChromaKey_ContrastLow { get; set; }
        public bool ChromaKey_Enabled { get; set; }
        public string ChromaKey_ImageFilename { get; set; }
        public string Custom_Audio_Decoder { get; set; }
        public string Custom_Splitter { get; set; }
        public string Custom_Video_Decoder { get; set; }
        public bool Debug_DeepCleanUp { get; set; }
        public string Debug_Dir { get; set; }
        public bool Debug_Mode { get; set; }
        public string Encryption_LicenseKey { get; set; }
        public string Encryption_Password { get; set; }
        public bool Frame_Save_Resize { get; set; }
        public int Frame_Save_Resize_Height { get; set; }
        public int Frame_Save_Resize_Width { get; set; }
        public double Frame_Save_ZoomRatio { get; set; }
        public bool Info_UseLibMediaInfo { get; set; }
        public bool Loop { get; set; }
        public bool MaximalSpeedPlayback { get; set; }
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
        public bool MultiScreen_Enabled { get; set; }
        public int ReversePlayback_CacheSize { get; set; }
        public bool ReversePlayback_Enabled { get; set; }
        public bool Selection_Active { get; set; }
        public int Selection_Start { get; set; }
        public int Selection_Stop { get; set; }
        public string Source_Custom_CLSID { get; set; }
        public VFMediaPlayerSource Source_Mode { get; set; }
        public Stream Source_Stream { get; set; }
        public bool Source_Stream_AudioPresent { get; set; }
        public long Source_Stream_Size { get; set; }
        public bool Source_Stream_VideoPresent { get; set; }
        public bool Video_Effects_Enabled { get; set; }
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
        public bool Video_Sample_Grabber_UseForVideoEffects { get; set; }
        public int Video_Stream_Index { get; set; }
    }
}
