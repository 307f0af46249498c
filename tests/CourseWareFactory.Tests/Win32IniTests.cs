/*
 * Checks that VersionSetting takes Host and Port from app.ini in a fixed folder under the Personal
 * special folder. The test writes a known [Network] section and reads VersionSetting in a new
 * AppDomain. The values come back through SetData and GetData, and afterwards any earlier app.ini
 * is restored or the written one deleted.
 */
using System;
using System.IO;
using JaldeRel.Tools.CourseWareProxy;
using Xunit;

namespace CourseWareFactory.Tests
{
    public class Win32IniTests
    {
        // VersionSetting reads app.ini once, in its static constructor (through GetPrivateProfileString
        // and GetPrivateProfileInt of stubs/win32); a fresh AppDomain runs that constructor anew.
        static void ReadVersionSetting()
        {
            // DoCallBack runs this static method inside the new domain, so the values are stored
            // in that domain's data for the test to read with GetData.
            AppDomain.CurrentDomain.SetData("Host", VersionSetting.Host);
            AppDomain.CurrentDomain.SetData("Port", VersionSetting.Port);
        }

        [Fact]
        public void VersionSettingReadsHostAndPortFromAppIni()
        {
            string dir = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "星辰教育", "课件录制工具");
            string ini = Path.Combine(dir, "app.ini");
            // Any existing app.ini is kept in memory and written back in finally.
            byte[] backup = File.Exists(ini) ? File.ReadAllBytes(ini) : null;
            Directory.CreateDirectory(dir);
            File.WriteAllText(ini, "[Network]\r\nHost=127.0.0.1\r\nPort=5399\r\n");
            // The new domain resolves assemblies from the test output directory, where this
            // assembly and VersionSetting's assembly are found.
            var setup = new AppDomainSetup { ApplicationBase = Path.GetDirectoryName(typeof(Win32IniTests).Assembly.Location) };
            AppDomain domain = AppDomain.CreateDomain("app.ini", null, setup);
            try
            {
                domain.DoCallBack(ReadVersionSetting);
                Assert.Equal("127.0.0.1", domain.GetData("Host"));
                // The boxed value must be an int equal to 5399, so Port has to be read as a
                // number.
                Assert.Equal(5399, domain.GetData("Port"));
            }
            finally
            {
                // The domain is unloaded first, then app.ini is put back as it was.
                AppDomain.Unload(domain);
                if (backup == null)
                {
                    File.Delete(ini);
                }
                else
                {
                    File.WriteAllBytes(ini, backup);
                }
            }
        }
    }
}
