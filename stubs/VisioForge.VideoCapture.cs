// Stand-in for VisioForge.Controls.WinForms.VideoCapture, the capture control of the VisioForge
// Video Capture SDK. Screen mode records the X display with ffmpeg (x11grab) into a WMV file;
// the one stand-in camera paints a generated picture. Members are the ones the program calls;
// the settings only its designers set are plain properties. Pause/Resume record the screen in parts
// that Stop joins (ffmpeg concat), so the paused stretch is not in the file.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using VisioForge.Types;

namespace VisioForge.Controls.WinForms
{
    public class VideoCapture : Control
    {
        private const string CameraName = "Stand-in Camera";

        private readonly List<string> videoCaptureDevices = new List<string> { CameraName };
        private readonly List<string> audioCaptureDevices = new List<string> { "Stand-in Microphone" };
        private readonly Timer previewTimer = new Timer();
        private Process recorder;
        private readonly List<string> parts = new List<string>();

        public VideoCapture()
        {
            previewTimer.Interval = 200;
            previewTimer.Tick += delegate { Invalidate(); };
        }

        public VFVideoCaptureMode Mode { get; set; }
        public VFVideoCaptureStatus Status { get; private set; }
        public string Output_Filename { get; set; }

        public int Screen_Capture_Left { get; set; }
        public int Screen_Capture_Top { get; set; }
        public int Screen_Capture_Right { get; set; }
        public int Screen_Capture_Bottom { get; set; }
        public bool Screen_Capture_FullScreen { get; set; }
        public double Screen_Capture_FrameRate { get; set; }
        public bool Screen_Capture_Grab_Mouse_Cursor { get; set; }
        public string WMV_Custom_Video_Codec { get; set; }

        public string Video_CaptureDevice { get; set; }
        public bool Frame_Save_Resize { get; set; }
        public int Frame_Save_Resize_Width { get; set; }
        public int Frame_Save_Resize_Height { get; set; }

        public List<string> Video_CaptureDevices
        {
            get { return videoCaptureDevices; }
        }

        public List<string> Audio_CaptureDevices
        {
            get { return audioCaptureDevices; }
        }

        /// <summary>
        /// Always false in this stub, while the SDK's method reports whether the VMR9 renderer can
        /// be used on the machine.
        /// </summary>
        public static bool Filter_Supported_VMR9()
        {
            return false;
        }

        /// <summary>
        /// Empty body: the key is neither checked nor stored, unlike the SDK, which registers its
        /// license through this call.
        /// </summary>
        public void SetLicenseKey(string key, string name, string email)
        {
        }

        // The stand-in devices have no format or frame-rate lists to fill.
        public void Video_CaptureDevice_Formats_Fill()
        {
        }

        public void Video_CaptureDevice_FrameRates_Fill()
        {
        }

        public void Audio_CaptureDevice_Formats_Fill()
        {
        }

        /// <summary>
        /// The names come from the keys of the FFmpeg helper's codec table, not from the Windows
        /// Media codecs installed on the system.
        /// </summary>
        public List<string> WMV_Custom_Video_Codecs()
        {
            return new List<string>(FFmpeg.VideoCodecs.Keys);
        }

        /// <summary>
        /// Screen mode records the display into Output_Filename until Stop; the camera modes
        /// show the stand-in camera's picture.
        /// </summary>
        public void Start()
        {
            Stop();
            if (Mode == VFVideoCaptureMode.ScreenCapture)
            {
                StartPart(FFmpeg.LocalPath(Output_Filename));
            }
            else
            {
                // In VideoCapture mode too, only the preview timer starts and nothing is written,
                // whereas the SDK records the camera into Output_Filename in that mode.
                previewTimer.Start();
            }
            Status = VFVideoCaptureStatus.Work;
        }

        /// <summary>Pauses a screen recording: the part recorded so far is finished.</summary>
        public void Pause()
        {
            EndPart();
        }

        /// <summary>Resumes a paused screen recording into a new part.</summary>
        public void Resume()
        {
            if (recorder == null && parts.Count > 0)
            {
                // With a first part named clip.wmv and one part so far, the new part is
                // clip.wmv.1.wmv; a second resume writes clip.wmv.2.wmv.
                StartPart(parts[0] + "." + parts.Count + ".wmv");
            }
        }

        /// <summary>Ends the recording (joining its parts) or the preview.</summary>
        public void Stop()
        {
            EndPart();
            if (parts.Count > 1)
            {
                JoinParts();
            }
            parts.Clear();
            previewTimer.Stop();
            Status = VFVideoCaptureStatus.Free;
            Invalidate();
        }

