/*
 * Finalizes a recorded project. The video must sit as DemonstrateRegion.wmv next to the .prj file,
 * or null is returned. Unless a custom duration is set, Duration becomes the video length in whole
 * minutes, with a minimum of one. The project is then saved, and the method returns the history
 * entry whose path matches exactly, or a new ProjectInfo that it does not add to any list.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace CourseWareFactory
{
    /// <summary>
    /// 录制完成后的课件处理
    /// </summary>
    public partial class Global
    {
        /// <summary>
        /// 录制完成后按视频长度计算学时并保存课件，返回课件在历史列表中的信息；
        /// 课件或视频还没有时返回null
        /// </summary>
        public static ProjectInfo CalcuPrj(string prjFile, ref Project prj)
        {
            string video = Path.GetDirectoryName(prjFile) + "\\DemonstrateRegion.wmv";
            if (prj == null || !File.Exists(video))
            {
                return null;
            }
            if (!prj.HasSetCustomDuration)
            {
                // Integer division truncates the result. For example, 150000 ms gives 2, and 59000
                // ms gives 0, which then becomes 1.
                int minutes = CommonFun.GetVideoDuration(video) / 1000 / 60;
                prj.Duration = minutes < 1 ? 1 : minutes;
            }
            prj.UpdateTime = DateTime.Now;
            prj.Serialize(prjFile);

            ProjectList history = CommonFun.Binary_UnSerialize(Global.AppDataPath + "HistoryList.lst") as ProjectList;
            if (history != null)
            {
                foreach (KeyValuePair<DateTime, ProjectInfo> kv in history.projectlist)
                {
                    if (kv.Value.FullFileName == prjFile)
                    {
                        // The first history entry whose full path equals prjFile exactly is
                        // returned.
                        return kv.Value;
                    }
                }
            }
            ProjectInfo info = new ProjectInfo();
            info.Name = prj.ProjectName;
            info.FullFileName = prjFile;
            info.AccessTime = DateTime.Now;
            return info;
        }
    }
}
