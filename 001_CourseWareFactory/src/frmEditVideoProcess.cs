/*
 * Runs a long video job behind a progress dialog and closes itself with DialogResult.OK when the
 * job finishes. The first timer tick starts a worker thread that cuts the kept pieces out of
 * DemonstrateRegion.wmv and joins them into FullDemonstrateRegion.wmv. It then queues
 * StartEditVideo on the UI thread, which drives one or two VideoEdit passes through EditVideo,
 * veEdit_OnProgress and veEdit_OnStop. The worker and the UI share process, isCancel and outFiles:
 * the worker only writes process, and each timer tick copies it onto the bar. Cancel and close set
 * isCancel and join the worker before the piece files are deleted.
 */
using System;
using System.Collections.Generic;
using System.IO;

using System.Windows.Forms;
using System.Diagnostics;


using VisioForge.Types;
using VisioForge.Controls.WinForms;
using VisioForge.Tools.MediaInfo;

namespace CourseWareFactory
{
    /// <summary>
    /// This dialog cuts the marked segments out of the demonstration video with asfbin on a
    /// background thread and joins the kept pieces; then a VideoEdit-based pipeline (StartEditVideo)
    /// burns in the watermarks and reports progress through its own events.
    /// </summary>
    public class frmEditVideoProcess : CourseWareFactory.frmBase
    {
        /// <summary>
        /// 处理视频进度提示信息
        /// </summary>
        public const string ProcessLabel = "需要处理的视频时长为 %alltime% ，已完成 %editedtime% ，剩余 %waitingtime%。";
        
        public frmEditVideoProcess()
        {
            InitializeComponent();

            pb.Value = 0;

            veEdit.SetLicenseKey("YOUR-LICENSE-KEY", "Sample Licensee", "licensee@example.com");

            
            // EditDuration is still 0 at this point, so all three times in the label show
            // getFullTime(0) until StartEditVideo reads the real duration.
            string processDesc = ProcessLabel.Replace("%alltime%", CommonFun.getFullTime(EditDuration)).
                         Replace("%editedtime%", CommonFun.getFullTime(0)).
                         Replace("%waitingtime%", CommonFun.getFullTime(EditDuration));
            this.lblProcessDesc.Text = processDesc;

            outFiles.Clear();

            isCancel = false;
            TimeRunFlag = false;
            process = 0;
            currentprocess = 0;
            // The designer also enables this timer at a 200 ms interval; its first tick starts the
            // whole job.
            timStartEditVideo.Start();
        }
        /// <summary>
        /// Set by cancel and by FormClosed. The worker reads it only between asfbin calls, so a cut
        /// already running always finishes first.
        /// </summary>
        private bool isCancel = false;//是否点击了取消按钮
        /// <summary>
        /// Besides naming the VideoEdit input, the file name acts as the pass marker that
        /// veEdit_OnStop uses to decide what runs next.
        /// </summary>
        private string srcFileName=string.Empty;
        private string desFileName = string.Empty;
        /// <summary>
        /// The length of the current VideoEdit pass, read from veEdit.Duration() right after each
        /// Start and used only to fill the time label; cancel and close set it to 0.
        /// </summary>
        public int EditDuration = 0;
        /// <summary>
        /// Progress path for VideoEdit passes. The bar only moves forward, so a lower pos is
        /// ignored; this is why every pass sets pb.Value to 0 before it starts.
        /// </summary>
        public void ChangeProcess(int pos)
        {
            if (this.pb.Value < pos)
            {
                // The elapsed and remaining times are proportional to pos, e.g. pos 45 with
                // EditDuration 2000 gives 900 edited and 1100 waiting.
                int editedduration = (int)((pos / 100.0) * EditDuration);
                int waitingduration = EditDuration - editedduration;
                string processDesc = ProcessLabel.Replace("%alltime%", CommonFun.getFullTime(EditDuration)).
                         Replace("%editedtime%", CommonFun.getFullTime(editedduration)).
                         Replace("%waitingtime%", CommonFun.getFullTime(waitingduration));
                this.pb.Value = pos;
                this.lblProcessDesc.Text = processDesc;
            }
        }

        #region ... 取消 ...

        /// <summary>
        /// 取消处理视频进度条界面
        /// 取消条件1.视频没有处理完，按取消，是否确定取消视频剪辑，确定取消，否则继续处理视频；
        /// 取消条件2.视频处理完成，按取消，不会弹出任何提示，直接取消本界面返回上一级界面；
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        /// 
        string sp = "...";
        /// <summary>
        /// Reached by a click and also from the half-second timer in ChangeProcess(int, string),
        /// which passes null for both arguments.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            lblTip.Focus();
            // The button text tells the running state from the finished state; ChangeProcess(int,
            // string) renames the button when progress reaches 100.
            if (btnCancel.Text == "取 消")
            {
                string msg = string.Empty;
                
                if (Global.CurrentProject.PrjType == PROJECTYPE.PPT_Three || Global.CurrentProject.PrjType == PROJECTYPE.Screen_Three||Global.CurrentProject.PrjType==PROJECTYPE.PPT_Two_Header_Show ||Global.CurrentProject.PrjType==PROJECTYPE.Screen_Two_Header_Show )
                {
                    // The stronger warning about losing sync is shown only while lblTip holds the
                    // demonstration-region text that StartEditVideo and veEdit_OnStop set, and
                    // only for the four project types that also have a video region.
                    if (lblTip.Text == "正在处理\"演示区\"视频，请稍候...")
                    {
                        msg = "正在视频处理中，如现在取消会造成“视频区”与“讲义区”不同步，您一定要取消视频处理吗？";
                    }
                    else
                    {
                        msg = "正在视频处理中，您要取消视频处理吗？";
                    }
                }
                else
                {
                    msg = "正在视频处理中，您要取消视频处理吗？";
                }
                   

                 if (MessageBox.Show(msg + "  ", "系统提示", MessageBoxButtons.OKCancel
                                         , MessageBoxIcon.Asterisk) == DialogResult.OK)                    
                    {
                        // Order matters. Stopping the timer halts UI updates, and isCancel makes
                        // the worker return at its next check, which is waited for. The pieces it
                        // wrote are then deleted before the editor is stopped and the form closed.
                        EditDuration = 0;
                        this.timStartEditVideo.Stop();
                        isCancel = true;
                        // Join blocks the UI thread until the worker returns, which can include
                        // waiting out an asfbin process that is already running.
                        if (thr != null) thr.Join();
                        DeleteDurFile(outFiles);
                        veEdit.Stop();
                        this.Close();
                    }
            }
            else 
            {
                // The finished state. The auto-close timer lands here, and the form closes with OK
                // only when the bar is at 100.
                EditDuration = 0;
                this.veEdit.Stop();
                
                if (pb.Value == 100)
                {
                    this.timStartEditVideo.Stop();
                    this.DialogResult = DialogResult.OK;
                   
                    this.Close();
                }
            }

        }
        #endregion

