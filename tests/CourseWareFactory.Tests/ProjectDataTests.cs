/*
 * Tests the project file round trip, the binary history list and its panel, saving and reloading
 * settings, the helpers that pick files and videos to upload, and frame capture from a video. The
 * class is in the "Global" collection, so it never runs alongside other tests that change Global's
 * static fields. The constructor uses reflection to point Global's private appDataPath at a fresh
 * temp folder and to clear appconfig. Dispose sets appDataPath back to an empty string, clears
 * appconfig again and deletes the folder. The frame capture test starts ffmpeg, so that program
 * must be on the PATH.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using OceanSoft.ServiceCenter.Contracts;
using Xunit;

namespace CourseWareFactory.Tests
{
    /// <summary>
    /// The project file, the history list, the settings, the upload helpers and frame capture.
    /// Global's data folder is pointed at a temp folder, so nothing under $HOME is touched.
    /// </summary>
    [Collection("Global")]
    public class ProjectDataTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "cwf-" + Guid.NewGuid().ToString("N"));

        public ProjectDataTests()
        {
            Directory.CreateDirectory(dir);
            // The trailing separator matters because callers append file names directly, as in
            // Global.AppDataPath + "HistoryList.lst".
            SetGlobal("appDataPath", dir + Path.DirectorySeparatorChar);
            // Clearing the cached settings makes the next Global.AppConfig access start over from
            // the temp folder, not from whatever an earlier test left behind.
            SetGlobal("appconfig", null);
        }

        public void Dispose()
        {
            SetGlobal("appDataPath", "");
            SetGlobal("appconfig", null);
            Directory.Delete(dir, true);
        }

        static void SetGlobal(string field, object value)
        {
            // GetField returns null when no such private static field exists, so a renamed field
            // shows up here as a NullReferenceException.
            typeof(Global).GetField(field, BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, value);
        }

        static PrjItem Item(string title, int time)
        {
            return new PrjItem { title = title, time = time };
        }

        [Fact]
        public void ProjectSavedAndLoadedKeepsChaptersTimesAndLists()
        {
            Project prj = new Project { ProjectName = "课程", ProjectCode = "C001", PrjType = PROJECTYPE.ScreenOnly, Duration = 3, UploadTime = new DateTime(2024, 1, 2) };
            PrjItem chapter = Item("第一章", 1000);
            chapter.Add_Item(Item("第一节", 1500), 1);
            // A time of -1 is kept in the data, and the asserts check that it survives the round
            // trip unchanged.
            chapter.Add_Item(Item("第二节", -1), 2);
            prj.Add_Item(chapter, 1);
            prj.Add_Item(Item("第二章", -1), 2);
            prj.CourseFilesList.Add(1, new DataItem { ID = "f", ItemName = "a.pdf", Path = "/src" });
            prj.CourseTestingList.Add(1, new DataItem { ID = "t", ItemName = "测验" });
            string file = Path.Combine(dir, "课程.prj");
            prj.Serialize(file);

            Project loaded = Project.UnSerialize(file);

            Assert.Equal(prj.PrjGuid, loaded.PrjGuid);
            Assert.Equal("C001", loaded.ProjectCode);
            Assert.Equal(PROJECTYPE.ScreenOnly, loaded.PrjType);
            Assert.Equal(new DateTime(2024, 1, 2), loaded.UploadTime);
            // The chapters come back in the order of the keys 1 and 2 that were given to Add_Item.
            Assert.Equal(new[] { "第一章", "第二章" }, loaded.ItemList.Values.Select(i => i.title));
            Assert.Equal(new[] { 1500, -1 }, loaded.ItemList[1].ItemList.Values.Select(i => i.time));
            Assert.Equal(-1, loaded.ItemList[2].time);
            Assert.Equal("a.pdf", loaded.CourseFilesList[1].ItemName);
            Assert.Equal("测验", loaded.CourseTestingList[1].ItemName);

            // A file that is not a project makes UnSerialize return null instead of throwing.
            File.WriteAllText(file, "not a project");
            Assert.Null(Project.UnSerialize(file));
        }

        [Fact]
        public void HistoryListSurvivesRestartAndShowsTheNewestEntries()
        {
            string lst = Global.AppDataPath + "HistoryList.lst";
            ProjectList list = new ProjectList();
            for (int i = 1; i <= 4; i++)
            {
                ProjectInfo info = new ProjectInfo { Name = "课程" + i, FullFileName = Path.Combine(dir, i + ".prj"), AccessTime = new DateTime(2024, 1, i) };
                // Entries are keyed by AccessTime, here the 1st to the 4th of a month, and the
                // list comes back oldest first.
                list.projectlist.Add(info.AccessTime, info);
            }
            CommonFun.Binary_Serialize(lst, list);

            ProjectList loaded = CommonFun.Binary_UnSerialize(lst) as ProjectList;
            Assert.Equal(new[] { "课程1", "课程2", "课程3", "课程4" }, loaded.projectlist.Values.Select(p => p.Name));

            // With a limit of 2, the panel shows only the two newest entries, newest first: 课程4,
            // then 课程3. Each panel child's first control carries the ProjectInfo in its Tag.
            Global.AppConfig.ProjectHistoryCount = 2;
            System.Windows.Forms.Panel pnl = new System.Windows.Forms.Panel { Width = 746 };
            CommonFun.General_HistoryUI(loaded, ref pnl, new System.Windows.Forms.ToolTip(), null, null, null);
            Assert.Equal(new[] { "课程4", "课程3" }, pnl.Controls.Cast<System.Windows.Forms.Control>().Select(c => ((ProjectInfo)c.Controls[0].Tag).Name));

            // ClearHistory also rewrites the file, which is why the check reads the file again
            // rather than the object in memory.
            CommonFun.ClearHistory(ref loaded);
            Assert.Empty(((ProjectList)CommonFun.Binary_UnSerialize(lst)).projectlist);
        }

        [Fact]
        public void SettingsSurviveRestart()
        {
            Global.AppConfig.ProjectHistoryCount = 7;
            Global.AppConfig.CurrentRegisterComVersion = "V7.0.21.1";
            Global.AppConfig.SetLatestLoginUserName("teacher");
            Global.SaveAppConfig();
            // Clearing the field forces the next access to read back the file that SaveAppConfig
            // just wrote.
            SetGlobal("appconfig", null);

            Assert.Equal(7, Global.AppConfig.ProjectHistoryCount);
            Assert.Equal("V7.0.21.1", Global.AppConfig.CurrentRegisterComVersion);
            Assert.Equal("teacher", Global.AppConfig.LatestLoginUserName);
            // The test never sets this path, yet the loaded default is expected to end in a
            // backslash.
            Assert.EndsWith("\\", Global.AppConfig.ProjectDefaultWorkPath);
        }

        [Fact]
        public void UploadHelpersGiveOutlineFilesAndVideosToConvert()
        {
            SortedList<int, PrjItem> items = new SortedList<int, PrjItem>();
            items.Add(1, Item("第一章", 1000));
            items[1].Add_Item(Item("第一节", 2000), 1);
            // GetOutline returns XML text in which Item elements nest like the chapters and carry
            // title and time as attributes.
            XElement outline = XElement.Parse(CourseUtil.GetOutline(items));
            XElement chapter = outline.Elements("Item").Single();
            Assert.Equal("第一章", (string)chapter.Attribute("title"));
            Assert.Equal(2000, (int)chapter.Elements("Item").Single().Attribute("time"));

            string prjDir = dir + "\\";
            Directory.CreateDirectory(Path.Combine(dir, "view"));
            Directory.CreateDirectory(Path.Combine(dir, "data"));
            foreach (string f in new[] { "view/header.png", "view/1000.png", "data/head.jpg", "data/a.pdf" })
            {
                File.WriteAllText(Path.Combine(dir, f), f);
            }
            // The server entry names view\1000.png with the file's current write time, so that
            // file counts as already uploaded and is left out. The other three files are returned.
            List<FileCompare> server = new List<FileCompare> { new FileCompare { FileName = "view\\1000.png", LastUploadDate = File.GetLastWriteTime(Path.Combine(dir, "view/1000.png")).ToString() } };
            List<string> docs;
            // Only data/a.pdf goes to docs, with a forward slash; head.jpg in the same folder is
            // returned as a file but not listed as a document.
            List<string> files = AppUtil.GetChildFiles(prjDir, out docs, server);
            Assert.Equal(new[] { "data\\a.pdf", "data\\head.jpg", "view\\header.png" }, files.Select(f => f.Substring(prjDir.Length)).OrderBy(f => f));
            Assert.Equal(new[] { "data/a.pdf" }, docs);
            // With no server list, every one of the four files is returned.
            Assert.Equal(4, AppUtil.GetChildFiles(prjDir, out docs, null).Count);

            List<string> videos = new List<string> { "DemonstrateRegion1.wmv" };
            List<FileCompare> uploaded = new List<FileCompare> { new FileCompare { FileName = "DemonstrateRegion1.wmv" } };
            // The already uploaded video is dropped when the flag is false, kept when it is true,
            // and kept when there is no uploaded list.
            Assert.Empty(AppUtil.DealWaitConvertVideo(videos, uploaded, false));
            Assert.Equal(videos, AppUtil.DealWaitConvertVideo(videos, uploaded, true));
            Assert.Equal(videos, AppUtil.DealWaitConvertVideo(videos, null, false));
        }

        [Fact]
        public void CatchVideoPhotoWritesAnImageOfTheAskedSize()
        {
            string video = Path.Combine(dir, "DemonstrateRegion.wmv");
            // Makes a 2 s, 640x480 test clip at 10 frames per second. WaitForExit makes sure the
            // file is complete before it is captured.
            Process.Start(new ProcessStartInfo("ffmpeg", "-nostdin -loglevel error -f lavfi -i testsrc=duration=2:size=640x480:rate=10 -c:v wmv2 \"" + video + "\"") { UseShellExecute = false }).WaitForExit();

            // The view folder is not created beforehand, and the path uses backslashes as the
            // program's own paths do.
            string image = dir + "\\view\\1000.png";
            CommonFun.CatchVideoPhoto(video, image, 1, 320, 240);

            // Disposing the image releases the file before Dispose deletes the folder.
            using (Image img = CommonFun.GetImageFromFile(image))
            {
                Assert.Equal(new Size(320, 240), img.Size);
            }
            // The duration is in milliseconds, and integer division keeps whole seconds, so
            // anything from 2000 to 2999 passes.
            Assert.Equal(2, CommonFun.GetVideoDuration(video) / 1000);
        }
    }
}
