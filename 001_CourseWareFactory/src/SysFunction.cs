/*
 * Checks at startup whether the machine's DirectX is new enough, then silently registers the
 * bundled filter files with regsvr32 once per stored registration version. A false result means
 * the DirectX check failed and the user was warned. Every other path returns true, including paths
 * where an exception was swallowed. The stored version in the shared application configuration is
 * the marker that stops registration from repeating on later starts.
 */
#region

using System;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Security.Principal;
using System.Windows.Forms;
using Microsoft.Win32;
using JaldeRel.Tools.CourseWareProxy;

#endregion

namespace CourseWareFactory
{
    internal class SysFunction
    {
        public static bool Init_Media()
        {
            // Zero means the version stayed unknown, and the check below lets that through; any
            // exception in this block is swallowed and the method goes on to registration.
            int dxValue = 0;
            //判断DirectX 版本
            try
            {
                OperatingSystem os = Environment.OSVersion;
                // Below major version 6 the DirectX version is read from the registry; from 6 on
                // it is inferred from the OS version alone.
                if (os.Version.Major < 6) //win XP
                {
                    using (RegistryKey directX =
                        Registry.LocalMachine.OpenSubKey(@"SOFTWARE\Microsoft\DirectX"))
                    {
                        string version = directX.GetValue("Version") as string;

                        if (!string.IsNullOrEmpty(version))
                        {
                            // Only the second dot-separated part is used: "4.09.00.0904" splits
                            // into four parts and "09" parses to 9, which passes, while a second
                            // part of "08" gives 8 and triggers the warning.
                            string[] directxMainV = version.Split('.');
                            if (directxMainV.Length > 1)
                            {
                                int parsed;
                                if (int.TryParse(directxMainV[1], out parsed))
                                {
                                    dxValue = parsed;
                                }
                            }
                        }
                    }
                }
                else
                {
                    // Major 6 with minor 0 gives 10; 6.1 and any later version give 11.
                    if (os.Version.Major > 6 || os.Version.Minor >= 1)
                    {
                        dxValue = 11;
                    }
                    else
                    {
                        dxValue = 10;
                    }
                }

                // Only a known value from 1 to 8 stops the start; 0 and 9 or more continue.
                if (dxValue > 0 && dxValue < 9)
                {
                    MessageBox.Show(
                        @"您当前机器安装的DirectX版本为Version " + dxValue.ToString() +
                        @"，本软件需要在DirectX 9及以上版本运行，请在您的机器中安装DirectX 9以上版本后再运行！", @"系统提示",
                        MessageBoxButtons.OK,
                        MessageBoxIcon.Warning);
                    return false;
                }
            }
            catch
            {
                // ignored
            }

            try
            {
                // Registration runs only when the stored version differs from this string; it is
                // saved after a run so later starts skip it.
                if (Global.AppConfig.CurrentRegisterComVersion != "V7.0.21.1")
                {
                    WindowsIdentity identity = WindowsIdentity.GetCurrent();
                    WindowsPrincipal principal = new WindowsPrincipal(identity);
                    bool elevated = principal.IsInRole(WindowsBuiltInRole.Administrator);
                    if (!elevated)
                    {
                        // regsvr32 needs administrator rights; the version stays unsaved so the
                        // registration is tried again on a start that has them.
                        return true;
                    }

                    Process pr = new Process();
                    //批量注册命令

                    var lstStr = new System.Collections.Generic.List<string>();

                    string filterPath = Application.StartupPath + "\\Redist\\Filters\\";
                    // Each /s command registers one filter without dialogs; the path is quoted so
                    // a startup folder containing spaces still works.
                    lstStr.Add("regsvr32 /s \"" + filterPath + "VisioForge_Screen_Capture.ax  \" ");
                    lstStr.Add("regsvr32 /s \"" + filterPath + "VisioForge_AsyncEx.ax  \" ");
                    lstStr.Add("regsvr32 /s \"" + filterPath + "VisioForge_Video_Resize.ax  \" ");
                    lstStr.Add("regsvr32 /s \"" + filterPath + "VisioForge_Video_Mixer.ax  \" ");
                    lstStr.Add("regsvr32 /s \"" + filterPath + "VisioForge_Video_Effects_Pro.ax  \" ");
                    lstStr.Add("regsvr32 /s \"" + filterPath + "VisioForge_Audio_Effects_4.ax  \" ");
                    lstStr.Add("regsvr32 /s \"" + filterPath + "VisioForge_Dump.ax  \" ");
                    lstStr.Add("regsvr32 /s \"" + filterPath + "VisioForge_YUV2RGB.ax  \" ");
                    lstStr.Add("regsvr32 /s \"" + filterPath + "VisioForge_WavDest.ax  \" ");
                    lstStr.Add("regsvr32 /s \"" + filterPath + "VisioForge_IP_HTTP_Source.ax  \" ");
                    lstStr.Add("regsvr32 /s \"" + filterPath + "VisioForge_MediaBridge_WPF_35.ax  \" ");
                    lstStr.Add("regsvr32 /s \"" + filterPath + "VisioForge_MediaBridge_WPF_40.ax  \" ");
                    lstStr.Add("regsvr32 /s \"" + filterPath + "VisioForge_RGB2YUV.ax  \" ");
                    lstStr.Add("regsvr32 /s \"" + filterPath + "Formats\\lame.ax \" ");
                    lstStr.Add("regsvr32 /s \"" + filterPath + "Formats\\Matroska\\splitter.ax \" ");
                    // UseShellExecute must be false for standard input to be redirected; one
                    // hidden cmd.exe receives every command instead of starting a process per
                    // file.
                    pr.StartInfo.FileName = "cmd.exe";
                    pr.StartInfo.UseShellExecute = false;
                    pr.StartInfo.RedirectStandardInput = true;
                    pr.StartInfo.RedirectStandardOutput = true;
                    pr.StartInfo.RedirectStandardError = true;
                    pr.StartInfo.CreateNoWindow = true;
                    pr.Start();
                    //批量执行
                    foreach (var str in lstStr)
                    {
                        pr.StandardInput.WriteLine(str);
                    }

                    //停止运行
                    pr.StandardInput.WriteLine("exit");
                    // The exit command written just above makes cmd.exe end after the queued
                    // commands, so this wait returns once all of them have run.
                    pr.WaitForExit();
                    //关闭命令行        
                    pr.Close();
                    //修改注册的com版本号
                    Global.AppConfig.CurrentRegisterComVersion = "V7.0.21.1";
                    // Reached only after cmd.exe exits; an exception before this leaves the old
                    // version saved, so registration is tried again on the next start.
                    Global.SaveAppConfig();
                }
            }
            catch (Exception)
            {
                //ignored
            }

            return true;
        }
    }
}