        private void frmEditVideoProcess_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sets up the custom WMV profile from the codecs installed on this machine and from
        /// MediaInfo data for srcFileName, so srcFileName must be set before this call. It returns
        /// false, leaving the WMV settings unchanged, when none of the four listed video codecs is
        /// present.
        /// </summary>
        private bool prepareWMV(int vWidth, int vHeight, bool isShowVideo)//准备WMV 视频输出列表
        {
            string codec = string.Empty;
            System.Collections.Generic.List<string> videoCodecs = veEdit.WMV_Custom_Video_Codecs();
            if (videoCodecs.Contains("Windows Media Video 9 Advanced Profile"))
            {
                codec = "Windows Media Video 9 Advanced Profile";
            }
            else if (videoCodecs.Contains("Windows Media Video 9 Screen"))
            {
                codec = "Windows Media Video 9 Screen";
            }
            else if (videoCodecs.Contains("Windows Media Video V8"))
            {
                codec = "Windows Media Video V8";
            }
            else if (videoCodecs.Contains("Windows Media Video V7"))
            {
                codec = "Windows Media Video V7";
            }

            if (codec == string.Empty) return false;

            // The audio codec is first set to 9.2 and then overwritten by the first listed codec
            // that is present. If the list is empty, the 9.2 value stays.
            List<string> audioCodecs = veEdit.WMV_Custom_Audio_Codecs();

            veEdit.WMV_Mode = VFWMVMode.CustomSettings;
            veEdit.WMV_Custom_Audio_Codec = "Windows Media Audio 9.2";

            if (audioCodecs.Contains("Windows Media Audio 9.2"))
            {
                veEdit.WMV_Custom_Audio_Codec = "Windows Media Audio 9.2";
            }
            else if (audioCodecs.Contains("Windows Media Audio 9.1"))
            {
                veEdit.WMV_Custom_Audio_Codec = "Windows Media Audio 9.1";
            }
            else if (audioCodecs.Contains("Windows Media Audio 9"))
            {
                veEdit.WMV_Custom_Audio_Codec = "Windows Media Audio 9";
            }
            else if (audioCodecs.Contains("Windows Media Audio 8"))
            {
                veEdit.WMV_Custom_Audio_Codec = "Windows Media Audio 8";
            }
            else
            {
                // When none of the preferred audio codecs is present, the first codec the control
                // reports is used.
                if (veEdit.WMV_Custom_Audio_Codecs().Count > 0)
                {
                    veEdit.WMV_Custom_Audio_Codec = veEdit.WMV_Custom_Audio_Codecs()[0];
                }
            }
            Global.WriteLog("veEdit.WMV_Custom_Audio_Codec =" + veEdit.WMV_Custom_Audio_Codec);

            string audioFormatName = string.Empty;

            // Two CBR mono formats are tried in order, then the first format of the chosen codec.
            // If the codec has no formats, an empty name is assigned.
            if (veEdit.WMV_Custom_Audio_Formats(veEdit.WMV_Custom_Audio_Codec).Contains("CBR 20000 kbps, 32000 Hz, Mono, 16 bit"))
            {
                audioFormatName = "CBR 20000 kbps, 32000 Hz, Mono, 16 bit";
            }
            else
            {
                if (veEdit.WMV_Custom_Audio_Formats(veEdit.WMV_Custom_Audio_Codec).Contains("CBR 20008 kbps, 22050 Hz, Mono, 16 bit"))
                {
                    audioFormatName = "CBR 20008 kbps, 22050 Hz, Mono, 16 bit";
                }
                else
                {
                    if (veEdit.WMV_Custom_Audio_Formats(veEdit.WMV_Custom_Audio_Codec).Count > 0)
                    {
                        audioFormatName = veEdit.WMV_Custom_Audio_Formats(veEdit.WMV_Custom_Audio_Codec)[0];
                    }
                }
            }

            veEdit.WMV_Custom_Audio_Format = audioFormatName;
            Global.WriteLog("veEdit.WMV_Custom_Audio_Format = " + veEdit.WMV_Custom_Audio_Format);
            veEdit.WMV_Custom_Audio_PeakBitrate = 384;
            veEdit.WMV_Custom_Audio_Mode = VFWMVStreamMode.CBR;

            veEdit.WMV_Custom_Audio_StreamPresent = true;

            System.Drawing.Size size = SystemInformation.PrimaryMonitorSize;

            // A codec stored on the project takes precedence over the detected one and is used
            // without checking it against videoCodecs.
            if (string.IsNullOrEmpty(Global.CurrentProject.VideoCodec))
            {
                veEdit.WMV_Custom_Video_Codec = codec;
            }
            else
            {
                veEdit.WMV_Custom_Video_Codec = Global.CurrentProject.VideoCodec;
            }

            Global.WriteLog("veEdit.WMV_Custom_Video_Codec = " + veEdit.WMV_Custom_Video_Codec);

            veEdit.WMV_Custom_Video_SizeSameAsInput = true;//视频尺寸按原始资源文件大小保存

            string outFile = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\FullDemonstrateRegion.wmv";//输出视频编辑文件路径
            MediaInfoNV minfo = new MediaInfoNV();
            // Frame rate, size and bitrate come from stream 0 of the source, so the output keeps
            // the input's geometry and rate.
            minfo.Filename = srcFileName;
            
            minfo.ReadFileInfo(false, "", false);
            veEdit.WMV_Custom_Video_FrameRate = minfo.Video_FrameRate(0);

            veEdit.WMV_Custom_Video_Width = minfo.Video_Width(0);
            veEdit.WMV_Custom_Video_Height = minfo.Video_Height(0);
            veEdit.WMV_Custom_Video_KeyFrameInterval = 1;
            // Divides the MediaInfo bitrate by 1000 with Convert rounding, e.g. 1,536,400 gives
            // 1536.
            veEdit.WMV_Custom_Video_Bitrate = Convert.ToInt32(minfo.Video_Bitrate(0) / 1000.0);
            veEdit.WMV_Custom_Video_Quality = 95;
            veEdit.WMV_Custom_Video_Mode = VFWMVStreamMode.CBR;
            veEdit.WMV_Custom_Video_TVSystem = VFWMVTVSystem.Default;
            veEdit.WMV_Custom_Video_StreamPresent = true;

            veEdit.WMV_Custom_Profile_Name = "My_Profile_1";

            return true;
        }

        /// <summary>
        /// Text logos go to AddTextLogo; every other LogoType is drawn as a picture.
        /// </summary>
        private void AddLogo(LogoItem logoItem)
        {
            if (logoItem.LogoType == logotype.LogoText)
            {
                AddTextLogo(logoItem);
                return;
            }
            AddPictureLogo(logoItem);


        }
        
        private void AddPictureLogo(LogoItem logoItem)
        {
            if (!logoItem.FullVideoFlag)
            {
                // Transparency is scaled from a 0–100 value toward 0–255 and truncated, e.g. 50
                // gives 127. Full-video logos pass 0 and 0 instead of the item's begin and end
                // times.
                veEdit.Video_Effects_Picture_Logo_Ex(logoItem.PicFileName, logoItem.LogoID, logoItem.BeginTime, logoItem.EndTime, true, logoItem.X, logoItem.Y, null, (int)(logoItem.Transparency * 2.55), System.Drawing.Color.FromArgb(255, 0, 255), false);
            }
            else
            {
                veEdit.Video_Effects_Picture_Logo_Ex(logoItem.PicFileName, logoItem.LogoID, 0, 0, true, logoItem.X, logoItem.Y, null, (int)(logoItem.Transparency * 2.55), System.Drawing.Color.FromArgb(255, 0, 255), false);
            }
        }

        private void AddTextLogo(LogoItem logoItem)
        {
            // The text is drawn 8 points larger than the stored font, e.g. a 12 pt font renders at
            // 20 pt.
            System.Drawing.Font _font = new System.Drawing.Font(logoItem.LogoFont.FontFamily, logoItem.LogoFont.Size + 8);
            if (!logoItem.FullVideoFlag)
            {
                veEdit.Video_Effects_Text_Logo(logoItem.LogoID, logoItem.BeginTime, logoItem.EndTime, false, logoItem.Text, logoItem.X, logoItem.Y, _font, logoItem.LogoColor);
            }
            else
            {
                veEdit.Video_Effects_Text_Logo(logoItem.LogoID, 0, 0, false, logoItem.Text, logoItem.X, logoItem.Y, _font, logoItem.LogoColor);
            }
            // Rotation, flip, gradient, effect and shape are all set to enum value 0, with fixed
            // 200 by 100 sizes. Update at the end applies these settings to the logo ID.
            veEdit.Video_Effects_Text_Logo_Parameters_Rect(logoItem.LogoID, false, 200, 100);

            VisioForge.Types.VFTextRotationMode rotationMode = (VisioForge.Types.VFTextRotationMode)0;
            VisioForge.Types.VFTextFlipMode flipMode = (VisioForge.Types.VFTextFlipMode)0;
            
            veEdit.Video_Effects_Text_Logo_Parameters_Rotate(logoItem.LogoID, rotationMode, flipMode);
            veEdit.Video_Effects_Text_Logo_Parameters_Gradient(logoItem.LogoID, false, (VisioForge.Types.VFTextGradientMode)0, System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(0, 0, 0));
            veEdit.Video_Effects_Text_Logo_Parameters_Effect(logoItem.LogoID, (VisioForge.Types.VFTextEffectMode)0, System.Drawing.Color.FromArgb(255, 255, 255), System.Drawing.Color.FromArgb(0, 0, 0), 1, 1);
            veEdit.Video_Effects_Text_Logo_Parameters_Shape(logoItem.LogoID, false, (VisioForge.Types.VFTextShapeType)0, logoItem.X, logoItem.Y, 200, 100, System.Drawing.Color.FromArgb(192, 192, 192));
            // Unlike the picture path, the text path passes transparency without the 2.55 scaling.
            veEdit.Video_Effects_Text_Logo_Parameters_Transparency(logoItem.LogoID, logoItem.Transparency);
            veEdit.Video_Effects_Text_Logo_Parameters_DateTimeMode(logoItem.LogoID, false, "MM.dd.yyyy hh.mm.ss");
            veEdit.Video_Effects_Text_Logo_Parameters_Update(logoItem.LogoID, true);
        }

