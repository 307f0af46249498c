namespace CourseWareFactory
{
    partial class frmCameraScreenShot
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmCameraScreenShot));
            this.lblTipInfo = new System.Windows.Forms.Label();
            this.lblFocus = new System.Windows.Forms.Label();
            this.picHead = new System.Windows.Forms.PictureBox();
            this.btnCancel = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnSure = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.btnShutCamera = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.vc_header_preview = new VisioForge.Controls.WinForms.VideoCapture();
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitleClose)).BeginInit();
            this.pnlTitle.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).BeginInit();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.lblTipInfo);
            this.pnlCenter.Controls.Add(this.lblFocus);
            this.pnlCenter.Controls.Add(this.picHead);
            this.pnlCenter.Controls.Add(this.btnCancel);
            this.pnlCenter.Controls.Add(this.btnSure);
            this.pnlCenter.Controls.Add(this.btnShutCamera);
            this.pnlCenter.Controls.Add(this.vc_header_preview);
            this.pnlCenter.Size = new System.Drawing.Size(344, 283);
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(70, 12);
            this.lblTitle.Text = "摄像头拍照";
            // 
            // picTitleClose
            // 
            this.picTitleClose.Location = new System.Drawing.Point(316, 2);
            this.picTitleClose.Visible = false;
            // 
            // pnlTitle
            // 
            this.pnlTitle.Size = new System.Drawing.Size(344, 26);
            // 
            // lblTipInfo
            // 
            this.lblTipInfo.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTipInfo.ForeColor = System.Drawing.Color.Gray;
            this.lblTipInfo.Location = new System.Drawing.Point(67, 87);
            this.lblTipInfo.Name = "lblTipInfo";
            this.lblTipInfo.Size = new System.Drawing.Size(200, 38);
            this.lblTipInfo.TabIndex = 236;
            this.lblTipInfo.Text = "您的机器上没有安装摄像头设备！";
            // 
            // lblFocus
            // 
            this.lblFocus.AutoSize = true;
            this.lblFocus.Location = new System.Drawing.Point(172, 271);
            this.lblFocus.Name = "lblFocus";
            this.lblFocus.Size = new System.Drawing.Size(0, 12);
            this.lblFocus.TabIndex = 235;
            // 
            // picHead
            // 
            this.picHead.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.picHead.Location = new System.Drawing.Point(11, 4);
            this.picHead.Name = "picHead";
            this.picHead.Size = new System.Drawing.Size(320, 240);
            this.picHead.TabIndex = 234;
            this.picHead.TabStop = false;
            this.picHead.Visible = false;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = global::CourseWareFactory.Properties.Resources.img_btn_ok_1_1;
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DefaultImage = ((System.Drawing.Image)(resources.GetObject("btnCancel.DefaultImage")));
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnCancel.Location = new System.Drawing.Point(259, 249);
            this.btnCancel.MouseDownImange = ((System.Drawing.Image)(resources.GetObject("btnCancel.MouseDownImange")));
            this.btnCancel.MouseEnterImange = ((System.Drawing.Image)(resources.GetObject("btnCancel.MouseEnterImange")));
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 27);
            this.btnCancel.TabIndex = 233;
            this.btnCancel.Text = "取消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSure
            // 
            this.btnSure.BackColor = System.Drawing.Color.Transparent;
            this.btnSure.BackgroundImage = global::CourseWareFactory.Properties.Resources.img_btn_ok_1_1;
            this.btnSure.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnSure.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnSure.DefaultImage = ((System.Drawing.Image)(resources.GetObject("btnSure.DefaultImage")));
            this.btnSure.FlatAppearance.BorderSize = 0;
            this.btnSure.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnSure.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnSure.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSure.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnSure.Location = new System.Drawing.Point(174, 249);
            this.btnSure.MouseDownImange = ((System.Drawing.Image)(resources.GetObject("btnSure.MouseDownImange")));
            this.btnSure.MouseEnterImange = ((System.Drawing.Image)(resources.GetObject("btnSure.MouseEnterImange")));
            this.btnSure.Name = "btnSure";
            this.btnSure.Size = new System.Drawing.Size(79, 27);
            this.btnSure.TabIndex = 232;
            this.btnSure.Text = "确定并返回";
            this.btnSure.UseVisualStyleBackColor = true;
            this.btnSure.Click += new System.EventHandler(this.btnSure_Click);
            // 
            // btnShutCamera
            // 
            this.btnShutCamera.BackColor = System.Drawing.Color.Transparent;
            this.btnShutCamera.BackgroundImage = global::CourseWareFactory.Properties.Resources.img_btn_ok_1_1;
            this.btnShutCamera.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnShutCamera.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnShutCamera.DefaultImage = ((System.Drawing.Image)(resources.GetObject("btnShutCamera.DefaultImage")));
            this.btnShutCamera.FlatAppearance.BorderSize = 0;
            this.btnShutCamera.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnShutCamera.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnShutCamera.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnShutCamera.Font = new System.Drawing.Font("宋体", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.btnShutCamera.Location = new System.Drawing.Point(13, 249);
            this.btnShutCamera.MouseDownImange = ((System.Drawing.Image)(resources.GetObject("btnShutCamera.MouseDownImange")));
            this.btnShutCamera.MouseEnterImange = ((System.Drawing.Image)(resources.GetObject("btnShutCamera.MouseEnterImange")));
            this.btnShutCamera.Name = "btnShutCamera";
            this.btnShutCamera.Size = new System.Drawing.Size(76, 27);
            this.btnShutCamera.TabIndex = 231;
            this.btnShutCamera.Text = "拍摄";
            this.btnShutCamera.UseVisualStyleBackColor = true;
            this.btnShutCamera.Click += new System.EventHandler(this.btnShutCamera_Click);
            // 
            // vc_header_preview
            // 
            this.vc_header_preview.AForge_Motion_Detection_DetectorType = VisioForge.Types.AFMotionDetectorType.TwoFramesDifference;
            this.vc_header_preview.AForge_Motion_Detection_DifferenceThreshold = 15;
            this.vc_header_preview.AForge_Motion_Detection_Enabled = false;
            this.vc_header_preview.AForge_Motion_Detection_GridHeight = 16;
            this.vc_header_preview.AForge_Motion_Detection_GridWidth = 16;
            this.vc_header_preview.AForge_Motion_Detection_HighlightColor = System.Drawing.Color.Red;
            this.vc_header_preview.AForge_Motion_Detection_HighlightMotionGrid = true;
            this.vc_header_preview.AForge_Motion_Detection_HighlightMotionRegions = true;
            this.vc_header_preview.AForge_Motion_Detection_KeepObjectsEdges = false;
            this.vc_header_preview.AForge_Motion_Detection_MinObjectsHeight = 10;
            this.vc_header_preview.AForge_Motion_Detection_MinObjectsWidth = 10;
            this.vc_header_preview.AForge_Motion_Detection_MotionAmountToHighlight = 0.15F;
            this.vc_header_preview.AForge_Motion_Detection_ProcessorType = VisioForge.Types.AFMotionProcessorType.MotionAreaHighlighting;
            this.vc_header_preview.AForge_Motion_Detection_SuppressNoise = true;
            this.vc_header_preview.Audio_CaptureDevice = "";
            this.vc_header_preview.Audio_CaptureDevice_Format = "";
            this.vc_header_preview.Audio_CaptureDevice_Format_UseBest = true;
            this.vc_header_preview.Audio_CaptureDevice_Line = "";
            this.vc_header_preview.Audio_Codec_BPS = 16;
            this.vc_header_preview.Audio_Codec_Channels = 2;
            this.vc_header_preview.Audio_Codec_Name = "";
            this.vc_header_preview.Audio_Codec_SampleRate = 44100;
            this.vc_header_preview.Audio_Decoder = null;
            this.vc_header_preview.Audio_Effects_Enabled = false;
            this.vc_header_preview.Audio_LAME_CBR_Bitrate = 192;
            this.vc_header_preview.Audio_LAME_Channels_Mode = VisioForge.Types.VFLameChannelsMode.StandardStereo;
            this.vc_header_preview.Audio_LAME_Copyright = false;
            this.vc_header_preview.Audio_LAME_CRC_Protected = false;
            this.vc_header_preview.Audio_LAME_Disable_Short_Blocks = false;
            this.vc_header_preview.Audio_LAME_Enable_Xing_VBR_Tag = false;
            this.vc_header_preview.Audio_LAME_Encoding_Quality = 10;
            this.vc_header_preview.Audio_LAME_Force_Mono = false;
            this.vc_header_preview.Audio_LAME_Keep_All_Frequencies = false;
            this.vc_header_preview.Audio_LAME_Mode_Fixed = false;
            this.vc_header_preview.Audio_LAME_Original = false;
            this.vc_header_preview.Audio_LAME_Sample_Rate = 44100;
            this.vc_header_preview.Audio_LAME_Strict_ISO_Compliance = false;
            this.vc_header_preview.Audio_LAME_Strictly_Enforce_VBR_Min_Bitrate = false;
            this.vc_header_preview.Audio_LAME_UseInAVI = false;
            this.vc_header_preview.Audio_LAME_VBR_Max_Bitrate = 192;
            this.vc_header_preview.Audio_LAME_VBR_Min_Bitrate = 128;
            this.vc_header_preview.Audio_LAME_VBR_Mode = false;
            this.vc_header_preview.Audio_LAME_VBR_Quality = 10;
            this.vc_header_preview.Audio_LAME_Voice_Encoding_Mode = false;
            this.vc_header_preview.Audio_OutputDevice = "Default DirectSound Device";
            this.vc_header_preview.Audio_PlayAudio = true;
            this.vc_header_preview.Audio_RecordAudio = true;
            this.vc_header_preview.Audio_Sample_Grabber_Enabled = false;
            this.vc_header_preview.Audio_Use_Compression = true;
            this.vc_header_preview.Audio_VUMeter_Enabled = false;
            this.vc_header_preview.Audio_VUMeter_Pro_Enabled = false;
            this.vc_header_preview.Audio_VUMeter_Pro_Volume = 100;
            this.vc_header_preview.BackColor = System.Drawing.Color.Black;
            this.vc_header_preview.Barcode_Reader_Enabled = false;
            this.vc_header_preview.Barcode_Reader_Type = VisioForge.Types.VFBarcodeType.Auto;
            this.vc_header_preview.BDA_Receiver_Name = null;
            this.vc_header_preview.BDA_Source_Name = null;
            this.vc_header_preview.BDA_SourceType = VisioForge.Types.VFBDAType.DVBT;
            this.vc_header_preview.ChromaKey_Color = VisioForge.Types.VFChromaColor.Green;
            this.vc_header_preview.ChromaKey_ContrastHigh = 70;
            this.vc_header_preview.ChromaKey_ContrastLow = 110;
            this.vc_header_preview.ChromaKey_Enabled = false;
            this.vc_header_preview.ChromaKey_ImageFilename = null;
            this.vc_header_preview.Custom_Output_Audio_Codec = "";
            this.vc_header_preview.Custom_Output_Audio_Codec_Use_Filters_Category = false;
            this.vc_header_preview.Custom_Output_Mux_Filter_Is_Encoder = false;
            this.vc_header_preview.Custom_Output_Mux_Filter_Name = "";
            this.vc_header_preview.Custom_Output_Special_FileWriter_Filter_Name = "";
            this.vc_header_preview.Custom_Output_Special_FileWriter_Needed = false;
            this.vc_header_preview.Custom_Output_Video_Codec = "";
            this.vc_header_preview.Custom_Output_Video_Codec_Use_Filters_Category = false;
            this.vc_header_preview.Debug_Dir = "";
            this.vc_header_preview.Debug_Mode = false;
            this.vc_header_preview.Decklink_Input = VisioForge.Types.DecklinkInput.Auto;
            this.vc_header_preview.Decklink_Input_Capture_Timecode_Source = VisioForge.Types.DecklinkCaptureTimecodeSource.Auto;
            this.vc_header_preview.Decklink_Input_IREUSA = false;
            this.vc_header_preview.Decklink_Input_SMPTE = false;
            this.vc_header_preview.Decklink_Output_AnalogOutput = VisioForge.Types.DecklinkAnalogOutput.Auto;
            this.vc_header_preview.Decklink_Output_AnalogOutputIREUSA = false;
            this.vc_header_preview.Decklink_Output_AnalogOutputSMPTE = false;
            this.vc_header_preview.Decklink_Output_BlackToDeckInCapture = VisioForge.Types.DecklinkBlackToDeckInCapture.Default;
            this.vc_header_preview.Decklink_Output_DualLinkOutputMode = VisioForge.Types.DecklinkDualLinkMode.Default;
            this.vc_header_preview.Decklink_Output_DV_Encoding = false;
            this.vc_header_preview.Decklink_Output_Enabled = false;
            this.vc_header_preview.Decklink_Output_HDTVPulldownOnOutput = VisioForge.Types.DecklinkHDTVPulldownOnOutput.Default;
            this.vc_header_preview.Decklink_Output_SingleFieldOutputForSynchronousFrames = VisioForge.Types.DecklinkSingleFieldOutputForSynchronousFrames.Default;
            this.vc_header_preview.Decklink_Output_VideoOutputDownConversionMode = VisioForge.Types.DecklinkVideoOutputDownConversionMode.Auto;
            this.vc_header_preview.Decklink_Output_VideoOutputDownConversionModeAnalogUsed = false;
            this.vc_header_preview.DirectCapture_Muxer = null;
            this.vc_header_preview.DV_Capture_Audio_Channels = 2;
            this.vc_header_preview.DV_Capture_Audio_SampleRate = 44100;
            this.vc_header_preview.DV_Capture_Type2 = false;
            this.vc_header_preview.DV_Capture_Video_Format = VisioForge.Types.VFDVVideoFormat.PAL;
            this.vc_header_preview.DV_Decoder_Video_Resolution = VisioForge.Types.VFDVVideoResolution.Full;
            this.vc_header_preview.Encryption_Format = VisioForge.Types.VFEncryptionFormat.MP4_H264_AAC;
            this.vc_header_preview.Encryption_LicenseKey = null;
            this.vc_header_preview.Encryption_Password = null;
            this.vc_header_preview.FaceTracking_ColorMode = VisioForge.Types.AFCamshiftMode.RGB;
            this.vc_header_preview.FaceTracking_Enabled = false;
            this.vc_header_preview.FaceTracking_Highlight = false;
            this.vc_header_preview.FaceTracking_MinimumWindowSize = 25;
            this.vc_header_preview.FaceTracking_ScaleFactor = 1.2F;
            this.vc_header_preview.FaceTracking_ScalingMode = VisioForge.Types.AFObjectDetectorScalingMode.GreaterToSmaller;
            this.vc_header_preview.FaceTracking_SearchMode = VisioForge.Types.AFObjectDetectorSearchMode.Single;
            this.vc_header_preview.FFMPEG_AspectRatioH = 0;
            this.vc_header_preview.FFMPEG_AspectRatioW = 0;
            this.vc_header_preview.FFMPEG_AudioBitrate = 0;
            this.vc_header_preview.FFMPEG_AudioChannels = 0;
            this.vc_header_preview.FFMPEG_AudioSampleRate = 0;
            this.vc_header_preview.FFMPEG_Interlace = false;
            this.vc_header_preview.FFMPEG_OutputFormat = VisioForge.Types.VFFFMPEGOutputFormat.FLV;
            this.vc_header_preview.FFMPEG_TVSystem = VisioForge.Types.VFFFMPEGTVSystem.None;
            this.vc_header_preview.FFMPEG_VideoBitrate = 0;
            this.vc_header_preview.FFMPEG_VideoBufferSize = 0;
            this.vc_header_preview.FFMPEG_VideoHeight = 0;
            this.vc_header_preview.FFMPEG_VideoMaxBitrate = 0;
            this.vc_header_preview.FFMPEG_VideoMinBitrate = 0;
            this.vc_header_preview.FFMPEG_VideoWidth = 0;
            this.vc_header_preview.Frame_Save_Resize = false;
            this.vc_header_preview.Frame_Save_Resize_Height = 0;
            this.vc_header_preview.Frame_Save_Resize_Width = 0;
            this.vc_header_preview.Frame_Save_ZoomRatio = 0D;
            this.vc_header_preview.IP_Camera_Audio_Capture = false;
            this.vc_header_preview.IP_Camera_Debug_Enabled = false;
            this.vc_header_preview.IP_Camera_Debug_Filename = null;
            this.vc_header_preview.IP_Camera_Forced_Framerate = 0D;
            this.vc_header_preview.IP_Camera_Forced_Framerate_InstanceID = '\0';
            this.vc_header_preview.IP_Camera_Login = null;
            this.vc_header_preview.IP_Camera_Password = null;
            this.vc_header_preview.IP_Camera_Type = VisioForge.Types.VFIPSource.Auto_VLC;
            this.vc_header_preview.IP_Camera_URL = "";
            this.vc_header_preview.Location = new System.Drawing.Point(11, 4);
            this.vc_header_preview.Mode = VisioForge.Types.VFVideoCaptureMode.VideoCapture;
            this.vc_header_preview.MotionDetection_Compare_Blue = false;
            this.vc_header_preview.MotionDetection_Compare_Green = false;
            this.vc_header_preview.MotionDetection_Compare_Greyscale = true;
            this.vc_header_preview.MotionDetection_Compare_Red = false;
            this.vc_header_preview.MotionDetection_DropFrames_Enabled = false;
            this.vc_header_preview.MotionDetection_DropFrames_Threshold = 5;
            this.vc_header_preview.MotionDetection_Enabled = false;
            this.vc_header_preview.MotionDetection_FrameInterval = 0;
            this.vc_header_preview.MotionDetection_Highlight_Color = VisioForge.Types.VFMotionCHLColor.Red;
            this.vc_header_preview.MotionDetection_Highlight_Enabled = false;
            this.vc_header_preview.MotionDetection_Highlight_Threshold = 25;
            this.vc_header_preview.MotionDetection_Matrix_Height = 8;
            this.vc_header_preview.MotionDetection_Matrix_Width = 8;
            this.vc_header_preview.MP4_Audio_AAC_Bitrate = 0;
            this.vc_header_preview.MP4_Audio_AAC_Object = VisioForge.Types.VFAACObject.Low;
            this.vc_header_preview.MP4_Audio_AAC_Output = VisioForge.Types.VFAACOutput.RAW;
            this.vc_header_preview.MP4_Audio_AAC_Version = VisioForge.Types.VFAACVersion.MPEG4;
            this.vc_header_preview.MP4_CUDA_Audio_AAC_Bitrate = 0;
            this.vc_header_preview.MP4_CUDA_Audio_AAC_Object = VisioForge.Types.VFAACObject.Low;
            this.vc_header_preview.MP4_CUDA_Audio_AAC_Output = VisioForge.Types.VFAACOutput.RAW;
            this.vc_header_preview.MP4_CUDA_Audio_AAC_Version = VisioForge.Types.VFAACVersion.MPEG4;
            this.vc_header_preview.MP4_CUDA_Video_Bitrate = 2000;
            this.vc_header_preview.MP4_CUDA_Video_BitrateAuto = false;
            this.vc_header_preview.MP4_CUDA_Video_Deblocking = true;
            this.vc_header_preview.MP4_CUDA_Video_Deinterlace = false;
            this.vc_header_preview.MP4_CUDA_Video_Encoder = VisioForge.Types.VFCUDAVideoEncoder.H264;
            this.vc_header_preview.MP4_CUDA_Video_FieldEncoding = VisioForge.Types.VFCUDAH264FieldEncoding.Frame;
            this.vc_header_preview.MP4_CUDA_Video_ForceGPU_ID = -1;
            this.vc_header_preview.MP4_CUDA_Video_ForceIDR = false;
            this.vc_header_preview.MP4_CUDA_Video_ForceIntra = false;
            this.vc_header_preview.MP4_CUDA_Video_GOP = false;
            this.vc_header_preview.MP4_CUDA_Video_IDR_Period = 0;
            this.vc_header_preview.MP4_CUDA_Video_Level = VisioForge.Types.VFCUDAH264LevelIDC.Auto;
            this.vc_header_preview.MP4_CUDA_Video_MBEncoding = VisioForge.Types.VFCUDAH264MBEncoding.CABAC;
            this.vc_header_preview.MP4_CUDA_Video_MultiGPU = true;
            this.vc_header_preview.MP4_CUDA_Video_P_Period = 0;
            this.vc_header_preview.MP4_CUDA_Video_Peak_Bitrate = 6000;
            this.vc_header_preview.MP4_CUDA_Video_Profile = VisioForge.Types.VFCUDAH264ProfileIDC.Auto;
            this.vc_header_preview.MP4_CUDA_Video_QPLevel_InterB = 28;
            this.vc_header_preview.MP4_CUDA_Video_QPLevel_InterP = 28;
            this.vc_header_preview.MP4_CUDA_Video_QPLevel_Intra = 28;
            this.vc_header_preview.MP4_CUDA_Video_RateControl = VisioForge.Types.VFCUDAH264RateControl.CBR;
            this.vc_header_preview.MP4_LegacyCodecs = true;
            this.vc_header_preview.MP4_Video_Bitrate = 0;
            this.vc_header_preview.MP4_Video_BitrateAuto = false;
            this.vc_header_preview.MP4_Video_Deblocking = false;
            this.vc_header_preview.MP4_Video_GOP = false;
            this.vc_header_preview.MP4_Video_IDR_Period = 0;
            this.vc_header_preview.MP4_Video_Level = VisioForge.Types.VFH264Level.LevelAuto;
            this.vc_header_preview.MP4_Video_MaxBitrate = 0;
            this.vc_header_preview.MP4_Video_MBEncoding = VisioForge.Types.VFH264MBEncoding.CAVLC;
            this.vc_header_preview.MP4_Video_MinBitrate = 0;
            this.vc_header_preview.MP4_Video_P_Period = 0;
            this.vc_header_preview.MP4_Video_PictureType = VisioForge.Types.VFH264PictureType.Auto;
            this.vc_header_preview.MP4_Video_Profile = VisioForge.Types.VFH264Profile.ProfileAuto;
            this.vc_header_preview.MP4_Video_RateControl = VisioForge.Types.VFH264RateControl.CBR;
            this.vc_header_preview.MP4_Video_Sequential_Timing = VisioForge.Types.VFH264TimeType.TimeStamp;
            this.vc_header_preview.MP4_Video_Target_Usage = VisioForge.Types.VFH264TargetUsage.Auto;
            this.vc_header_preview.MP4_Video_VBV_Buffer_Size = 0;
            this.vc_header_preview.MPEG_Audio_Decoder = "";
            this.vc_header_preview.MPEG_Video_Decoder = "";
            this.vc_header_preview.MultiScreen_Enabled = false;
            this.vc_header_preview.Name = "vc_header_preview";
            this.vc_header_preview.Network_Streaming_Audio_Enabled = false;
            this.vc_header_preview.Network_Streaming_Enabled = false;
            this.vc_header_preview.Network_Streaming_Format = VisioForge.Types.VFNetworkStreamingFormat.WMV;
            this.vc_header_preview.Network_Streaming_Network_Port = 10;
            this.vc_header_preview.Network_Streaming_URL = "";
            this.vc_header_preview.Network_Streaming_WMV_Maximum_Clients = 10;
            this.vc_header_preview.Network_Streaming_WMV_Profile_FileName = "";
            this.vc_header_preview.Network_Streaming_WMV_UseMain_WMV_Settings = false;
            this.vc_header_preview.OpenCL_Enabled = false;
            this.vc_header_preview.Output_Filename = "";
            this.vc_header_preview.Output_Format = VisioForge.Types.VFVideoCaptureOutputFormat.AVI;
            this.vc_header_preview.PIP_AddSampleGrabbers = false;
            this.vc_header_preview.PIP_Mode = VisioForge.Types.VFPIPMode.Custom;
            this.vc_header_preview.SBE_Encoder_CaptureMode = false;
            this.vc_header_preview.SBE_Encoder_Output_Format = VisioForge.Types.VFSBEOutputFormat.WMV;
            this.vc_header_preview.SBE_Player_Screen_Height = 0;
            this.vc_header_preview.SBE_Player_Screen_Width = 0;
            this.vc_header_preview.Screen_Capture_Bottom = 480;
            this.vc_header_preview.Screen_Capture_Display_Index = 0;
            this.vc_header_preview.Screen_Capture_FrameRate = 10D;
            this.vc_header_preview.Screen_Capture_FullScreen = false;
            this.vc_header_preview.Screen_Capture_Grab_Mouse_Cursor = true;
            this.vc_header_preview.Screen_Capture_Left = 0;
            this.vc_header_preview.Screen_Capture_Mode = VisioForge.Types.VFScreenCaptureMode.Screen;
            this.vc_header_preview.Screen_Capture_Right = 640;
            this.vc_header_preview.Screen_Capture_Top = 0;
            this.vc_header_preview.SeparateCapture_AutostartCapture = false;
            this.vc_header_preview.SeparateCapture_Enabled = false;
            this.vc_header_preview.SeparateCapture_FileSizeThreshold = ((long)(0));
            this.vc_header_preview.SeparateCapture_Mode = VisioForge.Types.VFSeparateCaptureMode.Normal;
            this.vc_header_preview.SeparateCapture_TimeThreshold = ((long)(0));
            this.vc_header_preview.Size = new System.Drawing.Size(320, 240);
            this.vc_header_preview.TabIndex = 238;
            this.vc_header_preview.TVTuner_Channel = 0;
            this.vc_header_preview.TVTuner_Country = "";
            this.vc_header_preview.TVTuner_FM_Tuning_StartFrequency = 80000000;
            this.vc_header_preview.TVTuner_FM_Tuning_Step = 160000000;
            this.vc_header_preview.TVTuner_FM_Tuning_StopFrequency = 0;
            this.vc_header_preview.TVTuner_Frequency = 0;
            this.vc_header_preview.TVTuner_InputType = "";
            this.vc_header_preview.TVTuner_Mode = "";
            this.vc_header_preview.TVTuner_Name = "";
            this.vc_header_preview.TVTuner_TVFormat = VisioForge.Types.VFTVTunerVideoFormat.PAL_D;
            this.vc_header_preview.Video_AVI_10_Compatibility = false;
            this.vc_header_preview.Video_AVI_Interleaving = VisioForge.Types.VFAVIInterleaving.None;
            this.vc_header_preview.Video_CaptureDevice = "";
            this.vc_header_preview.Video_CaptureDevice_Format = "";
            this.vc_header_preview.Video_CaptureDevice_Format_UseBest = true;
            this.vc_header_preview.Video_CaptureDevice_FrameRate = 25D;
            this.vc_header_preview.Video_CaptureDevice_InternalMPEGEncoder_Name = "";
            this.vc_header_preview.Video_CaptureDevice_IsAudioSource = false;
            this.vc_header_preview.Video_CaptureDevice_Path = null;
            this.vc_header_preview.Video_Codec = "";
            this.vc_header_preview.Video_Crop_Bottom = 0;
            this.vc_header_preview.Video_Crop_Left = 0;
            this.vc_header_preview.Video_Crop_Right = 0;
            this.vc_header_preview.Video_Crop_Top = 0;
            this.vc_header_preview.Video_Decoder = null;
            this.vc_header_preview.Video_Effects_Enabled = false;
            this.vc_header_preview.Video_Renderer = VisioForge.Types.VFVideoRenderer.VMR9;
            this.vc_header_preview.Video_Renderer_BackgroundColor = System.Drawing.Color.Empty;
            this.vc_header_preview.Video_Renderer_Deinterlace_Mode = "";
            this.vc_header_preview.Video_Renderer_Deinterlace_UseDefault = false;
            this.vc_header_preview.Video_Renderer_Flip_Horizontal = false;
            this.vc_header_preview.Video_Renderer_Flip_Vertical = false;
            this.vc_header_preview.Video_Renderer_RotationAngle = 0;
            this.vc_header_preview.Video_Renderer_Stretch = false;
            this.vc_header_preview.Video_Renderer_Zoom_Ratio = 0;
            this.vc_header_preview.Video_Renderer_Zoom_ShiftX = 0;
            this.vc_header_preview.Video_Renderer_Zoom_ShiftY = 0;
            this.vc_header_preview.Video_Resize_LetterBox = true;
            this.vc_header_preview.Video_Resize_Mode = VisioForge.Types.VFResizeMode.Bilinear;
            this.vc_header_preview.Video_Resize_NewHeight = 0;
            this.vc_header_preview.Video_Resize_NewWidth = 0;
            this.vc_header_preview.Video_ResizeOrCrop_Enabled = false;
            this.vc_header_preview.Video_Rotation = VisioForge.Types.VFRotateMode.RotateNone;
            this.vc_header_preview.Video_Sample_Grabber_Enabled = false;
            this.vc_header_preview.Video_Sample_Grabber_UseForVideoEffects = false;
            this.vc_header_preview.Video_Still_Frames_Grabber_Enabled = false;
            this.vc_header_preview.Video_Use_Compression = true;
            this.vc_header_preview.Video_Use_Compression_DecodeUncompressedToRGB = true;
            this.vc_header_preview.Virtual_Camera_Output_Enabled = false;
            this.vc_header_preview.Virtual_Camera_Output_LicenseKey = null;
            this.vc_header_preview.VLC_Path = null;
            this.vc_header_preview.WebM_Audio_AvgBitRate = 192;
            this.vc_header_preview.WebM_Audio_MaxBitRate = 224;
            this.vc_header_preview.WebM_Audio_MinBitRate = 128;
            this.vc_header_preview.WebM_Audio_Mode = VisioForge.Types.VFVorbisMode.Bitrate;
            this.vc_header_preview.WebM_Audio_Quality = 80;
            this.vc_header_preview.WebM_Video_Bitrate = 2000;
            this.vc_header_preview.WebM_Video_EndUsage = VisioForge.Types.VP8EndUsageMode.Default;
            this.vc_header_preview.WebM_Video_Mode = VisioForge.Types.VP8QualityMode.Good;
            this.vc_header_preview.WebM_Video_ThreadCount = 8;
            this.vc_header_preview.WMV_Custom_Audio_Codec = "";
            this.vc_header_preview.WMV_Custom_Audio_Format = "";
            this.vc_header_preview.WMV_Custom_Audio_LanguageID = "";
            this.vc_header_preview.WMV_Custom_Audio_Mode = VisioForge.Types.VFWMVStreamMode.CBR;
            this.vc_header_preview.WMV_Custom_Audio_PeakBitrate = 0;
            this.vc_header_preview.WMV_Custom_Audio_PeakBufferSize = ((byte)(0));
            this.vc_header_preview.WMV_Custom_Audio_Quality = ((byte)(0));
            this.vc_header_preview.WMV_Custom_Audio_StreamPresent = false;
            this.vc_header_preview.WMV_Custom_Profile_Description = "";
            this.vc_header_preview.WMV_Custom_Profile_Language = "";
            this.vc_header_preview.WMV_Custom_Profile_Name = "";
            this.vc_header_preview.WMV_Custom_Video_Bitrate = 0;
            this.vc_header_preview.WMV_Custom_Video_Buffer_Size = 0;
            this.vc_header_preview.WMV_Custom_Video_Buffer_UseDefault = false;
            this.vc_header_preview.WMV_Custom_Video_Codec = "";
            this.vc_header_preview.WMV_Custom_Video_FrameRate = 0D;
            this.vc_header_preview.WMV_Custom_Video_Height = 0;
            this.vc_header_preview.WMV_Custom_Video_KeyFrameInterval = ((byte)(0));
            this.vc_header_preview.WMV_Custom_Video_Mode = VisioForge.Types.VFWMVStreamMode.CBR;
            this.vc_header_preview.WMV_Custom_Video_PeakBitRate = 0;
            this.vc_header_preview.WMV_Custom_Video_PeakBufferSizeSeconds = ((byte)(0));
            this.vc_header_preview.WMV_Custom_Video_Quality = ((byte)(0));
            this.vc_header_preview.WMV_Custom_Video_SizeSameAsInput = false;
            this.vc_header_preview.WMV_Custom_Video_Smoothness = ((byte)(0));
            this.vc_header_preview.WMV_Custom_Video_StreamPresent = false;
            this.vc_header_preview.WMV_Custom_Video_TVSystem = VisioForge.Types.VFWMVTVSystem.Other;
            this.vc_header_preview.WMV_Custom_Video_Width = 0;
            this.vc_header_preview.WMV_External_Profile_File_Name = "";
            this.vc_header_preview.WMV_External_Profile_Text = null;
            this.vc_header_preview.WMV_Internal_Profile_Name = "Windows Media Video 9 for Local Network (768 kbps)";
            this.vc_header_preview.WMV_Mode = VisioForge.Types.VFWMVMode.ExternalProfile;
            this.vc_header_preview.WMV_V8_Profile_Name = "";
            // 
            // frmCameraScreenShot
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.DarkGray;
            this.ClientSize = new System.Drawing.Size(346, 310);
            this.Name = "frmCameraScreenShot";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "frmCameraShut";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmCameraShut_FormClosed);
            this.Load += new System.EventHandler(this.frmCameraShut_Load);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitleClose)).EndInit();
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picHead)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Label lblTipInfo;
        private System.Windows.Forms.Label lblFocus;
        private System.Windows.Forms.PictureBox picHead;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnCancel;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnSure;
        private JaldeRel.Winform.Framework.Controls.ExtButton btnShutCamera;
        private VisioForge.Controls.WinForms.VideoCapture vc_header_preview;
    }
}
