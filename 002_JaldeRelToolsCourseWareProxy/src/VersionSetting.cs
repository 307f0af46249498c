/*
 * Loads the program's settings from an INI file through the Win32 profile functions. The static
 * constructor fills Host, Port and LoginBackGroundPicture the first time any member of the class
 * is touched. ReadString and ReadInt read app.ini in a fixed subfolder of the user's Documents
 * folder and fall back to the given default when a key is missing. ReadRootUserCountPath reads the
 * app.ini beside the executable instead.
 */
using System;
using System.Text;
using System.Runtime.InteropServices;//可以调用Window API函数
using System.Windows.Forms;
using System.IO;

namespace JaldeRel.Tools.CourseWareProxy
{
    public static class VersionSetting
    {
        //网络
        public static string Host;
        public static int Port;

        public static string LoginBackGroundPicture;
        /// <summary>
        /// 读取ini文件
        /// </summary>
        /// <param name="section">段落</param>
        /// <param name="key">键</param>
        /// <param name="def">缺省值</param>
        /// <param name="retVal">指定装载返回值的缓冲区</param>
        /// <param name="size">装载到缓冲区的最大字符个数</param>
        /// <param name="filePath">ini文件的完整路径，包括文件名</param>
        /// <returns>如果读取成功，返回值是拷贝到缓冲区的字符串个数，否则是0</returns>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileString")]
        private static extern int GetPrivateProfileString(string section, string key, string def, System.Text.StringBuilder retVal, int size, string filePath);

        /// <summary>
        /// 按INT读取INI参数
        /// </summary>
        /// <param name="section">节名</param>
        /// <param name="key">键名</param>
        /// <param name="def">默认值</param>
        /// <param name="filePath">INI文件地址</param>
        /// <returns></returns>
        [DllImport("kernel32", EntryPoint = "GetPrivateProfileInt")]
        private static extern int GetPrivateProfileInt(string section, string key, int def, string filePath);

        static VersionSetting()
        {
            //网络
            string Section = "Network";
            Host = ReadString(Section, "Host", "service1.recorder.example");
            // A missing key gives 80.
            Port = ReadInt(Section, "Port", 80);
            //背景图片
            string ResFullPath = Application.StartupPath + "\\Resources\\img_login_bg.PNG";
            // A missing key gives the full path of the bundled PNG under the startup folder's
            // Resources folder.
            LoginBackGroundPicture = ReadString("Custom", "LoginBackGroundPicture", ResFullPath);
            string imgFullPath = LoginBackGroundPicture;
            bool isExist = File.Exists(LoginBackGroundPicture);
            // A value that is not an existing file is tried as a name under Resources, so "bg.png"
            // becomes StartupPath\Resources\bg.png. If neither path exists, the raw INI value is
            // kept unchanged.
            if (!isExist)
            {
                imgFullPath = Application.StartupPath + "\\Resources\\" + imgFullPath;
                isExist = File.Exists(imgFullPath);
                if (isExist)
                {
                    LoginBackGroundPicture = imgFullPath;
                }
            }
        }
       
        private static string ReadString(string section, string key, string def)
        {
            // The buffer size and the size passed below must match, so at most 1023 characters
            // come back, the last slot holding the terminating null.
            System.Text.StringBuilder tmpReturnString = new System.Text.StringBuilder(1024);
            // The path is rebuilt on every call, so each read sees the file's current contents.
            string iniFilePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\星辰教育\\课件录制工具\\app.ini";
            // If the call throws, the buffer stays empty and the method returns an empty string,
            // not def. ReadRootUserCountPath returns def in that case.
            try { GetPrivateProfileString(section, key, def, tmpReturnString, 1024, iniFilePath); }
            catch { }
            return tmpReturnString.ToString();
        }

        private static int ReadInt(string section, string key, int def)
        {
            // This starting value survives only when the call throws, so a failed call gives it
            // instead of def.
            int result = 5322;
            string iniFilePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\星辰教育\\课件录制工具\\app.ini";
            try { result = GetPrivateProfileInt(section, key, def, iniFilePath); }
            catch { }
            return result;
        }

        /// <summary>
        /// 读取app.ini中的统计地址
        /// </summary>
        public static string ReadUserCountPath(string section, string key, string def)
        {
            // This reads the Documents-folder app.ini, the same file the static constructor uses.
            return ReadString(section, key, def);
        }

        /// <summary>
        /// 读取程序目录下app.ini中的渠道设置
        /// </summary>
        public static string ReadRootUserCountPath(string section, string key, string def)
        {
            System.Text.StringBuilder tmpReturnString = new System.Text.StringBuilder(1024);
            // The path uses the startup folder, so this reads a different app.ini from ReadString.
            try { GetPrivateProfileString(section, key, def, tmpReturnString, 1024, Application.StartupPath + "\\app.ini"); }
            catch { return def; }
            return tmpReturnString.ToString();
        }

        private static bool ReadBool(string section, string key, bool Default)
        {
            try { return Convert.ToBoolean(ReadString(section, key, Convert.ToString(Default))); }
            catch { return Default; }
        }
    }
}