        private void StartPart(string file)
        {
            parts.Add(file);
            recorder = FFmpeg.Start("ffmpeg", true, ScreenCaptureArguments(file));
        }

        /// <summary>'q' lets ffmpeg finish the part's file.</summary>
        private void EndPart()
        {
            if (recorder != null)
            {
                if (!recorder.HasExited)
                {
                    recorder.StandardInput.Write('q');
                    recorder.StandardInput.Close();
                }
                recorder.WaitForExit();
                recorder.Dispose();
                recorder = null;
            }
        }

        /// <summary>Joins the parts, in order, into Output_Filename (the first part's name).</summary>
        private void JoinParts()
        {
            string output = parts[0];
            // The first part is moved aside, for example to clip.wmv.0.wmv, so that ffmpeg's
            // concat can write the joined result under the first part's name.
            parts[0] = output + ".0.wmv";
            File.Delete(parts[0]);
            File.Move(output, parts[0]);
            string list = output + ".txt";
            List<string> lines = new List<string>();
            foreach (string part in parts)
            {
                lines.Add("file '" + Path.GetFullPath(part).Replace("'", "'\\''") + "'");
            }
            File.WriteAllLines(list, lines);
            using (Process join = FFmpeg.Start("ffmpeg", false, new[] { "-y", "-loglevel", "error", "-f", "concat", "-safe", "0", "-i", list, "-c", "copy", output }))
            {
                join.WaitForExit();
            }
            File.Delete(list);
            foreach (string part in parts)
            {
                File.Delete(part);
            }
        }

        /// <summary>Writes the camera's current picture as a JPEG (the one format the program asks for).</summary>
        public void Frame_Save(string filename, VFImageFormat format, int quality)
        {
            // The format argument is ignored, and the picture is the generated one from
            // DrawCameraPicture, not a frame grabbed from a live device as in the SDK; without the
            // resize flag it is a fixed 640 by 480.
            Size size = Frame_Save_Resize ? new Size(Frame_Save_Resize_Width, Frame_Save_Resize_Height) : new Size(640, 480);
            using (Bitmap frame = new Bitmap(size.Width, size.Height))
            using (Graphics g = Graphics.FromImage(frame))
            using (EncoderParameters parameters = new EncoderParameters(1))
            {
                DrawCameraPicture(g, new Rectangle(Point.Empty, size));
                parameters.Param[0] = new EncoderParameter(System.Drawing.Imaging.Encoder.Quality, (long)quality);
                ImageCodecInfo jpeg = Array.Find(ImageCodecInfo.GetImageEncoders(), c => c.FormatID == ImageFormat.Jpeg.Guid);
                frame.Save(FFmpeg.LocalPath(filename), jpeg, parameters);
            }
        }

        private List<string> ScreenCaptureArguments(string file)
        {
            string display = Environment.GetEnvironmentVariable("DISPLAY") ?? ":0";
            // A frame rate of zero or less falls back to 10 frames per second.
            double frameRate = Screen_Capture_FrameRate > 0 ? Screen_Capture_FrameRate : 10;
            List<string> args = new List<string> { "-y", "-loglevel", "error", "-f", "x11grab",
                "-framerate", FFmpeg.Number(frameRate), "-draw_mouse", Screen_Capture_Grab_Mouse_Cursor ? "1" : "0" };
            if (!Screen_Capture_FullScreen)
            {
                int width = Screen_Capture_Right - Screen_Capture_Left;
                int height = Screen_Capture_Bottom - Screen_Capture_Top;
                args.AddRange(new[] { "-video_size", width + "x" + height });
                display += "+" + Screen_Capture_Left + "," + Screen_Capture_Top;
            }
            // The scale keeps the picture's sides even, as the encoder wants.
            args.AddRange(new[] { "-i", display, "-vf", "scale=trunc(iw/2)*2:trunc(ih/2)*2",
                "-c:v", FFmpeg.VideoEncoder(WMV_Custom_Video_Codec), "-q:v", "3", "-an", file });
            return args;
        }

