using System;

namespace CourseWareFactory
{
    /// <summary>
    /// 系统配置项，二进制序列化到AppConfig.cfg（旧版本为XML的AppConfig.config）
    /// </summary>
    [Serializable]
    public class AppConfig
    {
        /// <summary>
        /// 历史记录数
        /// </summary>
        public int ProjectHistoryCount { get; set; }
        /// <summary>
        /// 已注册的COM组件版本
        /// </summary>
        public string CurrentRegisterComVersion { get; set; }
        /// <summary>
        /// 最近登录的用户名
        /// </summary>
        public string LatestLoginUserName { get; set; }
        /// <summary>
        /// 开始使用日期
        /// </summary>
        public string BeginUsedDate { get; set; }
        /// <summary>
        /// 最近使用时间
        /// </summary>
        public string LastUsedDate { get; set; }

        public AppConfig()
        {
            ProjectHistoryCount = 10;
        }

        /// <summary>
        /// 课件默认工作目录（以目录分隔符结尾）
        /// </summary>
        public string ProjectDefaultWorkPath
        {
            get { return Environment.GetFolderPath(Environment.SpecialFolder.Personal) + @"\lorvanix\课件录制工具\录制项目\"; }
        }

        public void SetLatestLoginUserName(string userName)
        {
            LatestLoginUserName = userName;
        }

        public void SetBeginUsedTime(DateTime date)
        {
            BeginUsedDate = date.ToString("yyyy-MM-dd");
        }

        public void SetLastUsedDate(DateTime date)
        {
            LastUsedDate = date.ToString("yyyy-MM-dd HH:mm:ss");
        }
    }

    /// <summary>
    /// 调试配置项，XML序列化到DebugConfig.cfg
    /// </summary>
    public class DebugConfig
    {
        /// <summary>
        /// 是否写日志
        /// </summary>
        public bool DebugFlag { get; set; }
    }
}