        /// <summary>
        /// Adds to VideoEdit only the spans between the ClipItem ranges, so the marked ranges are
        /// left out of the output. The gap logic matches the asfbin worker, but it is used only for
        /// the video-region pass. It is called only when ClipItemList is non-empty, which the tail
        /// step relies on.
        /// </summary>
        private void DealVideoForClipItemList(string srcFile)
        {
            SortedList<int, ClipItem> sl = new SortedList<int, ClipItem>();
            foreach (ClipItem cltemp in Global.ClipItemList)
            {
                // Sorting by BeginTime puts the spans in timeline order. Two clips with the same
                // BeginTime make SortedList.Add throw ArgumentException.
                sl.Add(cltemp.Segment.BeginTime, cltemp);
            }

            ClipItem cl = null;
            //头部
            for (int k = 0; k < sl.Count; k++)
            {
                cl = sl.Values[k];
                if (k == 0)
                {
                    if (cl.Segment.BeginTime > 0)
                    {
                        veEdit.Input_AddVideoFile(srcFile, 0, cl.Segment.BeginTime, -1, VFVideoEditStretchMode.Cut, 1);
                        veEdit.Input_AddAudioFile(srcFile, 0, cl.Segment.BeginTime, -1, srcFile, 0, 0, 1);
                    }
                }
                else
                {
                    // A clip starting one unit after the previous end counts as adjacent and adds
                    // nothing. For 1000–2000 followed by 2500–3000, the span 2000–2500 is kept.
                    if (cl.Segment.BeginTime != sl.Values[k - 1].Segment.EndTime + 1)
                    {
                        veEdit.Input_AddVideoFile(srcFile, sl.Values[k - 1].Segment.EndTime, cl.Segment.BeginTime, -1, VFVideoEditStretchMode.Cut, 1);
                        veEdit.Input_AddAudioFile(srcFile, sl.Values[k - 1].Segment.EndTime, cl.Segment.BeginTime, -1, srcFile, 0, 0, 1);
                    }
                }
            }

            //尾部
            cl = sl.Values[sl.Count - 1];
            // Keeps whatever follows the last cut up to EditCurrentVideoDuration.
            if (cl.Segment.EndTime < Global.EditCurrentVideoDuration)
            {
                veEdit.Input_AddVideoFile(srcFile, cl.Segment.EndTime, Global.EditCurrentVideoDuration, -1, VFVideoEditStretchMode.Cut, 1);
                veEdit.Input_AddAudioFile(srcFile, cl.Segment.EndTime, Global.EditCurrentVideoDuration, -1, srcFile, 0, 0, 1);
            }
        }
        /// <summary>
        /// Returns a copy of the first logo marked ShowInHeadVideo, or null and false if there is
        /// none. Later matches are ignored.
        /// </summary>
        private bool CheckExistedLogoInHeadVideo(out LogoItem itemInHead)
        {
            bool existed = false;
            itemInHead = null;
            foreach (LogoItem item in Global.LogoItemList)
            {
                if (item.ShowInHeadVideo)
                {
                    existed = true;
                    LogoItem newItem = new LogoItem();
                    newItem.Text = item.Text;
                    newItem.LogoFont = item.LogoFont;
                    newItem.LogoColor = item.LogoColor;
                    newItem.LogoID = item.LogoID;
                    newItem.BeginTime = item.BeginTime;
                    newItem.EndTime = item.EndTime;
                    newItem.FullVideoFlag = item.FullVideoFlag;
                    newItem.InHeadPosition = item.InHeadPosition;
                    newItem.LogoType = item.LogoType;
                    newItem.Transparency = item.Transparency;
                    newItem.HeadX = item.HeadX;
                    newItem.HeadY = item.HeadY;
                    newItem.ShowInHeadVideo = item.ShowInHeadVideo;
                    // The copy's X and Y take the head-video position, so AddLogo places it in
                    // head-video coordinates while the item in the global list keeps its own X and
                    // Y.
                    newItem.X = item.HeadX;
                    newItem.Y = item.HeadY;
                    newItem.PicFileName = item.PicFileName;

                    itemInHead = newItem;
                    break;
                }

            }
            return existed;
        }
        /// <summary>
        /// Sets up one VideoEdit conversion to WMV and starts it; completion arrives later through
        /// OnProgress and OnStop. isShowVideo chooses the full logo list and resizing; false means
        /// the head-video pass, which gets only the single head logo and, if cuts exist, the gap
        /// inputs.
        /// </summary>
        private void EditVideo(string srcFile, string desFile, int vWidth, int vHeight, bool isShowVideo)//视频处理方法控制
        {
            Global.WriteLog("veEdit.Stop()");
            // Stops any earlier run so that the settings, effects and inputs below replace the
            // previous pass's state.
            veEdit.Stop();
            veEdit.Debug_Mode = false;

            Global.WriteLog("veEdit.Video_Effects_Clear()");
            veEdit.Video_Effects_Clear();

            Global.WriteLog("veEdit.Mode = VFVideoEditMode.Convert");
            veEdit.Mode = VFVideoEditMode.Convert;
            Global.WriteLog("veEdit.Video_Resize = false");
            veEdit.Video_Resize = false;
            Global.WriteLog("veEdit.Video_FrameRate = 5");
            veEdit.Video_FrameRate = 5;

            if (VideoEdit.Filter_Supported_VMR9())
            {
                Global.WriteLog("veEdit.Video_Renderer = VFVideoRenderer.VMR9");
                veEdit.Video_Renderer = VFVideoRenderer.VMR9;
            }
            else
            {
                Global.WriteLog("veEdit.Video_Renderer = VFVideoRenderer.VideoRenderer");
                veEdit.Video_Renderer = VFVideoRenderer.VideoRenderer;
            }

            Global.WriteLog("veEdit.Screen_Stretch = false");
                       
            Global.WriteLog("veEdit.Video_Renderer_Deinterlace_UseDefault = true");
            veEdit.Video_Renderer_Deinterlace_UseDefault = true;

            Global.WriteLog("veEdit.Output_Filename = " + desFile);
            veEdit.Output_Filename = desFile;

            // On the show-video pass the cuts were already applied by the worker, so the whole
            // file is added as the input.
            if (Global.ClipItemList.Count > 0 && !isShowVideo)//演示区视频已由asfbin剪辑
            {
                Global.WriteLog("DealVideoForClipItemList(" + srcFile + ")");
                DealVideoForClipItemList(srcFile);
            }
            else
            {
                Global.WriteLog("clip full video file");
                veEdit.Input_AddVideoFile(srcFile, -1, -1, -1, VFVideoEditStretchMode.Cut, 1);
                veEdit.Input_AddAudioFile(srcFile, -1, -1, -1, srcFile, 0, 0, 1);
            }

            veEdit.Output_Format = VFVideoEditOutputFormat.WMV;
            if (isShowVideo)
            {
                Global.WriteLog("adjust video size");
                veEdit.Video_Resize = true;
                // Width and height are rounded down to multiples of 4, e.g. 1366 by 770 becomes
                // 1364 by 768.
                vWidth = vWidth - vWidth % 4;
                vHeight = vHeight - vHeight % 4;
                veEdit.Video_Resize_Width = vWidth;
                veEdit.Video_Resize_Height = vHeight;
            }
            Global.WriteLog("prepareWMV");
            // Its boolean result is not read here; on false the WMV settings keep their earlier
            // values.
            prepareWMV(vWidth, vHeight,isShowVideo);

            veEdit.Audio_Preview_Enabled = true;
            Global.WriteLog("veEdit.Audio_Preview_Enabled = " + veEdit.Audio_Preview_Enabled.ToString());
            veEdit.Audio_Effects_Clear(-1);
            veEdit.Audio_Effects_Enabled = false;
            veEdit.Video_Effects_Enabled = true;
            // Effects are cleared again just before the logos are added, so only this pass's logos
            // are applied.
            veEdit.Video_Effects_Clear();

            veEdit.AForge_Motion_Detection_Enabled = false;
            veEdit.AForge_Motion_Detection_ProcessorType = AFMotionProcessorType.Default;
            if (isShowVideo)
            {
                Global.WriteLog("add logo to show-video");
                // All picture logos are added before any text logo, whatever their order in
                // LogoItemList.
                foreach (LogoItem item in Global.LogoItemList)
                {
                    if (item.LogoType == logotype.LogoPicture)
                        AddLogo(item);
                }

                foreach (LogoItem item in Global.LogoItemList)
                {
                    if (item.LogoType == logotype.LogoText)
                        AddLogo(item);
                }
            }
            else
            {
                Global.WriteLog("add logo to head-video");

                LogoItem logoItemInHead = null;
                if (CheckExistedLogoInHeadVideo(out  logoItemInHead))
                {
                    AddLogo(logoItemInHead);
                } 
            }

            veEdit.ChromaKey_Enabled = false;
            veEdit.ChromaKey_ContrastHigh = 70;
            veEdit.ChromaKey_ContrastLow = 110;
            veEdit.ChromaKey_ImageFilename = string.Empty;
            veEdit.ChromaKey_Color = VFChromaColor.Blue;
            veEdit.MotionDetection_Enabled = false;

            veEdit.Video_Rotation = VFRotateMode.None;

            Global.WriteLog("veEdit.Start()");
            // All inputs, output settings and effects must be in place before Start; callers read
            // veEdit.Duration() only after this returns.
            veEdit.Start();
        }

