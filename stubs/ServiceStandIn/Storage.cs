// Stands in for the course server: its storage, the folder given on the command line, where the
// services keep what they receive (profiles/, <configKey>/..., uploading/, the logs and data files).
using System;
using System.IO;
using System.Text;
using System.Xml.Serialization;

namespace ServiceStandIn
{
    class Storage
    {
        public readonly int Port;
        public readonly string Root;

        public Storage(int port, string root)
        {
            Port = port;
            Root = root;
        }

        /// <summary>The full path of a stored file; parts may hold '\' or '/' folders, null counts as empty.</summary>
        public string PathOf(params string[] parts)
        {
            string path = Root;
            foreach (string part in parts)
            {
                path = Path.Combine(path, (part ?? "").Replace('\\', '/').TrimStart('/'));
            }
            return path;
        }

        /// <summary>The address of a page served by the stand-in.</summary>
        public string PageUrl(string path)
        {
            return "http://127.0.0.1:" + Port + "/" + path;
        }

        /// <summary>A course's folder on the server, the one the client names in its uploads (cnu).</summary>
        public static string CourseFolder(string courseNO, string userID)
        {
            return "RecordingCourse\\" + courseNO + "_" + userID;
        }

        /// <summary>Where a file being uploaded in chunks grows until its last chunk.</summary>
        public string UploadingPath(string courseFolder, string fileName)
        {
            return PathOf("uploading", courseFolder, fileName);
        }

        /// <summary>Appends one chunk to a file being uploaded; returns its length so far.</summary>
        public long AppendChunk(string uploadingPath, Stream data)
        {
            lock (this)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(uploadingPath));
                using (FileStream file = new FileStream(uploadingPath, FileMode.Append, FileAccess.Write))
                {
                    data.CopyTo(file);
                    return file.Length;
                }
            }
        }

        /// <summary>Moves a completed upload to its place; returns that place relative to the storage.</summary>
        public string Complete(string uploadingPath, params string[] storedParts)
        {
            lock (this)
            {
                string stored = PathOf(storedParts);
                Directory.CreateDirectory(Path.GetDirectoryName(stored));
                if (File.Exists(stored))
                {
                    File.Delete(stored);
                }
                File.Move(uploadingPath, stored);
                return stored.Substring(Root.Length).TrimStart('/', '\\');
            }
        }

        public long LengthOf(string path)
        {
            return File.Exists(path) ? new FileInfo(path).Length : 0;
        }

        public T Load<T>(string path)
        {
            using (StreamReader reader = new StreamReader(path, Encoding.UTF8))
            {
                return (T)new XmlSerializer(typeof(T)).Deserialize(reader);
            }
        }

        public void Save(string path, object value)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (StreamWriter writer = new StreamWriter(path, false, new UTF8Encoding(false)))
            {
                new XmlSerializer(value.GetType()).Serialize(writer, value);
            }
        }

        /// <summary>Appends a dated line to a log file of the storage.</summary>
        public void Log(string fileName, string line)
        {
            lock (this)
            {
                File.AppendAllText(PathOf(fileName), DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + line + Environment.NewLine, Encoding.UTF8);
            }
        }
    }
}
