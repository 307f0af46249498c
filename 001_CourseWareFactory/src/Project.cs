/*
 * Holds a whole course-ware project: its identity, descriptive text, video settings, and three
 * keyed, sorted lists of chapters, study files and tests. It is saved and loaded as a single
 * binary-serialized object through CommonFun. Serialize writes the object graph, so every nested
 * PrjItem and DataItem is written with it. UnSerialize uses an "as" cast, so a file holding some
 * other type also yields null rather than throwing.
 */
using System;
using System.Collections.Generic;

namespace CourseWareFactory
{
    /// <summary>
    /// 课件工程，二进制序列化到.prj文件
    /// </summary>
    [Serializable]
    public class Project
    {
        public Guid PrjGuid = Guid.NewGuid();
        /// <summary>
        /// Stays null until an upload sets it; UcCourseInfoEdit makes the course code read-only
        /// once this is non-null.
        /// </summary>
        public DateTime? UploadTime = null;
        public int ProjectVersion = 2;
        public int Version = 0;
        public string ModelName;
        public bool IsCuttingNoUpload = false;
        public DateTime CreateTime;
        public DateTime UpdateTime;
        /// <summary>
        /// UcCourseInfoEdit sets this only when the user enters a duration different from the
        /// stored one.
        /// </summary>
        public bool HasSetCustomDuration = false;
        /// <summary>
        /// 学时（分钟）
        /// </summary>
        public int Duration = 0;
        public bool Enabled = true;
        public PROJECTYPE PrjType = PROJECTYPE.NoSelect;
        public string ProjectCode;
        public string ProjectName;
        public string ProjectDesc;
        public string Goal;
        public string Meaning;
        public string Teacher;
        public string TeacherIntroduce;
        public string LearningPerson;
        public string VideoCodec;
        public int VideoWidth = 0;
        public int VideoHeight = 0;
        public bool IsVisibleHeadImage = false;
        public bool IsVisibleDirInfo = false;
        public bool IsForTest = false;
        /// <summary>
        /// 章节
        /// </summary>
        public SortedList<int, PrjItem> ItemList = new SortedList<int, PrjItem>();
        /// <summary>
        /// 学习资料
        /// </summary>
        public SortedList<int, DataItem> CourseFilesList = new SortedList<int, DataItem>();
        /// <summary>
        /// 考试
        /// </summary>
        public SortedList<int, DataItem> CourseTestingList = new SortedList<int, DataItem>();

        public void Add_Item(PrjItem item, int key)
        {
            // Keys are chapter positions in the sorted list; adding an existing key throws
            // ArgumentException.
            ItemList.Add(key, item);
        }

        public void Serialize(string filename)
        {
            CommonFun.Binary_Serialize(filename, this);
        }

        /// <summary>
        /// 读取失败时返回null
        /// </summary>
        public static Project UnSerialize(string filename)
        {
            // Null means either the read failed or the file did not hold a Project.
            return CommonFun.Binary_UnSerialize(filename) as Project;
        }
    }
}