        /// <summary>
        /// 开始编辑视频处理
        /// </summary>
        private void StartEditVideo()
        {
            Global.WriteLog("Global.CurrentProject.PrjType = " + Global.CurrentProject.PrjType.ToString());
            // These four project types also have a video-region file. That file is processed first
            // when it has cuts or a head logo, and veEdit_OnStop then chains the demonstration
            // pass. Otherwise only the demonstration region is processed.
            if (Global.CurrentProject.PrjType == PROJECTYPE.PPT_Three || Global.CurrentProject.PrjType == PROJECTYPE.Screen_Three||Global.CurrentProject.PrjType==PROJECTYPE.PPT_Two_Header_Show ||Global.CurrentProject.PrjType==PROJECTYPE.Screen_Two_Header_Show)
            {
                LogoItem logoItemInHead = null;
                // Short-circuit: if cuts exist, CheckExistedLogoInHeadVideo is not called.
                // EditVideo calls it again anyway for the head pass.
                if (Global.ClipItemList.Count > 0||CheckExistedLogoInHeadVideo(out logoItemInHead))
                {
                    //先处理"视频区""头部需要剪辑视频"
                    veEdit.Input_Clear_List();
                    pb.Value = 0;
                    lblTip.Text = "正在处理\"视频区\"视频，请稍候...";
                    srcFileName = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\VideoRegion.wmv";
                    // Removes the four-character extension and appends "1.wmv", e.g.
                    // VideoRegion.wmv becomes VideoRegion1.wmv in the same folder.
                    desFileName = srcFileName.Substring(0, srcFileName.Length - 4)+"1.wmv";
                    Global.WriteLog("begin deal head-video");
                    Global.WriteLog("enter Edit Video function,srcFile:" + srcFileName + " DesFile:" + desFileName);
                    EditVideo(srcFileName,desFileName, 320, 240,false);

                    // The duration is read after Start, so it reflects the inputs that EditVideo
                    // added for this pass.
                    EditDuration = veEdit.Duration();
                }
                else
                {
                    veEdit.Input_Clear_List();
                    pb.Value = 0;
                    lblTip.Text = "正在处理\"演示区\"视频，请稍候...";
                    srcFileName = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\FullDemonstrateRegion.wmv";
                    desFileName = srcFileName.Substring(0, srcFileName.Length - 4) + "1.wmv";
                    Global.WriteLog("begin deal show-video");
                    Global.WriteLog("enter Edit Video function,srcFile:" + srcFileName + " DesFile:" + desFileName);
                    EditVideo(srcFileName, desFileName, Global.CurrentProject.VideoWidth, Global.CurrentProject.VideoHeight,true);
                    EditDuration = veEdit.Duration();
                }
            }
            else
            {
                //视频编辑
                //处理"演示区"编辑视频
                veEdit.Input_Clear_List();
                pb.Value = 0;
                lblTip.Text = "正在处理\"演示区\"视频，请稍候...";
                srcFileName = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\FullDemonstrateRegion.wmv";
                desFileName = srcFileName.Substring(0, srcFileName.Length - 4) + "1.wmv";
                Global.WriteLog("begin deal show-video");
                Global.WriteLog("enter Edit Video function,srcFile:" + srcFileName + " DesFile:" + desFileName);
                EditVideo(srcFileName, desFileName, Global.CurrentProject.VideoWidth, Global.CurrentProject.VideoHeight,true);
                EditDuration = veEdit.Duration();
            }
            // Restarts the time label for the pass that just began, showing 0 done out of
            // EditDuration.
            string processDesc = ProcessLabel.Replace("%alltime%", CommonFun.getFullTime(EditDuration)).
                        Replace("%editedtime%", CommonFun.getFullTime(0)).
                        Replace("%waitingtime%", CommonFun.getFullTime(EditDuration));
            this.lblProcessDesc.Text = processDesc;
        }

        private void frmEditVideoProcess_Shown(object sender, EventArgs e)
        {
        }

        private void veEdit_OnProgress(object sender, VisioForge.Types.ProgressEventArgs e)
        {
            // Forwards the control's percentage; ChangeProcess drops values below the current bar.
            ChangeProcess(e.Progress);
        }

        /// <summary>
        /// srcFileName tells which pass just ended. After the video-region pass, the
        /// demonstration-region pass starts. After the demonstration-region pass, the next tick
        /// shows 100 and the dialog closes.
        /// </summary>
        private void veEdit_OnStop(object sender, EventArgs e)
        {
            // Fills the bar for the pass that ended before either branch resets it.
            ChangeProcess(100);
            if (System.IO.Path.GetFileName(this.srcFileName) == "VideoRegion.wmv")
            {
                //处理"演示区"编辑视频
                veEdit.Input_Clear_List();
                pb.Value = 0;
                lblTip.Text = "正在处理\"演示区\"视频，请稍候...";
                srcFileName = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\FullDemonstrateRegion.wmv";
                desFileName = srcFileName.Substring(0, srcFileName.Length - 4) + "1.wmv";
                Global.WriteLog("begin deal show-video");
                Global.WriteLog("enter Edit Video function,srcFile:" + srcFileName + " DesFile:" + desFileName);
                EditVideo(srcFileName, desFileName, Global.CurrentProject.VideoWidth, Global.CurrentProject.VideoHeight,true);
                // Re-read so the label reflects the demonstration pass, whose length differs from
                // the video-region pass.
                EditDuration = veEdit.Duration();

                string processDesc = ProcessLabel.Replace("%alltime%", CommonFun.getFullTime(EditDuration)).
                            Replace("%editedtime%", CommonFun.getFullTime(0)).
                            Replace("%waitingtime%", CommonFun.getFullTime(EditDuration));
                this.lblProcessDesc.Text = processDesc;
            }
           else if (System.IO.Path.GetFileName(this.srcFileName) == "FullDemonstrateRegion.wmv")
            {
                // The next timer tick sees process differ from currentprocess and shows 100, which
                // starts the close sequence.
                process = 100;
            }
        }

        /// <summary>
        /// Runs on every close, including after the cancel path has already done the same steps. By
        /// then outFiles is empty and the thread has ended, so the repeated Join and delete return
        /// at once.
        /// </summary>
        private void frmEditVideoProcess_FormClosed(object sender, FormClosedEventArgs e)
        {           
            veEdit.Stop();
            EditDuration = 0;
            this.timStartEditVideo.Stop();
            isCancel = true;
            // The worker must have stopped before DeleteDurFile runs, because it adds to outFiles
            // and writes those files.
            if (thr != null) thr.Join();
            DeleteDurFile(outFiles);
        }
        bool TimeRunFlag = false;
        int process = 0;
        int currentprocess = 0;
        List<string> outFiles = new List<string>();
        System.Threading.Thread thr = null;

