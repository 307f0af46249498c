using System;
using System.Collections.Generic;
using System.IO;
using System.Security;
using System.Text;
using System.Windows.Forms;

namespace CourseWareFactory
{
    public static partial class CommonFun
    {
        #region 课件预览

        /// <summary>
        /// 在课件目录中生成预览页preview.htm（视频、头像、章节大纲、学习资料），
        /// 并从所选模板目录（程序目录\Resources\模板名\）复制页面所需的style、js、images目录；
        /// outPath为生成的页面
        /// </summary>
        public static bool General_Course(RecordModel model, ProjectInfo prjInfo, Project project, List<frmCourseMain.EntityItem> learningList, ref string outPath)
        {
            string folder = Path.GetDirectoryName(prjInfo.FullFileName);
            string modelPath = Application.StartupPath + "\\Resources\\" + model.ModelName + "\\";
            foreach (string sub in new string[] { "style", "js", "images" })
            {
                CopyFolderFiles(modelPath + sub, folder + "\\" + sub);
            }

            string name = SecurityElement.Escape(project.ProjectName);
            StringBuilder sb = new StringBuilder();
            sb.AppendLine("<!DOCTYPE html>");
            sb.AppendLine("<html>");
            sb.AppendLine("<head>");
            sb.AppendLine("<meta charset=\"utf-8\" />");
            sb.AppendLine("<title>" + name + "</title>");
            sb.AppendLine("<link rel=\"stylesheet\" type=\"text/css\" href=\"style/course.css\" />");
            sb.AppendLine("<script type=\"text/javascript\" src=\"js/course.js\"></script>");
            sb.AppendLine("</head>");
            sb.AppendLine("<body>");
            sb.AppendLine("<div id=\"title\">" + name + "</div>");
            sb.AppendLine("<div id=\"side\">");
            //头像，没有时用模板中的图片
            string head = File.Exists(folder + "\\data\\head.jpg") ? "data/head.jpg" : "images/head.png";
            sb.AppendLine("<div id=\"head\"><img src=\"" + head + "\" alt=\"\" /></div>");
            //章节大纲
            sb.AppendLine("<div id=\"outline\">");
            AppendChapters(sb, project.ItemList, folder);
            sb.AppendLine("</div>");
            sb.AppendLine("</div>");
            sb.AppendLine("<div id=\"main\">");
            sb.AppendLine("<video id=\"video\" src=\"DemonstrateRegion.wmv\" controls=\"controls\"></video>");
            //学习资料
            sb.AppendLine("<div id=\"materials\">");
            foreach (frmCourseMain.EntityItem entity in learningList)
            {
                if (entity.item == null)
                {
                    continue;
                }
                sb.AppendLine("<a href=\"data/" + Uri.EscapeDataString(entity.item.ItemName) + "\">" + SecurityElement.Escape(entity.item.ItemName) + "</a>");
            }
            sb.AppendLine("</div>");
            sb.AppendLine("</div>");
            sb.AppendLine("</body>");
            sb.AppendLine("</html>");

            outPath = folder + "\\preview.htm";
            File.WriteAllText(outPath, sb.ToString(), Encoding.UTF8);
            return true;
        }

        /// <summary>
        /// 章节及其子章节：标题、时间（时:分:秒）、缩略图；点击章节时视频跳到该时间点，未指定时间的章节不能点击
        /// </summary>
        private static void AppendChapters(StringBuilder sb, SortedList<int, PrjItem> list, string folder)
        {
            if (list == null || list.Count == 0)
            {
                return;
            }
            sb.AppendLine("<ul>");
            foreach (PrjItem item in list.Values)
            {
                string title = SecurityElement.Escape(item.title);
                if (item.time < 0)
                {
                    sb.Append("<li><span class=\"chapter\">" + title + "</span>");
                }
                else
                {
                    TimeSpan ts = TimeSpan.FromMilliseconds(item.time);
                    string img = string.Empty;
                    if (File.Exists(folder + "\\view\\" + item.time.ToString() + ".png"))
                    {
                        img = "<img src=\"view/" + item.time.ToString() + ".png\" alt=\"\" />";
                    }
                    sb.Append("<li><a class=\"chapter\" href=\"javascript:seek(" + item.time.ToString() + ")\">" + img + title + "</a>");
                    sb.Append(" <span class=\"time\">" + string.Format("{0}:{1:00}:{2:00}", (int)ts.TotalHours, ts.Minutes, ts.Seconds) + "</span>");
                }
                sb.AppendLine();
                AppendChapters(sb, item.ItemList, folder);
                sb.AppendLine("</li>");
            }
            sb.AppendLine("</ul>");
        }

        /// <summary>
        /// 把目录中的文件复制到另一目录（覆盖同名文件）
        /// </summary>
        private static void CopyFolderFiles(string from, string to)
        {
            Directory.CreateDirectory(to);
            foreach (FileInfo file in new DirectoryInfo(from).GetFiles())
            {
                file.CopyTo(to + "\\" + file.Name, true);
            }
        }
        #endregion
    }
}
