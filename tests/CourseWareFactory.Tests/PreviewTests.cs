/*
 * Checks that CommonFun.General_Course turns a two-chapter project, one learning file and the
 * three_header_dir_show_1 template into a preview.htm page in the project's folder. The
 * constructor makes a temp project folder with a data subfolder. When the template is missing from
 * the Resources folder beside Application.StartupPath, the constructor also copies it there from
 * the test output. Dispose removes the temp folder and whatever the constructor copied. The test
 * writes an empty video and an empty PDF, builds the project, runs the generator and then reads
 * back the page, its stylesheet and its script.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CourseWareFactory.Tests
{
    /// <summary>
    /// The course preview page (CommonFun.General_Course) built from a project folder and a template beside the program.
    /// </summary>
    public class PreviewTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test, so each run gets its own folder, which Dispose
        /// deletes.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "cwf-" + Guid.NewGuid().ToString("N"));
        readonly string copiedTemplate;

        public PreviewTests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "data"));
            // General_Course reads the template beside the program; under the test host that is not the test folder.
            string resources = Path.Combine(Application.StartupPath, "Resources");
            string template = Path.Combine(resources, "three_header_dir_show_1");
            if (!Directory.Exists(template))
            {
                // Remembers the highest folder this run creates, so Dispose deletes no more than
                // that: only the template folder when Resources already existed, otherwise the
                // whole Resources folder. The field stays null when the template was already in
                // place, and then Dispose deletes nothing there.
                copiedTemplate = Directory.Exists(resources) ? template : resources;
                string from = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Resources", "three_header_dir_show_1");
                foreach (string file in Directory.GetFiles(from, "*", SearchOption.AllDirectories))
                {
                    // Keeps each file's path relative to the source folder, so the same subfolders
                    // are rebuilt under the target before each copy.
                    string to = template + file.Substring(from.Length);
                    Directory.CreateDirectory(Path.GetDirectoryName(to));
                    File.Copy(file, to);
                }
            }
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
            if (copiedTemplate != null)
            {
                Directory.Delete(copiedTemplate, true);
            }
        }

        [Fact]
        public void PreviewNamesChaptersWithTimesPlaysVideoAndLinksMaterial()
        {
            // Empty files are enough here, because the asserts only check that the page refers to
            // them by name.
            File.WriteAllText(Path.Combine(dir, "DemonstrateRegion.wmv"), "");
            File.WriteAllText(Path.Combine(dir, "data", "notes.pdf"), "");
            Project prj = new Project { ProjectName = "预览课程" };
            PrjItem chapter = new PrjItem { title = "第一章", time = 5000 };
            chapter.Add_Item(new PrjItem { title = "第一节", time = 3725000 }, 1);
            prj.Add_Item(chapter, 1);
            prj.Add_Item(new PrjItem { title = "第二章", time = 65000 }, 2);
            List<frmCourseMain.EntityItem> learning = new List<frmCourseMain.EntityItem>();
            learning.Add(new frmCourseMain.EntityItem { item = new DataItem { ID = "1", ItemName = "notes.pdf", Path = "/src" } });
            RecordModel model = new RecordModel { ModelName = "three_header_dir_show_1", ModelType = PROJECTYPE.PPT_Three };
            // The project file sits in dir, and the asserts below expect the page, style and js
            // folders there too.
            ProjectInfo info = new ProjectInfo { Name = "预览课程", FullFileName = Path.Combine(dir, "预览课程.prj") };

            string page = string.Empty;
            Assert.True(CommonFun.General_Course(model, info, prj, learning, ref page));

            // Backslashes become slashes first, because Path.GetFileName on a non-Windows system
            // splits a path only at '/'.
            Assert.Equal("preview.htm", Path.GetFileName(page.Replace('\\', '/')));
            string html = File.ReadAllText(Path.Combine(dir, "preview.htm"));
            Assert.Contains("预览课程", html);
            Assert.Contains("第一章</a> <span class=\"time\">0:00:05</span>", html);
            // 3725000 ms is 3725 s: 3725 / 3600 gives 1 hour, and the remaining 125 s are 2
            // minutes 5 seconds, hence 1:02:05.
            Assert.Contains("第一节</a> <span class=\"time\">1:02:05</span>", html);
            Assert.Contains("第二章</a> <span class=\"time\">0:01:05</span>", html);
            Assert.Contains("seek(65000)", html);
            Assert.Contains("<video id=\"video\" src=\"DemonstrateRegion.wmv\"", html);
            Assert.Contains("<a href=\"data/notes.pdf\">notes.pdf</a>", html);
            Assert.True(File.Exists(Path.Combine(dir, "style", "course.css")));
            Assert.Contains("currentTime", File.ReadAllText(Path.Combine(dir, "js", "course.js")));
        }
    }
}