        private void DrawCameraPicture(Graphics g, Rectangle area)
        {
            float angle = DateTime.Now.Second * 6;
            using (LinearGradientBrush brush = new LinearGradientBrush(area, Color.SteelBlue, Color.Orange, angle))
            {
                g.FillRectangle(brush, area);
            }
            g.DrawString(CameraName + "\n" + DateTime.Now.ToString("HH:mm:ss"), Font, Brushes.White, area.X + 8, area.Y + 8);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (previewTimer.Enabled)
            {
                DrawCameraPicture(e.Graphics, ClientRectangle);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                Stop();
                previewTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        // Settings only the designers set; they change nothing here.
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
        public string Audio_CaptureDevice { get; set; }
        public string Audio_CaptureDevice_Format { get; set; }
        public bool Audio_CaptureDevice_Format_UseBest { get; set; }
        public string Audio_CaptureDevice_Line { get; set; }
        public int Audio_Codec_BPS { get; set; }
        public int Audio_Codec_Channels { get; set; }
        public string Audio_Codec_Name { get; set; }
        public int Audio_Codec_SampleRate { get; set; }
        public string Audio_Decoder { get; set; }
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
        public string Audio_OutputDevice { get; set; }
        public bool Audio_PlayAudio { get; set; }
        public bool Audio_RecordAudio { get; set; }
        public bool Audio_Sample_Grabber_Enabled { get; set; }
        public bool Audio_Use_Compression { get; set; }
        public bool Audio_VUMeter_Enabled { get; set; }
        public bool Audio_VUMeter_Pro_Enabled { get; set; }
        public int Audio_VUMeter_Pro_Volume { get; set; }
        public string BDA_Receiver_Name { get; set; }
        public VFBDAType BDA_SourceType { get; set; }
        public string BDA_Source_Name { get; set; }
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
        public VFDVVideoResolution DV_Decoder_Video_Resolution { get; set; }
        public string Debug_Dir { get; set; }
        public bool Debug_Mode { get; set; }
        public DecklinkInput Decklink_Input { get; set; }
        public DecklinkCaptureTimecodeSource Decklink_Input_Capture_Timecode_Source { get; set; }
        public bool Decklink_Input_IREUSA { get; set; }
        public bool Decklink_Input_SMPTE { get; set; }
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
        public string DirectCapture_Muxer { get; set; }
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
        public AFCamshiftMode FaceTracking_ColorMode { get; set; }
        public bool FaceTracking_Enabled { get; set; }
        public bool FaceTracking_Highlight { get; set; }
        public int FaceTracking_MinimumWindowSize { get; set; }
        public float FaceTracking_ScaleFactor { get; set; }
        public AFObjectDetectorScalingMode FaceTracking_ScalingMode { get; set; }
        public AFObjectDetectorSearchMode FaceTracking_SearchMode { get; set; }
        public double Frame_Save_ZoomRatio { get; set; }
        public bool IP_Camera_Audio_Capture { get; set; }
        public bool IP_Camera_Debug_Enabled { get; set; }
        public string IP_Camera_Debug_Filename { get; set; }
        public double IP_Camera_Forced_Framerate { get; set; }
        public char IP_Camera_Forced_Framerate_InstanceID { get; set; }
        public string IP_Camera_Login { get; set; }
        public string IP_Camera_Password { get; set; }
        public VFIPSource IP_Camera_Type { get; set; }
        public string IP_Camera_URL { get; set; }
        public int MP4_Audio_AAC_Bitrate { get; set; }
        public VFAACObject MP4_Audio_AAC_Object { get; set; }
        public VFAACOutput MP4_Audio_AAC_Output { get; set; }
        public VFAACVersion MP4_Audio_AAC_Version { get; set; }
        public int MP4_CUDA_Audio_AAC_Bitrate { get; set; }
        public VFAACObject MP4_CUDA_Audio_AAC_Object { get; set; }
        public VFAACOutput MP4_CUDA_Audio_AAC_Output { get; set; }
        public VFAACVersion MP4_CUDA_Audio_AAC_Version { get; set; }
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
        public string MPEG_Audio_Decoder { get; set; }
        public string MPEG_Video_Decoder { get; set; }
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
        public bool Network_Streaming_Audio_Enabled { get; set; }
        public bool Network_Streaming_Enabled { get; set; }
        public VFNetworkStreamingFormat Network_Streaming_Format { get; set; }
        public int Network_Streaming_Network_Port { get; set; }
        public string Network_Streaming_URL { get; set; }
        public int Network_Streaming_WMV_Maximum_Clients { get; set; }
        public string Network_Streaming_WMV_Profile_FileName { get; set; }
        public bool Network_Streaming_WMV_UseMain_WMV_Settings { get; set; }
        public bool OpenCL_Enabled { get; set; }
        public VFVideoCaptureOutputFormat Output_Format { get; set; }
        public bool PIP_AddSampleGrabbers { get; set; }
        public VFPIPMode PIP_Mode { get; set; }
        public bool SBE_Encoder_CaptureMode { get; set; }
        public VFSBEOutputFormat SBE_Encoder_Output_Format { get; set; }
        public int SBE_Player_Screen_Height { get; set; }
        public int SBE_Player_Screen_Width { get; set; }
        public int Screen_Capture_Display_Index { get; set; }
        public VFScreenCaptureMode Screen_Capture_Mode { get; set; }
        public bool SeparateCapture_AutostartCapture { get; set; }
        public bool SeparateCapture_Enabled { get; set; }
        public long SeparateCapture_FileSizeThreshold { get; set; }
        public VFSeparateCaptureMode SeparateCapture_Mode { get; set; }
        public long SeparateCapture_TimeThreshold { get; set; }
        public int TVTuner_Channel { get; set; }
        public string TVTuner_Country { get; set; }
        public int TVTuner_FM_Tuning_StartFrequency { get; set; }
        public int TVTuner_FM_Tuning_Step { get; set; }
        public int TVTuner_FM_Tuning_StopFrequency { get; set; }
        public int TVTuner_Frequency { get; set; }
        public string TVTuner_InputType { get; set; }
        public string TVTuner_Mode { get; set; }
        public string TVTuner_Name { get; set; }
        public VFTVTunerVideoFormat TVTuner_TVFormat { get; set; }
        public string VLC_Path { get; set; }
        public bool Video_AVI_10_Compatibility { get; set; }
        public VFAVIInterleaving Video_AVI_Interleaving { get; set; }
        public string Video_CaptureDevice_Format { get; set; }
        public bool Video_CaptureDevice_Format_UseBest { get; set; }
        public double Video_CaptureDevice_FrameRate { get; set; }
        public string Video_CaptureDevice_InternalMPEGEncoder_Name { get; set; }
        public bool Video_CaptureDevice_IsAudioSource { get; set; }
        public string Video_CaptureDevice_Path { get; set; }
        public string Video_Codec { get; set; }
        public int Video_Crop_Bottom { get; set; }
        public int Video_Crop_Left { get; set; }
        public int Video_Crop_Right { get; set; }
        public int Video_Crop_Top { get; set; }
        public string Video_Decoder { get; set; }
        public bool Video_Effects_Enabled { get; set; }
        public VFVideoRenderer Video_Renderer { get; set; }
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
        public bool Video_ResizeOrCrop_Enabled { get; set; }
        public bool Video_Resize_LetterBox { get; set; }
        public VFResizeMode Video_Resize_Mode { get; set; }
        public int Video_Resize_NewHeight { get; set; }
        public int Video_Resize_NewWidth { get; set; }
        public VFRotateMode Video_Rotation { get; set; }
        public bool Video_Sample_Grabber_Enabled { get; set; }
        public bool Video_Sample_Grabber_UseForVideoEffects { get; set; }
        public bool Video_Still_Frames_Grabber_Enabled { get; set; }
        public bool Video_Use_Compression { get; set; }
        public bool Video_Use_Compression_DecodeUncompressedToRGB { get; set; }
        public bool Virtual_Camera_Output_Enabled { get; set; }
        public string Virtual_Camera_Output_LicenseKey { get; set; }
        public string WMV_Custom_Audio_Codec { get; set; }
        public string WMV_Custom_Audio_Format { get; set; }
        public string WMV_Custom_Audio_LanguageID { get; set; }
        public VFWMVStreamMode WMV_Custom_Audio_Mode { get; set; }
        public int WMV_Custom_Audio_PeakBitrate { get; set; }
        public byte WMV_Custom_Audio_PeakBufferSize { get; set; }
        public byte WMV_Custom_Audio_Quality { get; set; }
        public bool WMV_Custom_Audio_StreamPresent { get; set; }
        public string WMV_Custom_Profile_Description { get; set; }
        public string WMV_Custom_Profile_Language { get; set; }
        public string WMV_Custom_Profile_Name { get; set; }
        public int WMV_Custom_Video_Bitrate { get; set; }
        public int WMV_Custom_Video_Buffer_Size { get; set; }
        public bool WMV_Custom_Video_Buffer_UseDefault { get; set; }
        public double WMV_Custom_Video_FrameRate { get; set; }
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
        public string WMV_External_Profile_Text { get; set; }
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
