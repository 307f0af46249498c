// Stands in for the course server's plain HTTP parts, on the port of the WCF services:
// - /Services/RcUploadFiles.ashx, the chunk upload of HttpWebRequestUploader: op=-1 answers that the
//   server is there; op=1 (fn, cnu) answers the length received so far of a file; op=2 (fn, first,
//   last, cfk, dfn, cnu, and on the last chunk tkn, frp) appends the request body, and the last chunk
//   moves the file to <storage>/<cfk>/<cnu, or dfn when empty>/<frp>/<fn>. The names come Base64
//   (UTF-8) encoded.
// - /preview/<courseID> and /page/<pageCode>: the pages whose addresses CourseService gives.
// - /UpdateHistory.txt: the update log (GB2312 text, as the client reads it), from
//   <storage>/UpdateHistory.txt, written with a short default text when missing.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using OceanSoft.ServiceCenter.Contracts;

namespace ServiceStandIn
{
    class PlainPages
    {
        readonly Storage storage;

        public PlainPages(Storage storage)
        {
            this.storage = storage;
        }

        public void Handle(HttpListenerContext context)
        {
            try
            {
                string path = context.Request.Url.AbsolutePath;
                if (path.Equals("/Services/RcUploadFiles.ashx", StringComparison.OrdinalIgnoreCase))
                {
                    Answer(context, 200, "text/plain", Encoding.UTF8.GetBytes(Upload(context.Request)));
                }
                else if (path.Equals("/UpdateHistory.txt", StringComparison.OrdinalIgnoreCase))
                {
                    Answer(context, 200, "text/plain; charset=gb2312", UpdateHistory());
                }
                else if (path.StartsWith("/preview/"))
                {
                    Answer(context, 200, "text/html; charset=utf-8", Encoding.UTF8.GetBytes(Preview(Uri.UnescapeDataString(path.Substring("/preview/".Length)))));
                }
                else if (path.StartsWith("/page/"))
                {
                    Answer(context, 200, "text/html; charset=utf-8", Encoding.UTF8.GetBytes(Page(Uri.UnescapeDataString(path.Substring("/page/".Length)))));
                }
                else
                {
                    Answer(context, 404, "text/plain", Encoding.UTF8.GetBytes("Not found"));
                }
            }
            catch (Exception ex)
            {
                Console.Error.WriteLine(ex);
                try
                {
                    Answer(context, 500, "text/plain", Encoding.UTF8.GetBytes(ex.Message));
                }
                catch (ObjectDisposedException)
                {
                    // Already answered (Mono answers a body without a length itself).
                }
            }
        }

        static void Answer(HttpListenerContext context, int status, string contentType, byte[] body)
        {
            context.Response.StatusCode = status;
            context.Response.ContentType = contentType;
            context.Response.ContentLength64 = body.Length;
            context.Response.OutputStream.Write(body, 0, body.Length);
            context.Response.Close();
        }

        string Upload(HttpListenerRequest request)
        {
            Dictionary<string, string> query = Query(request.RawUrl);
            string op;
            query.TryGetValue("op", out op);
            if (op == "-1")
            {
                return "1";
            }
            string fileName = Decode(query, "fn");
            string courseFolder = Decode(query, "cnu");
            string uploadingPath = storage.UploadingPath(courseFolder, fileName);
            if (op == "1")
            {
                return storage.LengthOf(uploadingPath).ToString();
            }
            if (op == "2")
            {
                long length = storage.AppendChunk(uploadingPath, request.InputStream);
                string last;
                query.TryGetValue("last", out last);
                if (!"true".Equals(last, StringComparison.OrdinalIgnoreCase))
                {
                    return length.ToString();
                }
                string folder = courseFolder != "" ? courseFolder : Decode(query, "dfn");
                return storage.Complete(uploadingPath, Decode(query, "cfk"), folder, Decode(query, "frp"), fileName);
            }
            throw new ArgumentException("op=" + op);
        }

        /// <summary>The query of the raw URL: values unescaped, a '+' kept as it is (Base64 uses it).</summary>
        static Dictionary<string, string> Query(string rawUrl)
        {
            Dictionary<string, string> query = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
            int start = rawUrl.IndexOf('?');
            if (start > -1)
            {
                foreach (string pair in rawUrl.Substring(start + 1).Split('&'))
                {
                    int eq = pair.IndexOf('=');
                    if (eq > 0)
                    {
                        query[pair.Substring(0, eq)] = Uri.UnescapeDataString(pair.Substring(eq + 1));
                    }
                }
            }
            return query;
        }

        static string Decode(Dictionary<string, string> query, string key)
        {
            string value;
            if (!query.TryGetValue(key, out value) || value == "")
            {
                return "";
            }
            return Encoding.UTF8.GetString(Convert.FromBase64String(value));
        }

        byte[] UpdateHistory()
        {
            string path = storage.PathOf("UpdateHistory.txt");
            lock (storage)
            {
                if (!File.Exists(path))
                {
                    File.WriteAllText(path,
                        "课件录制工具 更新日志\r\n" +
                        "\r\n" +
                        "1.0\r\n" +
                        "  录制屏幕或导入视频生成课件；时间轴上标记章节；剪辑视频、添加水印；\r\n" +
                        "  以网页预览课件，并上传到课程服务器。\r\n",
                        Encoding.GetEncoding("GB2312"));
                }
            }
            return File.ReadAllBytes(path);
        }

        string Preview(string courseID)
        {
            RCPublishInfo course = CourseService.Profiles(storage).Find(profile => profile.CourseID == courseID);
            if (course == null)
            {
                return Html("课件预览", "<p>没有找到课件 " + WebUtility.HtmlEncode(courseID) + "。</p>");
            }
            return Html(course.CourseName,
                "<p>课程编号：" + WebUtility.HtmlEncode(course.CourseNO) + "</p>" +
                "<p>讲师：" + WebUtility.HtmlEncode(course.TeacherName) + "</p>" +
                "<p>" + WebUtility.HtmlEncode(course.Summary) + "</p>");
        }

        string Page(string pageCode)
        {
            StringBuilder list = new StringBuilder("<ul>");
            foreach (RCPublishInfo course in CourseService.Profiles(storage))
            {
                list.Append("<li><a href=\"/preview/" + Uri.EscapeDataString(course.CourseID) + "\">" + WebUtility.HtmlEncode(course.CourseName) + "</a> (" + WebUtility.HtmlEncode(course.CourseNO) + ")</li>");
            }
            list.Append("</ul>");
            return Html("我的课程 - " + pageCode, list.ToString());
        }

        static string Html(string title, string body)
        {
            string encoded = WebUtility.HtmlEncode(title);
            return "<!DOCTYPE html><html><head><meta charset=\"utf-8\"><title>" + encoded + "</title></head><body><h1>" + encoded + "</h1>" + body + "</body></html>";
        }
    }
}
