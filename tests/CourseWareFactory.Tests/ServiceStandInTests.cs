using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using JaldeRel.Tools.CourseWareProxy;
using OceanSoft.Framework;
using OceanSoft.ServiceCenter.Contracts;
using Xunit;

namespace CourseWareFactory.Tests
{
    /// <summary>The course server stand-in (stubs/ServiceStandIn), started on a free loopback port with a temporary storage folder.</summary>
    public class ServiceStandInFixture : IDisposable
    {
        public readonly int Port;
        /// <summary>
        /// The folder passed to the server on its command line; tests look for files under it, and
        /// Dispose deletes it with everything in it.
        /// </summary>
        public readonly string Storage;
        readonly Process process;

        public ServiceStandInFixture()
        {
            // Binding to port 0 lets the operating system choose a free port; the listener is
            // stopped at once so the server process can bind that same port.
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            Port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            // Format "N" gives 32 hex digits without hyphens, so each fixture gets its own folder
            // name.
            Storage = Path.Combine(Path.GetTempPath(), "standin-" + Guid.NewGuid().ToString("N"));
            string exe = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "ServiceStandIn.exe");
            // The storage path is quoted because temporary paths can contain spaces.
            string arguments = Port + " \"" + Storage + "\"";
            // The type Mono.Runtime exists only under Mono, where the executable is run through
            // the mono launcher with its own path quoted; otherwise it is started directly.
            var start = Type.GetType("Mono.Runtime") != null
                ? new ProcessStartInfo("mono", "\"" + exe + "\" " + arguments)
                : new ProcessStartInfo(exe, arguments);
            // Redirecting standard output requires UseShellExecute to be false.
            start.UseShellExecute = false;
            start.RedirectStandardOutput = true;
            process = Process.Start(start);
            // Only the first output line is read. If it does not arrive within 60 seconds or
            // differs from the exact listening line for this port, the process is killed and the
            // fixture throws, so no test runs against a server that failed to start.
            var line = process.StandardOutput.ReadLineAsync();
            if (!line.Wait(60000) || line.Result != "ServiceStandIn listening on http://127.0.0.1:" + Port + "/")
            {
                process.Kill();
                throw new Exception("ServiceStandIn did not start");
            }
        }

        public string Address(string service)
        {
            return "http://127.0.0.1:" + Port + "/" + service;
        }

