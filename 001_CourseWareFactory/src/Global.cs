/*
 * Holds application-wide static state for the recorder: the current template, project and video
 * paths, clip editing lists, wait forms and two switch-video paths, plus lazily loaded
 * configuration. AppDataPath resolves and creates the per-user data folder on first read.
 * AppConfig and DebugConfig read their files from that folder on first access and cache the result
 * in private fields, and SaveAppConfig and SaveDebugConfig write those fields back. WriteLog
 * consults DebugConfig on every call, so the debug config file is read or created the first time
 * anything is logged. The string encryption methods and the logo list accessor are thin wrappers.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.IO;
using System.Drawing.Imaging;
using System.Windows.Forms;
using System.Management;
using CourseWareFactory;


namespace CourseWareFactory {
    /// <summary>
    /// 全局变量和方法
    /// </summary>
    public partial class Global {
        #region 对象

        /// <summary>
        /// 全局应用程序数据目录
        /// </summary>
        private static string appDataPath = "";
        /// <summary>
        /// 系统配置项
        /// </summary>
        private static AppConfig appconfig = null;
        /// <summary>
        /// 调试配置项
        /// </summary>
        private static DebugConfig debugConfig = null;

        /// <summary>
        /// 当前正在编辑的模板
        /// </summary>
        public static RecordModel CurrentTemplate;


        /// <summary>
        /// 当前正在录制的工程
        /// </summary>
        public static Project CurrentProject = null;

        /// <summary>
        /// 当前正在进行的工程对应的摘要信息
        /// </summary>
        public static ProjectInfo CurrentPrjInfo = null;
        /// <summary>
        /// 当前正在编辑的工程项目物理路径
        /// </summary>
        public static string CurrentProjectPath;
        /// <summary>
        /// 正在录制的视频文件物理路径
        /// </summary>
        public static string Current_WmvFile;
        /// <summary>
        /// 历史工程信息集合
        /// </summary>
        public static List<ProjectInfo> ProjectHistories;

        /// <summary>
        /// 录制期间显示计时控件标识
        /// </summary>
        public static bool RecordingShowFlag = false;

        /// <summary>
        /// 上传标识
        /// </summary>
        public static bool UploadFlag = false;

        /// <summary>
        /// 录制准备工作线程
        /// </summary>
        public static Thread RecordingWaitThread = null;

        /// <summary>
        /// Logo列表
        /// </summary>
        private static List<LogoItem> logoItemList = null;

        /// <summary>
        /// 视频编辑中的素材项目集合
        /// </summary>
        public static List<ClipItem> ClipItemList = new List<ClipItem>();
        /// <summary>
        /// 当前时间轴编辑的视频片段对象
        /// </summary>
        public static List<ClipSegment> ClipSegmentList = new List<ClipSegment>();
        /// <summary>
        /// 编辑时获取的视频文件时长对象
        /// </summary>
        public static int EditCurrentVideoDuration = 0;
        /// <summary>
        /// 编辑时视频文件的时长(格式化后的字符串时间格式)
        /// </summary>
        public static string EditCurrentVideoDurationString = string.Empty;
        /// <summary>
        /// 录制准备框体和加载动画框体
        /// </summary>
        public static frmRecordingWait frm_RecordingWait;
        public static frmFlashWaiting frm_FlashWaiting;
        #endregion 对象

        #region 变量

        /// <summary>
        /// 切换视频文件物理路径
        /// </summary>
        public static string SwitchVideo = Application.StartupPath + @"\switch.wmv";
        /// <summary>
        /// 切换视频文件物理路径
        /// </summary>
        public static string SwitchVideo1 = Application.StartupPath + @"\switch1.wmv";
        #endregion 变量


        #region 方法

        /// <summary>
        /// 全局应用程序数据目录
        /// </summary>
        public static string AppDataPath {
            get {
                // An empty string marks the folder as not yet resolved; after the first read the
                // cached path is returned without touching the disk, so a folder deleted later is
                // not recreated.
                if (appDataPath == "") {
                    // The path ends with a backslash, so callers append bare file names such as
                    // AppConfig.cfg.
                    appDataPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\lorvanix\课件录制工具\";
                    if (!Directory.Exists(appDataPath)) {
                        Directory.CreateDirectory(appDataPath);
                    }
                }
                return appDataPath;
            }
        }


        /// <summary>
        /// 系统配置属性
        /// </summary>
        public static AppConfig AppConfig {
            // Lookup order is the cached object, then the XML file AppConfig.config, then the
            // binary file AppConfig.cfg, then a new default object.
            get {
                //获取配置项对象
                if (appconfig == null) {
                    // The XML file is read only once: after loading, the object is saved in binary
                    // form as AppConfig.cfg and the XML file is deleted, so later runs take the
                    // binary branch.
                    string filename = Global.AppDataPath + "AppConfig.config";
                    //如果有配置项文件，则反序列化，如果没有配置项文件，则创建
                    if (System.IO.File.Exists(filename)) {
                        //如果有配置项文件，则反序列化
                        appconfig = CommonFun.XML_UnSerialize(filename, typeof(AppConfig)) as AppConfig;

                        // On an XML read failure the field stays null and null is returned, so the
                        // next access tries the same file again.
                        if (appconfig == null) {
                            MessageDialog.ShowMessageError("系统配置对象反序列化失败");
                            return null;
                        }

                        appconfig.SetLatestLoginUserName(appconfig.LatestLoginUserName);
                        // The loaded user name and start date are applied again through the
                        // setters; a BeginUsedDate that fails to parse is replaced with today's
                        // date.
                        DateTime date = DateTime.Now.Date;
                        if (DateTime.TryParse(appconfig.BeginUsedDate, out date)) {
                            appconfig.SetBeginUsedTime(date);
                        }
                        else {
                            appconfig.SetBeginUsedTime(DateTime.Now.Date);
                        }

                        //写入文件
                        SaveAppConfig();

                        //删除旧的文件
                        CommonFun.DeleteFile(filename);
                    }
                    else {
                        // With no XML file the binary file is tried; if it is absent too, a fresh
                        // object with a blank last user name and today's start and last-used dates
                        // is kept only in memory until SaveAppConfig is called.
                        filename = Global.AppDataPath + "AppConfig.cfg";
                        if (!System.IO.File.Exists(filename)) {
                            appconfig = new AppConfig();

                            //保证启动以后，登录界面没有预先输入用户名
                            appconfig.SetLatestLoginUserName(string.Empty);
                            appconfig.SetBeginUsedTime(DateTime.Now.Date);
                            appconfig.SetLastUsedDate(DateTime.Now);
                        }
                        else {
                            //采用二进制的序列化和反序列化的方式
                            appconfig = CommonFun.Binary_UnSerialize(filename) as AppConfig;

                            // A failed binary read shows an error but, unlike the XML branch,
                            // falls through and returns the null field.
                            if (appconfig == null) {
                                MessageDialog.ShowMessageError("系统配置对象反序列化失败");
                            }
                        }
                    }
                }

                return appconfig;
            }
        }

        /// <summary>
        /// 调试属性
        /// </summary>
        public static DebugConfig DebugConfig {
            // DebugConfig.cfg is read as XML despite its extension; a missing file yields a
            // default object with DebugFlag false that is written at once, so the file exists
            // after the first access.
            get {
                //获取调试配置项对象
                if (debugConfig == null) {
                    string filename = Global.AppDataPath + "DebugConfig.cfg";
                    //如果有配置项文件，则反序列化，如果没有配置项文件，则创建
                    if (System.IO.File.Exists(filename)) {
                        //如果有配置项文件，则反序列化
                        debugConfig = CommonFun.XML_UnSerialize(filename, typeof(DebugConfig)) as DebugConfig;

                        // A failed read returns null and leaves the field null, so each later
                        // access retries the file.
                        if (debugConfig == null) {
                            MessageDialog.ShowMessageError("系统配置对象反序列化失败");
                            return null;
                        }
                    }
                    else {
                        debugConfig = new DebugConfig();
                        debugConfig.DebugFlag = false;

                        //写入文件
                        SaveDebugConfig();
                    }
                }

                return debugConfig;
            }
            set {
                // The setter only replaces the cached object; persisting it needs SaveDebugConfig.
                debugConfig = value;
            }
        }

        /// <summary>
        /// 保存系统配置
        /// </summary>
        public static void SaveAppConfig() {
            // A null field is replaced by a default object first, so calling this before AppConfig
            // has been read writes defaults over any existing file. The path uses the appDataPath
            // field, not the AppDataPath property, so AppDataPath must have been read beforehand.
            if (appconfig == null) {
                appconfig = new AppConfig();
            }
            string filename = appDataPath + "AppConfig.cfg";
            CommonFun.Binary_Serialize(filename, appconfig);
        }

        /// <summary>
        /// 保存系统调试配置
        /// </summary>
        public static void SaveDebugConfig() {
            if (debugConfig == null) {
                debugConfig = new DebugConfig();
            }
            // Same appDataPath precondition as SaveAppConfig; this file is written as XML while
            // AppConfig.cfg is binary.
            string filename = appDataPath + "DebugConfig.cfg";
            //采用XML序列化/反序列化的方式，便于二次开发
            CommonFun.XML_Serialize(filename, debugConfig);
        }




        /// <summary>
        /// 写日志
        /// </summary>
        /// <param name="content"></param>
        public static void WriteLog(string content) {
            // Nothing is logged unless DebugFlag is set in the debug configuration.
            if (DebugConfig.DebugFlag) {
                CourseWareFactory.Log.WriteLog(ref content);
            }
        }


        /// <summary>
        /// Encrypt string
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string EncryptString(string str) {
            // Delegates to Encrypt.EncryptDES; DecryptString is its counterpart, so a string
            // stored through one is read back through the other.
            return CourseWareFactory.Encrypt.EncryptDES(str);
        }


        /// <summary>
        /// Decrypt string
        /// </summary>
        /// <param name="str"></param>
        /// <returns></returns>
        public static string DecryptString(string str) {
            return CourseWareFactory.Encrypt.DecryptDES(str);
        }

        public static List<LogoItem> LogoItemList {
            get {
                // The getter never returns null: a null list, including one assigned through the
                // setter, is replaced by a new empty list on the next read.
                if (logoItemList == null) {
                    logoItemList = new List<LogoItem>();
                }
                return logoItemList;
            }
            set {
                logoItemList = value;
            }
        }
        #endregion 方法
    }
}
