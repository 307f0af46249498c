/*
 * Tests whether a file is in use by trying to open it for read and write with no sharing. If the
 * open succeeds, the file is closed at once and reported as free.
 */
using System.IO;

namespace CourseWareFactory
{
    public static class FileFunction
    {
        /// <summary>
        /// 文件是否正被其它程序占用
        /// </summary>
        public static bool IsFileInUse(string fileName)
        {
            try
            {
                using (FileStream fs = new FileStream(fileName, FileMode.Open, FileAccess.ReadWrite, FileShare.None))
                {
                }
                return false;
            }
            catch (IOException)
            {
                // Any IOException counts as in use, and that includes a missing file, because
                // FileNotFoundException derives from IOException. Other exceptions are not caught.
                return true;
            }
        }
    }
}
