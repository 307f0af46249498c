using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CourseWareFactory.Tests
{
    /// <summary>
    /// Cutting the marked segments out of a project's demonstration video with the processing
    /// dialog: asfbin (its stand-in, beside the test output) cuts and joins the kept pieces, then
    /// the VideoEdit pass writes the result that the editor copies over DemonstrateRegion.wmv.
    /// </summary>
    [Collection("Global")]
    public class VideoCutTests : IDisposable
    {
        readonly string dir = Path.Combine(Path.GetTempPath(), "cwf-cut-" + Guid.NewGuid().ToString("N"));

        public VideoCutTests()
        {
            Directory.CreateDirectory(dir);
            Process ffmpeg = Process.Start(new ProcessStartInfo("ffmpeg", "-nostdin -loglevel error -f lavfi -i testsrc=duration=20:size=320x240:rate=10 -c:v wmv2 -f asf \"" + Path.Combine(dir, "DemonstrateRegion.wmv") + "\"") { UseShellExecute = false });
            ffmpeg.WaitForExit();
        }

        public void Dispose()
        {
            Global.ClipItemList.Clear();
            Global.EditCurrentVideoDuration = 0;
            Directory.Delete(dir, true);
        }

        static ClipItem Clip(int begin, int end)
        {
            ClipItem item = new ClipItem();
            item.Segment.BeginTime = begin;
            item.Segment.EndTime = end;
            return item;
        }

        [Fact]
        public void CuttingTwoSegmentsLeavesAVideoShorterByTheirLength()
        {
            Global.CurrentPrjInfo = new ProjectInfo { FullFileName = Path.Combine(dir, "cut.prj") };
            Global.CurrentProject = new Project { PrjType = PROJECTYPE.ScreenOnly, VideoWidth = 320, VideoHeight = 240 };
            Global.EditCurrentVideoDuration = CommonFun.GetVideoDuration(Path.Combine(dir, "DemonstrateRegion.wmv"));
            Global.ClipItemList.Clear();
            Global.ClipItemList.Add(Clip(12000, 15000));
            Global.ClipItemList.Add(Clip(2000, 6000));

            using (frmEditVideoProcess process = new frmEditVideoProcess())
            {
                Assert.Equal(DialogResult.OK, process.ShowDialog());
            }

            int cut = CommonFun.GetVideoDuration(Path.Combine(dir, "FullDemonstrateRegion1.wmv"));
            Assert.InRange(cut, 13000 - 300, 13000 + 300);
        }
    }
}