        /// <summary>
        /// Every 200 ms tick copies the worker's process value onto the bar. The first tick starts
        /// the worker.
        /// </summary>
        private void timStartEditVideo_Tick(object sender, EventArgs e)
        {
            // currentprocess is 0 only before the first tick, and equal values skip the update, so
            // each new value is shown once.
            if (currentprocess != process && currentprocess != 0)
            {
                ChangeProcess(process, "正在执行剪辑操作，请稍后" + sp);
            }
            // Ensures a single worker thread for the form's lifetime.
            if (TimeRunFlag) return;
            TimeRunFlag = true;
            process =20;
            ChangeProcess(process, "正在执行剪辑操作，请稍后" + sp);
            // The worker writes 40, 60 and 80 into `process` and never touches a control; the next
            // tick shows each value. It then hands over to StartEditVideo on the UI thread, whose
            // last OnStop writes 100, and that sets off the automatic close in
            // ChangeProcess(int, string).
            thr = new System.Threading.Thread(() =>
            {

                
                string srcFile = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\DemonstrateRegion.wmv";
                string desFile = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\FullDemonstrateRegion.wmv";
                // Same gap logic as DealVideoForClipItemList, cutting files instead of adding
                // inputs. Every BeginTime must be unique for SortedList.Add. The times are treated
                // as milliseconds by getTime.
                SortedList<int, ClipItem> sl = new SortedList<int, ClipItem>();
                foreach (ClipItem cltemp in Global.ClipItemList)
                {
                    sl.Add(cltemp.Segment.BeginTime, cltemp);
                }
                process =40;
                ClipItem cl = null;
                //头部
                for (int k = 0; k < sl.Count; k++)
                {
                    if (isCancel)
                    {
                        return;
                    }
                    cl = sl.Values[k];
                    if (k == 0)
                    {
                        if (cl.Segment.BeginTime > 0)
                        {
                            // Each kept piece gets a fresh GUID name in the project folder.
                            // outFiles keeps them in timeline order, which JoinVideo relies on.
                            string outFileName = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\" + Guid.NewGuid().ToString() + ".wmv";
                            outFiles.Add(outFileName);
                            // Only a piece starting at 00:00:00 takes the isFirstSegment form of
                            // the asfbin arguments.
                            CutVideo(srcFile, outFileName, "00:00:00", getTime(cl.Segment.BeginTime), true);
                        }
                    }
                    else
                    {
                        // Example: with a 10000 ms video and cuts 2000–3000 and 5000–6000, this
                        // and the steps around it produce 0–2000, 3000–5000 and 6000–10000, which
                        // join to 7000 ms.
                        if (cl.Segment.BeginTime != sl.Values[k - 1].Segment.EndTime + 1)
                        {
                            string outFileName = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\" + Guid.NewGuid().ToString() + ".wmv";
                            outFiles.Add(outFileName);
                            CutVideo(srcFile, outFileName, getTime(sl.Values[k - 1].Segment.EndTime), getTime(cl.Segment.BeginTime));
                        }
                    }
                }
                process=60;
                if (isCancel)
                {
                   
                    return;
                }
                //尾部
                cl = sl.Count > 0 ? sl.Values[sl.Count - 1] : new ClipItem();
                // Keeps the tail from the end of the last cut to EditCurrentVideoDuration. With no
                // cut (watermarks only) the tail is the whole video.
                if (cl.Segment.EndTime < Global.EditCurrentVideoDuration)
                {
                    // Tail piece, written like the gap pieces and recorded in outFiles.
                    string outFileName = Path.GetDirectoryName(Global.CurrentPrjInfo.FullFileName) + "\\" + Guid.NewGuid().ToString() + ".wmv";
                    outFiles.Add(outFileName);
                    CutVideo(srcFile, outFileName, getTime(cl.Segment.EndTime), getTime(Global.EditCurrentVideoDuration));
                }
                process=80;
                if (isCancel)
                {
                    return;
                }
         
                // Overwrites FullDemonstrateRegion.wmv, which StartEditVideo then reads as the
                // demonstration-region source.
                JoinVideo(outFiles, desFile);

                // The pieces are removed right after the join. The emptied list leaves nothing for
                // a later cancel or close to delete.
                DeleteDurFile(outFiles);
                // Last check before the UI handover. BeginInvoke only queues StartEditVideo, so
                // the worker ends right after and a Join on the UI thread cannot wait on it.
                if (isCancel)
                {
                    return;
                }
                //加水印（头部视频的剪辑）
                this.BeginInvoke(new Action(StartEditVideo));
            });
            thr.Start();
        }

        /// <summary>
        /// Deletes every listed file and empties the list; File.Delete does nothing for a path that
        /// is not there. The parameter shadows the field of the same name, and every caller passes
        /// that field.
        /// </summary>
        private void DeleteDurFile(List<string> outFiles)
        {
            foreach (string file in outFiles)
            {
                File.Delete(file);
            }
            outFiles.Clear();
        }
        /// <summary>
        /// Runs asfbin once to copy the begintime–endtime range of inputpath into outputpath. The
        /// two argument forms differ only in their last flag. The call blocks until the process
        /// exits, so it must stay off the UI thread.
        /// </summary>
        public void CutVideo(string inputpath, string outputpath, string begintime, string endtime,bool isFirstSegment=false )//指定起止剪切
        {
            string  clipstr = "";
            if (isFirstSegment)
            {
                clipstr = "-i \"{0}\" -o \"{1}\" -y -start {2} -end {3} -rkf";
            }
            else
            {
                clipstr = "-i \"{0}\" -o \"{1}\" -y -start {2} -end {3} -istart";
            }
            clipstr = string.Format(clipstr,
                                      inputpath,
                                      outputpath,
                                      begintime,
                                      endtime);
            Process p = new Process();
            p.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + "/asfbin.exe";
            p.StartInfo.Arguments = clipstr;
            p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            p.Start();
            // Waiting here is what makes the worker's steps sequential: each piece file is
            // complete before the next cut or the join starts.
            p.WaitForExit();
            p.Dispose();
        }

        /// <summary>
        /// Builds one -i argument per piece in list order, so the output plays the pieces in that
        /// order. With an empty list only the output part remains. Like CutVideo, it blocks until
        /// asfbin exits.
        /// </summary>
        public void JoinVideo(List<string> inputpaths, string outputpath)//对视频文件进行拼装合并
        {

            string clipstr = "";
            foreach (string path in inputpaths)
            {
                clipstr += "-i \"" + path + "\" ";
            }
            clipstr += "-o \"" + outputpath + "\" -y";
            Process p = new Process();
            p.StartInfo.FileName = AppDomain.CurrentDomain.BaseDirectory + "/asfbin.exe";
            p.StartInfo.Arguments = clipstr;
            p.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            p.Start();
            p.WaitForExit();
            p.Dispose();
        }

