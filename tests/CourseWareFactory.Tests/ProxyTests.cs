/*
 * Tests the course, user, system and upload proxies against running services. The first test hosts
 * its own ICourseService on a free loopback port and checks that a call argument and a returned
 * FileCompare list cross the wire intact. The second test uses the shared fixture's services. It
 * checks that proxies built with false as the third argument keep their channel open through
 * several calls and close it only when disposed.
 */
using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Sockets;
using System.ServiceModel;
using JaldeRel.Tools.CourseWareProxy;
using OceanSoft.ServiceCenter.Contracts;
using OceanSoft.ServiceCenter.Contracts.Service;
using Xunit;

namespace CourseWareFactory.Tests
{
    public class ProxyTests : IClassFixture<ServiceStandInFixture>
    {
        readonly ServiceStandInFixture server;

        public ProxyTests(ServiceStandInFixture server)
        {
            this.server = server;
        }

        /// <summary>
        /// ServiceHost can be given a ready service object only when it runs in single-instance
        /// mode. That same object then serves every call, so the Files list the test fills is
        /// exactly what the client receives.
        /// </summary>
        [ServiceBehavior(InstanceContextMode = InstanceContextMode.Single)]
        class UploadedFilesService : ICourseService
        {
            public List<FileCompare> Files = new List<FileCompare>();
            public bool ServiceIsStart() { return true; }
            /// <summary>
            /// Echoing the course name lets the test see that the argument really reached the
            /// service.
            /// </summary>
            public string PublishRecordingCourseProfile(RCPublishInfo recordingCourse, UserContext context) { return "1|" + recordingCourse.CourseName; }
            public string GetRecordingCoursePreviewPageURL(string courseID, UserContext context) { return null; }
            public void ConvertRecordingCourse(string courseID, string courseNO, List<string> waitConvertFiles, UserContext context) { }
            public List<FileCompare> DownLoadXmlFiles(AttachmentConfigKey configKey, string definedFolderName, string xmlFileName, UserContext context) { return Files; }
            public void UploadSingleFile(AttachmentConfigKey configKey, string definedFolderName, string fileName, string fileContent, UserContext context) { }
            public string GetPageFullURLByUserName(string userName, string pageCode, UserContext context) { return null; }
            public List<ExamServiceView> GetExamServiceView(string examName, UserContext context) { return null; }
            public void ConvertRecordingCourseDocumentDatas(string courseID, string definedFolderName, List<string> documentDatas, UserContext context) { }
        }

        static int FreePort()
        {
            // Port 0 makes the system pick a free port. The listener is stopped right away so that
            // the service host can bind that port.
            var l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        [Fact]
        public void CourseProxyCarriesContractsBothWays()
        {
            var service = new UploadedFilesService();
            service.Files.Add(new FileCompare { FileID = "1", FileName = "DemonstrateRegion1.wmv", IsPublished = true, LastUploadDate = "2026-01-02" });
            string uri = "http://127.0.0.1:" + FreePort() + "/CourseService.svc";
            var host = new ServiceHost(service);
            host.AddServiceEndpoint(typeof(ICourseService), new BasicHttpBinding(), uri);
            host.Open();
            try
            {
                var proxy = new CourseProxy("Course_Http", uri, true);
                Assert.Equal("1|课程", proxy.PublishRecordingCourseProfile(new RCPublishInfo { CourseName = "课程" }, new UserContext { UserID = "u" }));
                // A second proxy is made for this call, so each call here gets its own proxy.
                var files = new CourseProxy("Course_Http", uri, true).DownLoadXmlFiles(AttachmentConfigKey.课件, "c1", "UploadedFiles.xml", new UserContext());
                Assert.Single(files);
                Assert.Equal("DemonstrateRegion1.wmv", files[0].FileName);
                Assert.True(files[0].IsPublished);
            }
            finally
            {
                host.Close();
            }
        }

        [Fact]
        public void ProxiesMadeWithoutAutoCloseCloseTheirChannelWhenDisposed()
        {
            var course = new CourseProxy("Course_Http", server.Address("CourseService.svc"), false);
            var user = new UserProxy("User_Http", server.Address("UserService.svc"), false);
            var system = new SystemProxy("System_Http", server.Address("SystemService.svc"), false);
            var upload = new UploadProxy("Upload_Http", server.Address("RecordingUploadService.svc"), false);
            using (course)
            using (user)
            using (system)
            using (upload)
            {
                Assert.True(course.ServiceIsStart());
                UserContext context = user.Login("proxy", "secret", null).Context;
                Assert.NotNull(system.GetMembershipScope("proxy", context));
                Assert.True(upload.ServiceIsStart());
                // The channel is still open after four calls, so none of the calls closed it.
                Assert.Equal(CommunicationState.Opened, course.State);
            }
            // Leaving the using blocks disposes all four proxies, and each one is then expected to
            // report Closed.
            Assert.Equal(CommunicationState.Closed, course.State);
            Assert.Equal(CommunicationState.Closed, user.State);
            Assert.Equal(CommunicationState.Closed, system.State);
            Assert.Equal(CommunicationState.Closed, upload.State);
        }
    }
}
