/*
 * Builds client proxies for the user, course, system and recording-upload services, each aimed at
 * an .svc endpoint over HTTP and given a fixed name string as its first argument. Each
 * parameterless overload passes autoClose as true. The user proxy address comes only from the
 * VersionSetting host and port. The other three prefer AppGlobal.DynamicUrl and fall back to
 * VersionSetting when it is null or empty.
 */
using CourseWareFactory;
namespace JaldeRel.Tools.CourseWareProxy
{
    public class ProxyUtil
    {
        /// <summary>
        /// 获取关闭通道UserProxy
        /// </summary>
        /// <returns></returns>
        public static UserProxy GetUserProxy()
        {
            return GetUserProxy(true);
        }
        /// <summary>
        /// 获取UserProxy
        /// </summary>
        /// <param name="autoClose"></param>
        /// <returns></returns>
        public static UserProxy GetUserProxy(bool autoClose)
        {
            // Every call builds a new proxy and nothing is cached, so each caller owns the
            // instance it gets.
            string uri = "http://" + VersionSetting.Host + ":" + VersionSetting.Port + "/UserService.svc";
            UserProxy proxy = new UserProxy("User_Http", uri, autoClose);
            return proxy;
        }


        /// <summary>
        /// 获取关闭通道CourseProxy
        /// </summary>
        /// <returns></returns>
        public static CourseProxy GetCourseProxy()
        {
            return GetCourseProxy(true);
        }
        /// <summary>
        /// 获取CourseProxy
        /// </summary>
        /// <param name="autoClose"></param>
        /// <returns></returns>
        public static CourseProxy GetCourseProxy(bool autoClose)
        {
            // DynamicUrl is read on every call, so a change applies to the next proxy built,
            // unlike the per-instance cached UploadUri in HttpWebRequestUploader.
            string hostUrl = CourseWareFactory.AppGlobal.DynamicUrl;
            if (string.IsNullOrEmpty(hostUrl))
            {
                hostUrl = VersionSetting.Host + ":" + VersionSetting.Port;
            }

            string uri = "http://" + hostUrl + "/CourseService.svc";
            CourseProxy proxy = new CourseProxy("Course_Http", uri, autoClose);
            return proxy;
        }


        /// <summary>
        /// 获取关闭通道SystemProxy
        /// </summary>
        /// <returns></returns>
        public static SystemProxy GetSystemProxy()
        {
            return GetSystemProxy(true);
        }
        /// <summary>
        /// 获取SystemProxy
        /// </summary>
        /// <param name="autoClose"></param>
        /// <returns></returns>
        public static SystemProxy GetSystemProxy(bool autoClose)
        {
            // Host selection matches GetCourseProxy; only the service path and the name string
            // differ.
            string hostUrl = CourseWareFactory.AppGlobal.DynamicUrl;
            if (string.IsNullOrEmpty(hostUrl))
            {
                hostUrl = VersionSetting.Host + ":" + VersionSetting.Port;
            }

            string uri = "http://" + hostUrl + "/SystemService.svc";
            SystemProxy proxy = new SystemProxy("System_Http", uri, autoClose);
            return proxy;
        }


        /// <summary>
        /// 获取关闭通道UploadProxy
        /// </summary>
        /// <returns></returns>
        public static UploadProxy GetUploadProxy()
        {
            return GetUploadProxy(true);
        }
        /// <summary>
        /// 获取UploadProxy
        /// </summary>
        /// <param name="autoClose"></param>
        /// <returns></returns>
        public static UploadProxy GetUploadProxy(bool autoClose)
        {
            // Same host selection again, here for the RecordingUploadService endpoint.
            string hostUrl = CourseWareFactory.AppGlobal.DynamicUrl;
            if (string.IsNullOrEmpty(hostUrl))
            {
                hostUrl = VersionSetting.Host + ":" + VersionSetting.Port;
            }

            string uri = "http://" + hostUrl + "/RecordingUploadService.svc";
            UploadProxy proxy = new UploadProxy("Upload_Http", uri, autoClose);
            return proxy;
        }
    }
}
