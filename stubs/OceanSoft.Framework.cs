// Stand-in for the maker's framework helper library (OceanSoft.Framework and OceanSoft.Framework.Win):
// only the helpers and members the program calls.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.IO;
using System.Runtime.Serialization;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using System.Xml.Serialization;

namespace OceanSoft.Framework
{
    public static class StringUtil
    {
        /// <summary>XML text (UTF-8 declaration) of the object, by XmlSerializer.</summary>
        public static string XmlSerialize(object obj)
        {
            XmlSerializer serializer = new XmlSerializer(obj.GetType());
            using (MemoryStream ms = new MemoryStream())
            {
                XmlWriterSettings settings = new XmlWriterSettings();
                settings.Encoding = new UTF8Encoding(false);
                settings.Indent = true;
                using (XmlWriter writer = XmlWriter.Create(ms, settings))
                {
                    serializer.Serialize(writer, obj);
                }
                return Encoding.UTF8.GetString(ms.ToArray());
            }
        }
    }

    public static class KeyUtil
    {
        public static string GetNewId()
        {
            return Guid.NewGuid().ToString();
        }
    }

    public static class EncryptionUtil
    {
        /// <summary>Base64 of the text's UTF-8 bytes.</summary>
        public static string Base64Encrypt(string text)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(text));
        }
    }

    public static class ImageUtil
    {
        /// <summary>
        /// A copy of the image sized to width x height; with keepRatio, it keeps its proportions
        /// and fits inside that box, and an image already inside it keeps its size.
        /// </summary>
        public static Bitmap ResizeImage(Image image, int width, int height, bool keepRatio)
        {
            int newWidth = width;
            int newHeight = height;
            if (keepRatio)
            {
                double scale = Math.Min(1.0, Math.Min((double)width / image.Width, (double)height / image.Height));
                newWidth = Math.Max(1, (int)Math.Round(image.Width * scale));
                newHeight = Math.Max(1, (int)Math.Round(image.Height * scale));
            }
            Bitmap bmp = new Bitmap(newWidth, newHeight);
            using (Graphics g = Graphics.FromImage(bmp))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, 0, 0, newWidth, newHeight);
            }
            return bmp;
        }
    }

    /// <summary>The detail of a FaultException&lt;FaultInfo&gt;: the message of the exception it wraps.</summary>
    [DataContract]
    public class FaultInfo
    {
        public FaultInfo(Exception ex)
        {
            Message = ex.Message;
        }

        [DataMember]
        public string Message { get; set; }
    }
}

namespace OceanSoft.Framework.Win
{
    public static class WinUtil
    {
        public static void ShowWarning(string msg)
        {
            MessageBox.Show(msg, "警告", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        public static void ShowError(string msg)
        {
            MessageBox.Show(msg, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        public static DialogResult ShowConfirm(string msg, string caption)
        {
            return MessageBox.Show(msg, caption, MessageBoxButtons.OKCancel, MessageBoxIcon.Question);
        }

        /// <summary>Opens the address in the browser (xdg-open off Windows); a failure is ignored.</summary>
        public static void OpenUrl(string url)
        {
            try
            {
                if (Environment.OSVersion.Platform == PlatformID.Unix)
                {
                    ProcessStartInfo psi = new ProcessStartInfo("xdg-open", url);
                    psi.UseShellExecute = false;
                    Process.Start(psi);
                }
                else
                {
                    Process.Start(url);
                }
            }
            catch
            {
            }
        }
    }

    public static class FileUtil
    {
        public static void FileCopy(string source, string dest)
        {
            File.Copy(source, dest, true);
        }

        public static void FileDelete(string path)
        {
            File.Delete(path);
        }
    }

    /// <summary>A BackgroundWorker that reports progress and can be cancelled.</summary>
    public class ThreadHandler : BackgroundWorker
    {
        public ThreadHandler()
        {
            WorkerReportsProgress = true;
            WorkerSupportsCancellation = true;
        }
    }

    /// <summary>The running workers by key, so that another caller can cancel one.</summary>
    public static class ThreadUtil
    {
        private static readonly Dictionary<string, BackgroundWorker> workers = new Dictionary<string, BackgroundWorker>();

        public static void Add(string key, BackgroundWorker worker)
        {
            lock (workers)
            {
                workers[key] = worker;
            }
        }

        public static void Remove(string key)
        {
            lock (workers)
            {
                workers.Remove(key);
            }
        }

        public static BackgroundWorker Get(string key)
        {
            lock (workers)
            {
                BackgroundWorker worker;
                workers.TryGetValue(key, out worker);
                return worker;
            }
        }
    }
}
