using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace CourseWareFactory.Tests
{
    /// <summary>The tests that share the program's static state run one after another, with what a started program has beside it.</summary>
    [CollectionDefinition("Global")]
    public class GlobalCollection : ICollectionFixture<ProgramFolderFixture>
    {
    }

    /// <summary>
    /// What the program finds around it when started: template.xml beside Application.StartupPath
    /// (the test host's folder, not the test output), and its work folder under $HOME with the
    /// first-use guidance counted as shown, so no window leaves a cue timer that fires into a later
    /// test. What was there before, the history list with it, is put back afterwards.
    /// </summary>
    public class ProgramFolderFixture : IDisposable
    {
        readonly string template = Path.Combine(Application.StartupPath, "template.xml");
        readonly bool copiedTemplate;
        readonly Dictionary<string, byte[]> saved = new Dictionary<string, byte[]>();

        public ProgramFolderFixture()
        {
            if (!File.Exists(template))
            {
                File.Copy(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "template.xml"), template);
                copiedTemplate = true;
            }
            string data = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "lorvanix", "课件录制工具");
            Directory.CreateDirectory(data);
            foreach (string name in new[] { "cueCount.info", "cueLoadCount.info", "cueCountTitle.info", "HistoryList.lst" })
            {
                string file = Path.Combine(data, name);
                saved[file] = File.Exists(file) ? File.ReadAllBytes(file) : null;
                if (name.EndsWith(".info"))
                {
                    File.WriteAllText(file, "6");
                }
            }
        }

        public void Dispose()
        {
            if (copiedTemplate)
            {
                File.Delete(template);
            }
            foreach (KeyValuePair<string, byte[]> file in saved)
            {
                if (file.Value == null)
                {
                    File.Delete(file.Key);
                }
                else
                {
                    File.WriteAllBytes(file.Key, file.Value);
                }
            }
        }
    }
}
