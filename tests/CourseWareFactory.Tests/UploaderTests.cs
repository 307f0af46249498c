/*
 * Uploads a 300000-byte random file to the fixture's server through HttpWebRequestUploader, in two
 * chunks. A login through UserProxy supplies the user context that goes into every CheckFile and
 * StartUpload call. CheckFile reports how many bytes the server already holds, and the second
 * chunk starts from that offset. The stored file under the fixture's storage directory is then
 * compared byte for byte with the source. Last, the uploader is aimed at a port with no listener,
 * and the upload must throw. AppGlobal.DynamicUrl is static, so the finally block resets it to
 * null and deletes the temporary file.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using JaldeRel.Tools.CourseWareProxy;
using OceanSoft.ServiceCenter.Contracts;
using Xunit;

namespace CourseWareFactory.Tests
{
    /// <summary>
    /// xUnit builds one ServiceStandInFixture and shares it with every test in this class, so its
    /// Port, Storage and Address stay fixed while the class runs.
    /// </summary>
    public class UploaderTests : IClassFixture<ServiceStandInFixture>
    {
        readonly ServiceStandInFixture server;

        public UploaderTests(ServiceStandInFixture server)
        {
            this.server = server;
        }

        [Fact]
        public void AFileSentInChunksArrivesWhole()
        {
            // UserID from this context names the upload folder, and the stored path below must use
            // the same value.
            var context = new UserProxy("User_Http", server.Address("UserService.svc"), true).Login("uploader", "secret", null).Context;
            // The uploader is constructed without an address, so DynamicUrl is the only thing that
            // points it at the fixture; the failure case below changes nothing else.
            AppGlobal.DynamicUrl = "127.0.0.1:" + server.Port;
            string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".wmv");
            byte[] data = new byte[300000];
            // Seed 1 gives the same bytes on every run, so a mismatch can be reproduced.
            new Random(1).NextBytes(data);
            File.WriteAllBytes(path, data);
            try
            {
                // As UploadController.UploadFile drives it: the course folder, then chunks from the
                // offset the server reports, the last one flagged.
                var uploader = new HttpWebRequestUploader();
                uploader.CnuFolderName = "RecordingCourse\\C001_" + context.UserID;
                uploader.FolderRelativePath = "";
                var file = new FileUploadMessage { DefinedFolderName = "C001", FilePath = path, FileName = Path.GetFileName(path) };
                string configKey = AttachmentConfigKey.课件.ToString();
                Assert.True(uploader.CheckNetwork());
                // Nothing has been sent for this file yet, so the reported offset must be 0.
                Assert.Equal(0, uploader.CheckFile(configKey, file, context));
                file.FirstChunk = true;
                file.FileData = data.Take(100000).ToArray();
                uploader.StartUpload(configKey, file, context);
                int offset = uploader.CheckFile(configKey, file, context);
                // The first chunk held data[0..99999], so the server reports 100000; the second
                // chunk is then the remaining 300000 - 100000 = 200000 bytes.
                Assert.Equal(100000, offset);
                file.FirstChunk = false;
                file.LastChunk = true;
                file.FileData = data.Skip(offset).ToArray();
                uploader.StartUpload(configKey, file, context);

                // The stored path is the storage root, then the config key's name, then
                // CnuFolderName split at its backslash, then the file name.
                string stored = Path.Combine(server.Storage, "课件", "RecordingCourse", "C001_" + context.UserID, file.FileName);
                Assert.Equal(data, File.ReadAllBytes(stored));
                // Once the LastChunk upload is done, CheckFile is expected to report 0 again for
                // the same file.
                Assert.Equal(0, uploader.CheckFile(configKey, file, context));

                // A chunk the server cannot take is reported to the caller, not sent again.
                var listener = new TcpListener(IPAddress.Loopback, 0);
                // Binding to port 0 takes a free port from the OS, and stopping at once leaves a
                // port where connections are refused.
                listener.Start();
                AppGlobal.DynamicUrl = "127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port;
                listener.Stop();
                // A fresh uploader is used, and ThrowsAny accepts an exception of any type.
                Assert.ThrowsAny<Exception>(() => new HttpWebRequestUploader().StartUpload(configKey, file, context));
            }
            finally
            {
                AppGlobal.DynamicUrl = null;
                File.Delete(path);
            }
        }
    }
}