        public void Dispose()
        {
            // Waiting for exit before deleting lets the process let go of the storage folder
            // first.
            process.Kill();
            process.WaitForExit();
            process.Dispose();
            Directory.Delete(Storage, true);
        }
    }

    /// <summary>
    /// xUnit builds one fixture for the whole class and hands it to every test instance's
    /// constructor, so all tests share one server and one storage folder.
    /// </summary>
    public class ServiceStandInTests : IClassFixture<ServiceStandInFixture>
    {
        readonly ServiceStandInFixture server;

        public ServiceStandInTests(ServiceStandInFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// Each call builds a new proxy; nothing is kept between calls.
        /// </summary>
        CourseProxy Course()
        {
            return new CourseProxy("Course_Http", server.Address("CourseService.svc"), true);
        }

        UserContext SignIn(string userName)
        {
            // Only the Context is kept; every test signs in with the same password under its own
            // user name.
            return new UserProxy("User_Http", server.Address("UserService.svc"), true).Login(userName, "secret", null).Context;
        }

        [Fact]
        public void LoginAcceptsANameAndPasswordAndRefusesAnEmptyPassword()
        {
            var user = new UserProxy("User_Http", server.Address("UserService.svc"), true).Login("张老师", "secret", null);
            Assert.Equal("张老师", user.CnName);
            Assert.False(string.IsNullOrEmpty(user.OrgName));
            Assert.Equal(user.UserID, user.Context.UserID);
            Assert.Equal("张老师", user.Context.UserName);
            Assert.Equal(1, user.Context.OpAppScope);

            // ThrowsAny also accepts FaultException subclasses; the message must contain the word
            // for password.
            var refused = Assert.ThrowsAny<FaultException>(() => new UserProxy("User_Http", server.Address("UserService.svc"), true).Login("张老师", "", null));
            Assert.Contains("密码", refused.Message);
        }

        [Fact]
        public void PublishKeepsTheProfileAndTheUploadedFilesRecordRoundTrips()
        {
            var context = SignIn("publisher");
            var courseID = Guid.NewGuid().ToString();
            var course = new RCPublishInfo { CourseID = courseID, CourseNO = "P001", CourseName = "发布测试课程" };
            // The reply has the form status|message|courseID, here status 1 with the course ID
            // echoed back; the profile lands in storage as profiles/<CourseNO>.xml.
            Assert.Equal("1|发布成功|" + courseID, Course().PublishRecordingCourseProfile(course, context));
            Assert.True(File.Exists(Path.Combine(server.Storage, "profiles", "P001.xml")));
            // Another course under the same number gets the next free number (status 5).
            var other = new RCPublishInfo { CourseID = Guid.NewGuid().ToString(), CourseNO = "P001", CourseName = "另一门课程" };
            Assert.Equal("5|P001_2|" + other.CourseID, Course().PublishRecordingCourseProfile(other, context));

            // Before anything is uploaded, the record file reads back as an empty list.
            Assert.Empty(Course().DownLoadXmlFiles(AttachmentConfigKey.课件, "P001", "UploadedFiles.xml", context));
            var record = new List<FileCompare> { new FileCompare { FileID = "1", FileName = "DemonstrateRegion1.wmv", IsPublished = true, LastUploadDate = "2026-01-02 10:00:00" } };
            // The record goes up as serialized XML under the same course number and file name that
            // DownLoadXmlFiles then reads and parses.
            Course().UploadSingleFile(AttachmentConfigKey.课件, "P001", "UploadedFiles.xml", StringUtil.XmlSerialize(record), context);
            var files = Course().DownLoadXmlFiles(AttachmentConfigKey.课件, "P001", "UploadedFiles.xml", context);
            Assert.Single(files);
            Assert.Equal("DemonstrateRegion1.wmv", files[0].FileName);
            Assert.Equal("2026-01-02 10:00:00", files[0].LastUploadDate);

            Course().ConvertRecordingCourse(courseID, "P001", new List<string> { "DemonstrateRegion1.wmv" }, context);
            Assert.Contains("DemonstrateRegion1.wmv", File.ReadAllText(Path.Combine(server.Storage, "convert.log")));
            // UTF-8 is set so the Chinese course name decodes correctly; the page carries the name
            // HTML-encoded, so it is compared in that form.
            string preview = new WebClient { Encoding = System.Text.Encoding.UTF8 }.DownloadString(Course().GetRecordingCoursePreviewPageURL(courseID, context));
            Assert.Contains(WebUtility.HtmlEncode("发布测试课程"), preview);
            string page = Course().GetPageFullURLByUserName("", "to_cc_coursemydesign", context);
            // The page address is the server address plus page/ and the page key.
            Assert.Equal(server.Address("page/to_cc_coursemydesign"), page);
        }

        [Fact]
        public void ExamsAreListedAndFilteredByName()
        {
            var context = SignIn("examiner");
            var all = Course().GetExamServiceView("", context);
            Assert.Equal(2, all.Count);
            var some = Course().GetExamServiceView(all[1].ExamName.Substring(0, 4), context);
            Assert.Single(some);
            Assert.Equal(all[1].ExamID, some[0].ExamID);
        }

        [Fact]
        public void MembershipScopeIsTheScopeTheSignInGives()
        {
            var context = SignIn("member");
            var scope = new SystemProxy("System_Http", server.Address("SystemService.svc"), true).GetMembershipScope("member", context);
            Assert.Equal("member", scope.UserName);
            // The scope repeats the user name and holds a one-item list equal to the OpAppScope
            // the sign-in gave.
            Assert.Equal(new List<int> { context.OpAppScope }, scope.OpAppScopes);
        }

        [Fact]
        public void CancelUploadDropsThePartialFile()
        {
            var context = SignIn("uploader");
            // FirstChunk without LastChunk leaves a partial file of 1000 zero bytes, which
            // GetFileSize reports; after CancelUpload it reports 0.
            var file = new FileUploadMessage { FileName = "DemonstrateRegion1.wmv", DefinedFolderName = "U001", FirstChunk = true, LastChunk = false, FileData = new byte[1000] };
            string configKey = AttachmentConfigKey.课件.ToString();
            new UploadProxy("Upload_Http", server.Address("RecordingUploadService.svc"), true).UploadFile(configKey, file, context);
            Assert.Equal(1000, new UploadProxy("Upload_Http", server.Address("RecordingUploadService.svc"), true).GetFileSize(configKey, file, context));
            new UploadProxy("Upload_Http", server.Address("RecordingUploadService.svc"), true).CancelUpload(configKey, file, context);
            Assert.Equal(0, new UploadProxy("Upload_Http", server.Address("RecordingUploadService.svc"), true).GetFileSize(configKey, file, context));
        }
    }
}