        /// <summary>
        /// Adds the milliseconds to DateTime's zero value and prints the time-of-day parts, so
        /// input is expected to stay below 24 hours (86,400,000 ms).
        /// </summary>
        public string getTime(double t)  //获取时间标准格式 hh:mm:ss.fff
        {
            DateTime dt = new DateTime();
            dt = dt.AddMilliseconds(t);

            string ms = dt.Millisecond.ToString("000");
            // Hours are not zero-padded, e.g. 3723004 ms gives "1:02:03.004".
            return dt.Hour.ToString("0") + ":" + dt.Minute.ToString("00") + ":" + dt.Second.ToString("00") + "." + ms;
        }
        /// <summary>
        /// Progress path for the asfbin phase. Unlike ChangeProcess(int), it sets the bar to pos in
        /// either direction and records pos in currentprocess for the timer's comparison.
        /// </summary>
        public void ChangeProcess(int pos,string text)
        {
            
            currentprocess = pos;
            this.pb.Value = pos;
            this.lblProcessDesc.Text = text;
            // Reaching 100 here is the only trigger for the automatic close.
            if (pos == 100)
            {
                lblProcessDesc.Text = "剪辑成功！";
                btnCancel.Text = "完成并返回";
                // The 500 ms delay lets the success text show. The timer stops itself on its first
                // tick, so btnCancel_Click runs once and takes its finished branch because the
                // button text was just changed.
                System.Windows.Forms.Timer t = new System.Windows.Forms.Timer();
                t.Interval = 500;
                t.Tick += (sf, ef) =>
                {
                    t.Stop();
                    btnCancel_Click(null,null);
                };
                t.Start();
            }
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this wires veEdit.OnProgress and OnStop to the handlers above and
        /// enables the 200 ms timer. The button and the VideoEdit control are created hidden, and
        /// pb starts at 40 until the constructor resets it.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.lblTip = new System.Windows.Forms.Label();
            this.pb = new System.Windows.Forms.ProgressBar();
            this.btnCancel = new JaldeRel.Winform.Framework.Controls.ExtButton();
            this.lblProcessDesc = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.veEdit = new VisioForge.Controls.WinForms.VideoEdit();
            this.timStartEditVideo = new System.Windows.Forms.Timer(this.components);
            this.pnlCenter.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitleClose)).BeginInit();
            this.pnlTitle.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlCenter
            // 
            this.pnlCenter.Controls.Add(this.veEdit);
            this.pnlCenter.Controls.Add(this.label2);
            this.pnlCenter.Controls.Add(this.lblProcessDesc);
            this.pnlCenter.Controls.Add(this.btnCancel);
            this.pnlCenter.Controls.Add(this.pb);
            this.pnlCenter.Controls.Add(this.label1);
            this.pnlCenter.Controls.Add(this.lblTip);
            this.pnlCenter.Size = new System.Drawing.Size(503, 101);
            // 
            // lblTitle
            // 
            this.lblTitle.Size = new System.Drawing.Size(57, 12);
            this.lblTitle.Text = "视频处理";
            // 
            // picTitleClose
            // 
            this.picTitleClose.Location = new System.Drawing.Point(475, 2);
            this.picTitleClose.Visible = false;
            // 
            // pnlTitle
            // 
            this.pnlTitle.Size = new System.Drawing.Size(503, 26);
            // 
            // lblTip
            // 
            this.lblTip.AutoSize = true;
            this.lblTip.Location = new System.Drawing.Point(13, 16);
            this.lblTip.Name = "lblTip";
            this.lblTip.Size = new System.Drawing.Size(155, 12);
            this.lblTip.TabIndex = 0;
            this.lblTip.Text = "正在处理视频中，请稍候...";
            // 
            // pb
            // 
            this.pb.ForeColor = System.Drawing.Color.DarkSeaGreen;
            this.pb.Location = new System.Drawing.Point(52, 35);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(430, 19);
            this.pb.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.pb.TabIndex = 1;
            this.pb.Value = 40;
            // 
            // btnCancel
            // 
            this.btnCancel.BackColor = System.Drawing.Color.Transparent;
            this.btnCancel.BackgroundImage = global::CourseWareFactory.Properties.Resources.videoedit_btn7;
            this.btnCancel.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btnCancel.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btnCancel.DefaultImage = global::CourseWareFactory.Properties.Resources.videoedit_btn7;
            this.btnCancel.FlatAppearance.BorderSize = 0;
            this.btnCancel.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btnCancel.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btnCancel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnCancel.Font = new System.Drawing.Font("宋体", 9F);
            this.btnCancel.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            this.btnCancel.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.btnCancel.Location = new System.Drawing.Point(495, 33);
            this.btnCancel.MouseDownImange = global::CourseWareFactory.Properties.Resources.videoedit_btn7;
            this.btnCancel.MouseEnterImange = global::CourseWareFactory.Properties.Resources.videoedit_btn7_recover;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(96, 23);
            this.btnCancel.TabIndex = 83;
            this.btnCancel.Text = "取 消";
            this.btnCancel.UseVisualStyleBackColor = true;
            this.btnCancel.Visible = false;
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // lblProcessDesc
            // 
            this.lblProcessDesc.AutoSize = true;
            this.lblProcessDesc.Location = new System.Drawing.Point(13, 69);
            this.lblProcessDesc.Name = "lblProcessDesc";
            this.lblProcessDesc.Size = new System.Drawing.Size(395, 12);
            this.lblProcessDesc.TabIndex = 84;
            this.lblProcessDesc.Text = "需要处理的视频时长为 00:30:50 ，已完成 00:13:52 ，剩余 00:16:58。";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(13, 38);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(29, 12);
            this.label1.TabIndex = 0;
            this.label1.Text = "进度";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(13, 110);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(437, 12);
            this.label2.TabIndex = 84;
            this.label2.Text = "注：此操作可能会花费3~10分钟，甚至更多的时间，根据视频大小的不同而不同！";
            this.label2.Visible = false;
            // 
            // veEdit
            // 
            this.veEdit.AForge_Motion_Detection_DetectorType = ((VisioForge.Types.AFMotionDetectorType)(0));
            this.veEdit.AForge_Motion_Detection_DifferenceThreshold = 0;
            this.veEdit.AForge_Motion_Detection_Enabled = false;
            this.veEdit.AForge_Motion_Detection_GridHeight = 0;
            this.veEdit.AForge_Motion_Detection_GridWidth = 0;
            this.veEdit.AForge_Motion_Detection_HighlightColor = System.Drawing.Color.Empty;
            this.veEdit.AForge_Motion_Detection_HighlightMotionGrid = false;
            this.veEdit.AForge_Motion_Detection_HighlightMotionRegions = false;
            this.veEdit.AForge_Motion_Detection_KeepObjectsEdges = false;
            this.veEdit.AForge_Motion_Detection_MinObjectsHeight = 0;
            this.veEdit.AForge_Motion_Detection_MinObjectsWidth = 0;
            this.veEdit.AForge_Motion_Detection_MotionAmountToHighlight = 0F;
            this.veEdit.AForge_Motion_Detection_ProcessorType = VisioForge.Types.AFMotionProcessorType.Default;
            this.veEdit.AForge_Motion_Detection_SuppressNoise = false;
            this.veEdit.Audio_Codec_BPS = 16;
            this.veEdit.Audio_Codec_Channels = 2;
            this.veEdit.Audio_Codec_Name = "PCM";
            this.veEdit.Audio_Codec_SampleRate = 44100;
            this.veEdit.Audio_Effects_Enabled = false;
            this.veEdit.Audio_LAME_CBR_Bitrate = 192;
            this.veEdit.Audio_LAME_Channels_Mode = ((VisioForge.Types.VFLameChannelsMode)(0));
            this.veEdit.Audio_LAME_Copyright = false;
            this.veEdit.Audio_LAME_CRC_Protected = false;
            this.veEdit.Audio_LAME_Disable_Short_Blocks = false;
            this.veEdit.Audio_LAME_Enable_Xing_VBR_Tag = false;
            this.veEdit.Audio_LAME_Encoding_Quality = 6;
            this.veEdit.Audio_LAME_Force_Mono = false;
            this.veEdit.Audio_LAME_Keep_All_Frequencies = false;
            this.veEdit.Audio_LAME_Mode_Fixed = false;
            this.veEdit.Audio_LAME_Original = false;
            this.veEdit.Audio_LAME_Sample_Rate = 44100;
            this.veEdit.Audio_LAME_Strict_ISO_Compliance = false;
            this.veEdit.Audio_LAME_Strictly_Enforce_VBR_Min_Bitrate = false;
            this.veEdit.Audio_LAME_UseInAVI = false;
            this.veEdit.Audio_LAME_VBR_Max_Bitrate = 192;
            this.veEdit.Audio_LAME_VBR_Min_Bitrate = 96;
            this.veEdit.Audio_LAME_VBR_Mode = true;
            this.veEdit.Audio_LAME_VBR_Quality = 6;
            this.veEdit.Audio_LAME_Voice_Encoding_Mode = false;
            this.veEdit.Audio_OggVorbis_AvgBitRate = 128;
            this.veEdit.Audio_OggVorbis_MaxBitRate = 192;
            this.veEdit.Audio_OggVorbis_MinBitRate = 64;
            this.veEdit.Audio_OggVorbis_Mode = ((VisioForge.Types.VFVorbisMode)(1));
            this.veEdit.Audio_OggVorbis_Quality = 80;
            this.veEdit.Audio_Preview_Enabled = false;
            this.veEdit.Audio_Use_Compression = true;
            this.veEdit.BackColor = System.Drawing.Color.Black;
            this.veEdit.Barcode_Reader_Enabled = false;
            this.veEdit.Barcode_Reader_Type = ((VisioForge.Types.VFBarcodeType)(0));
            this.veEdit.ChromaKey_Color = VisioForge.Types.VFChromaColor.Blue;
            this.veEdit.ChromaKey_ContrastHigh = 70;
            this.veEdit.ChromaKey_ContrastLow = 110;
            this.veEdit.ChromaKey_Enabled = false;
            this.veEdit.ChromaKey_ImageFilename = null;
            this.veEdit.Custom_Output_Audio_Codec = "PCM";
            this.veEdit.Custom_Output_Audio_Codec_Use_Filters_Category = false;
            this.veEdit.Custom_Output_Mux_Filter_Is_Encoder = false;
            this.veEdit.Custom_Output_Mux_Filter_Name = "AVI Mux";
            this.veEdit.Custom_Output_Special_FileWriter_Filter_Name = "";
            this.veEdit.Custom_Output_Special_FileWriter_Needed = false;
            this.veEdit.Custom_Output_Video_Codec = "MJPEG Compressor";
            this.veEdit.Custom_Output_Video_Codec_Use_Filters_Category = false;
            this.veEdit.Debug_Dir = "";
            this.veEdit.Debug_Mode = false;
            this.veEdit.Decklink_Input_Capture_Timecode_Source = ((VisioForge.Types.DecklinkCaptureTimecodeSource)(0));
            this.veEdit.Decklink_Output_AnalogOutput = ((VisioForge.Types.DecklinkAnalogOutput)(0));
            this.veEdit.Decklink_Output_AnalogOutputIREUSA = false;
            this.veEdit.Decklink_Output_AnalogOutputSMPTE = false;
            this.veEdit.Decklink_Output_BlackToDeckInCapture = ((VisioForge.Types.DecklinkBlackToDeckInCapture)(0));
            this.veEdit.Decklink_Output_DualLinkOutputMode = ((VisioForge.Types.DecklinkDualLinkMode)(0));
            this.veEdit.Decklink_Output_DV_Encoding = false;
            this.veEdit.Decklink_Output_Enabled = false;
            this.veEdit.Decklink_Output_HDTVPulldownOnOutput = ((VisioForge.Types.DecklinkHDTVPulldownOnOutput)(0));
            this.veEdit.Decklink_Output_SingleFieldOutputForSynchronousFrames = ((VisioForge.Types.DecklinkSingleFieldOutputForSynchronousFrames)(0));
            this.veEdit.Decklink_Output_VideoOutputDownConversionMode = ((VisioForge.Types.DecklinkVideoOutputDownConversionMode)(0));
            this.veEdit.Decklink_Output_VideoOutputDownConversionModeAnalogUsed = false;
            this.veEdit.DV_Capture_Audio_Channels = 0;
            this.veEdit.DV_Capture_Audio_SampleRate = 0;
            this.veEdit.DV_Capture_Type2 = false;
            this.veEdit.DV_Capture_Video_Format = ((VisioForge.Types.VFDVVideoFormat)(0));
            this.veEdit.Dynamic_Reconnection = false;
            this.veEdit.Encryption_Format = ((VisioForge.Types.VFEncryptionFormat)(0));
            this.veEdit.Encryption_LicenseKey = null;
            this.veEdit.Encryption_Password = null;
            this.veEdit.FFMPEG_AspectRatioH = 0;
            this.veEdit.FFMPEG_AspectRatioW = 0;
            this.veEdit.FFMPEG_AudioBitrate = 0;
            this.veEdit.FFMPEG_AudioChannels = 0;
            this.veEdit.FFMPEG_AudioSampleRate = 0;
            this.veEdit.FFMPEG_Interlace = false;
            this.veEdit.FFMPEG_OutputFormat = ((VisioForge.Types.VFFFMPEGOutputFormat)(0));
            this.veEdit.FFMPEG_TVSystem = ((VisioForge.Types.VFFFMPEGTVSystem)(0));
            this.veEdit.FFMPEG_VideoBitrate = 0;
            this.veEdit.FFMPEG_VideoBufferSize = 0;
            this.veEdit.FFMPEG_VideoHeight = 0;
            this.veEdit.FFMPEG_VideoMaxBitrate = 0;
            this.veEdit.FFMPEG_VideoMinBitrate = 0;
            this.veEdit.FFMPEG_VideoWidth = 0;
            this.veEdit.Frame_Save_Resize = false;
            this.veEdit.Frame_Save_Resize_Height = 0;
            this.veEdit.Frame_Save_Resize_Width = 0;
            this.veEdit.Frame_Save_ZoomRatio = 0D;
            this.veEdit.Location = new System.Drawing.Point(123, 186);
            this.veEdit.Mode = VisioForge.Types.VFVideoEditMode.Convert;
            this.veEdit.MotionDetection_Compare_Blue = false;
            this.veEdit.MotionDetection_Compare_Green = false;
            this.veEdit.MotionDetection_Compare_Greyscale = false;
            this.veEdit.MotionDetection_Compare_Red = false;
            this.veEdit.MotionDetection_DropFrames_Enabled = false;
            this.veEdit.MotionDetection_DropFrames_Threshold = 0;
            this.veEdit.MotionDetection_Enabled = false;
            this.veEdit.MotionDetection_FrameInterval = 0;
            this.veEdit.MotionDetection_Highlight_Color = ((VisioForge.Types.VFMotionCHLColor)(0));
            this.veEdit.MotionDetection_Highlight_Enabled = false;
            this.veEdit.MotionDetection_Highlight_Threshold = 0;
            this.veEdit.MotionDetection_Matrix_Height = 0;
            this.veEdit.MotionDetection_Matrix_Width = 0;
            this.veEdit.MP4_Audio_AAC_Bitrate = 0;
            this.veEdit.MP4_Audio_AAC_Object = ((VisioForge.Types.VFAACObject)(0));
            this.veEdit.MP4_Audio_AAC_Output = ((VisioForge.Types.VFAACOutput)(0));
            this.veEdit.MP4_Audio_AAC_Version = ((VisioForge.Types.VFAACVersion)(0));
            this.veEdit.MP4_Audio_Format = ((VisioForge.Types.VFMP4AudioEncoder)(0));
            this.veEdit.MP4_CUDA_Audio_AAC_Bitrate = 0;
            this.veEdit.MP4_CUDA_Audio_AAC_Object = ((VisioForge.Types.VFAACObject)(2));
            this.veEdit.MP4_CUDA_Audio_AAC_Output = ((VisioForge.Types.VFAACOutput)(0));
            this.veEdit.MP4_CUDA_Audio_AAC_Version = ((VisioForge.Types.VFAACVersion)(0));
            this.veEdit.MP4_CUDA_Audio_Format = ((VisioForge.Types.VFMP4AudioEncoder)(0));
            this.veEdit.MP4_CUDA_Video_Bitrate = 2000;
            this.veEdit.MP4_CUDA_Video_BitrateAuto = false;
            this.veEdit.MP4_CUDA_Video_Deblocking = true;
            this.veEdit.MP4_CUDA_Video_Deinterlace = false;
            this.veEdit.MP4_CUDA_Video_Encoder = ((VisioForge.Types.VFCUDAVideoEncoder)(0));
            this.veEdit.MP4_CUDA_Video_FieldEncoding = ((VisioForge.Types.VFCUDAH264FieldEncoding)(0));
            this.veEdit.MP4_CUDA_Video_ForceGPU_ID = -1;
            this.veEdit.MP4_CUDA_Video_ForceIDR = false;
            this.veEdit.MP4_CUDA_Video_ForceIntra = false;
            this.veEdit.MP4_CUDA_Video_GOP = false;
            this.veEdit.MP4_CUDA_Video_IDR_Period = 0;
            this.veEdit.MP4_CUDA_Video_Level = ((VisioForge.Types.VFCUDAH264LevelIDC)(0));
            this.veEdit.MP4_CUDA_Video_MBEncoding = ((VisioForge.Types.VFCUDAH264MBEncoding)(1));
            this.veEdit.MP4_CUDA_Video_MultiGPU = true;
            this.veEdit.MP4_CUDA_Video_P_Period = 0;
            this.veEdit.MP4_CUDA_Video_Peak_Bitrate = 6000;
            this.veEdit.MP4_CUDA_Video_Profile = ((VisioForge.Types.VFCUDAH264ProfileIDC)(0));
            this.veEdit.MP4_CUDA_Video_QPLevel_InterB = 28;
            this.veEdit.MP4_CUDA_Video_QPLevel_InterP = 28;
            this.veEdit.MP4_CUDA_Video_QPLevel_Intra = 28;
            this.veEdit.MP4_CUDA_Video_RateControl = ((VisioForge.Types.VFCUDAH264RateControl)(0));
            this.veEdit.MP4_LegacyCodecs = true;
            this.veEdit.MP4_Video_Bitrate = 0;
            this.veEdit.MP4_Video_BitrateAuto = false;
            this.veEdit.MP4_Video_Deblocking = false;
            this.veEdit.MP4_Video_GOP = false;
            this.veEdit.MP4_Video_IDR_Period = 0;
            this.veEdit.MP4_Video_Level = ((VisioForge.Types.VFH264Level)(0));
            this.veEdit.MP4_Video_MaxBitrate = 0;
            this.veEdit.MP4_Video_MBEncoding = ((VisioForge.Types.VFH264MBEncoding)(0));
            this.veEdit.MP4_Video_MinBitrate = 0;
            this.veEdit.MP4_Video_P_Period = 0;
            this.veEdit.MP4_Video_PictureType = ((VisioForge.Types.VFH264PictureType)(0));
            this.veEdit.MP4_Video_Profile = ((VisioForge.Types.VFH264Profile)(0));
            this.veEdit.MP4_Video_RateControl = ((VisioForge.Types.VFH264RateControl)(0));
            this.veEdit.MP4_Video_Sequential_Timing = ((VisioForge.Types.VFH264TimeType)(0));
            this.veEdit.MP4_Video_Target_Usage = ((VisioForge.Types.VFH264TargetUsage)(0));
            this.veEdit.MP4_Video_VBV_Buffer_Size = 0;
            this.veEdit.Name = "veEdit";
            this.veEdit.Network_Streaming_Audio_Enabled = false;
            this.veEdit.Network_Streaming_Enabled = false;
            this.veEdit.Network_Streaming_Format = ((VisioForge.Types.VFNetworkStreamingFormat)(0));
            this.veEdit.Network_Streaming_Network_Port = 0;
            this.veEdit.Network_Streaming_URL = null;
            this.veEdit.Network_Streaming_WMV_Maximum_Clients = 0;
            this.veEdit.Network_Streaming_WMV_Profile_FileName = null;
            this.veEdit.Network_Streaming_WMV_UseMain_WMV_Settings = false;
            this.veEdit.Output_Filename = "c:\\output.avi";
            this.veEdit.Output_Format = ((VisioForge.Types.VFVideoEditOutputFormat)(0));
            this.veEdit.Size = new System.Drawing.Size(364, 186);
            this.veEdit.TabIndex = 86;
            this.veEdit.Video_AVI_10_Compatibility = false;
            this.veEdit.Video_AVI_Interleaving = ((VisioForge.Types.VFAVIInterleaving)(0));
            this.veEdit.Video_Codec = "MJPEG Compressor";
            this.veEdit.Video_Crop_Bottom = 0;
            this.veEdit.Video_Crop_Enabled = false;
            this.veEdit.Video_Crop_Left = 0;
            this.veEdit.Video_Crop_Right = 0;
            this.veEdit.Video_Crop_Top = 0;
            this.veEdit.Video_Custom_Resizer_CLSID = new System.Guid("00000000-0000-0000-0000-000000000000");
            this.veEdit.Video_Effects_Enabled = false;
            this.veEdit.Video_FrameRate = 25D;
            this.veEdit.Video_Preview_Enabled = true;
            this.veEdit.Video_Renderer = VisioForge.Types.VFVideoRenderer.VideoRenderer;
            this.veEdit.Video_Renderer_Aspect_Ratio_Override = false;
            this.veEdit.Video_Renderer_Aspect_Ratio_X = 16;
            this.veEdit.Video_Renderer_Aspect_Ratio_Y = 9;
            this.veEdit.Video_Renderer_BackgroundColor = System.Drawing.Color.Empty;
            this.veEdit.Video_Renderer_Deinterlace_Mode = "";
            this.veEdit.Video_Renderer_Deinterlace_UseDefault = false;
            this.veEdit.Video_Renderer_Flip_Horizontal = false;
            this.veEdit.Video_Renderer_Flip_Vertical = false;
            this.veEdit.Video_Renderer_RotationAngle = 0;
            this.veEdit.Video_Renderer_Stretch = false;
            this.veEdit.Video_Renderer_Zoom_Ratio = 0;
            this.veEdit.Video_Renderer_Zoom_ShiftX = 0;
            this.veEdit.Video_Renderer_Zoom_ShiftY = 0;
            this.veEdit.Video_Resize = false;
            this.veEdit.Video_Resize_Height = 480;
            this.veEdit.Video_Resize_Width = 640;
            this.veEdit.Video_Rotation = VisioForge.Types.VFRotateMode.None;
            this.veEdit.Video_Use_Compression = true;
            this.veEdit.Video_Use_Compression_DecodeUncompressedToRGB = true;
            this.veEdit.Virtual_Camera_Output_Enabled = false;
            this.veEdit.Visible = false;
            this.veEdit.WebM_Audio_AvgBitRate = 0;
            this.veEdit.WebM_Audio_MaxBitRate = 0;
            this.veEdit.WebM_Audio_MinBitRate = 0;
            this.veEdit.WebM_Audio_Mode = ((VisioForge.Types.VFVorbisMode)(0));
            this.veEdit.WebM_Audio_Quality = 0;
            this.veEdit.WebM_Video_Bitrate = 0;
            this.veEdit.WebM_Video_EndUsage = ((VisioForge.Types.VP8EndUsageMode)(0));
            this.veEdit.WebM_Video_Mode = ((VisioForge.Types.VP8QualityMode)(0));
            this.veEdit.WebM_Video_ThreadCount = 0;
            this.veEdit.WMV_Custom_Audio_Codec = "";
            this.veEdit.WMV_Custom_Audio_Format = "";
            this.veEdit.WMV_Custom_Audio_LanguageID = "";
            this.veEdit.WMV_Custom_Audio_Mode = VisioForge.Types.VFWMVStreamMode.CBR;
            this.veEdit.WMV_Custom_Audio_PeakBitrate = 0;
            this.veEdit.WMV_Custom_Audio_PeakBufferSize = ((byte)(0));
            this.veEdit.WMV_Custom_Audio_Quality = ((byte)(0));
            this.veEdit.WMV_Custom_Audio_StreamPresent = false;
            this.veEdit.WMV_Custom_Profile_Description = "";
            this.veEdit.WMV_Custom_Profile_Language = "";
            this.veEdit.WMV_Custom_Profile_Name = "";
            this.veEdit.WMV_Custom_Video_Bitrate = 0;
            this.veEdit.WMV_Custom_Video_Buffer_Size = 0;
            this.veEdit.WMV_Custom_Video_Buffer_UseDefault = false;
            this.veEdit.WMV_Custom_Video_Codec = "";
            this.veEdit.WMV_Custom_Video_FrameRate = 0D;
            this.veEdit.WMV_Custom_Video_Height = 0;
            this.veEdit.WMV_Custom_Video_KeyFrameInterval = ((byte)(0));
            this.veEdit.WMV_Custom_Video_Mode = VisioForge.Types.VFWMVStreamMode.CBR;
            this.veEdit.WMV_Custom_Video_PeakBitRate = 0;
            this.veEdit.WMV_Custom_Video_PeakBufferSizeSeconds = ((byte)(0));
            this.veEdit.WMV_Custom_Video_Quality = ((byte)(0));
            this.veEdit.WMV_Custom_Video_SizeSameAsInput = false;
            this.veEdit.WMV_Custom_Video_Smoothness = ((byte)(0));
            this.veEdit.WMV_Custom_Video_StreamPresent = false;
            this.veEdit.WMV_Custom_Video_TVSystem = VisioForge.Types.VFWMVTVSystem.Default;
            this.veEdit.WMV_Custom_Video_Width = 0;
            this.veEdit.WMV_External_Profile_File_Name = "";
            this.veEdit.WMV_Internal_Profile_Name = "";
            this.veEdit.WMV_Mode = VisioForge.Types.VFWMVMode.InternalProfile;
            this.veEdit.WMV_V8_Profile_Name = "";
            this.veEdit.OnProgress += new System.EventHandler<VisioForge.Types.ProgressEventArgs>(this.veEdit_OnProgress);
            this.veEdit.OnStop += new System.EventHandler<System.EventArgs>(this.veEdit_OnStop);
            // 
            // timStartEditVideo
            // 
            this.timStartEditVideo.Enabled = true;
            this.timStartEditVideo.Interval = 200;
            this.timStartEditVideo.Tick += new System.EventHandler(this.timStartEditVideo_Tick);
            // 
            // frmEditVideoProcess
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.ClientSize = new System.Drawing.Size(505, 128);
            this.Name = "frmEditVideoProcess";
            this.ShowInTaskbar = false;
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmEditVideoProcess_FormClosed);
            this.Load += new System.EventHandler(this.frmEditVideoProcess_Load);
            this.Shown += new System.EventHandler(this.frmEditVideoProcess_Shown);
            this.pnlCenter.ResumeLayout(false);
            this.pnlCenter.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picTitleClose)).EndInit();
            this.pnlTitle.ResumeLayout(false);
            this.pnlTitle.PerformLayout();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.ProgressBar pb;
        private System.Windows.Forms.Label lblTip;
        /// <summary>
        /// Created hidden. Its Text value selects the cancel or finished branch in btnCancel_Click.
        /// </summary>
        private JaldeRel.Winform.Framework.Controls.ExtButton btnCancel;
        private System.Windows.Forms.Label lblProcessDesc;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// A hidden control that performs both VideoEdit passes; its events drive the second half
        /// of the progress bar.
        /// </summary>
        private VisioForge.Controls.WinForms.VideoEdit veEdit;
        /// <summary>
        /// Drives both the worker's startup and the display of the worker's progress.
        /// </summary>
        private System.Windows.Forms.Timer timStartEditVideo;
    }
}
