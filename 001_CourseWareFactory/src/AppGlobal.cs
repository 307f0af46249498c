using OceanSoft.ServiceCenter.Contracts;

namespace CourseWareFactory
{
    /// <summary>
    /// 登录状态
    /// </summary>
    public static class AppGlobal
    {
        /// <summary>
        /// 登录上下文，null为未登录
        /// </summary>
        public static UserContext MyContext { get; set; }
        /// <summary>
        /// 登录用户信息
        /// </summary>
        public static ScUserInfoView MyProfile { get; set; }
        /// <summary>
        /// 服务器地址（"host[:port]"），为空时使用app.ini中的设置
        /// </summary>
        public static string DynamicUrl { get; set; }
    }
}
