/*
 * Hands out increasing integer ids from a single static counter. Calling InitLogoID first makes
 * new ids follow the loaded ones; for example, InitLogoID(7) followed by two GetLogoID calls
 * yields 8 and then 9.
 */
namespace CourseWareFactory
{
    /// <summary>
    /// 水印编号
    /// </summary>
    public static class EditLogoLogic
    {
        private static int logoID = 0;

        /// <summary>
        /// 以已加载的最大编号为起点
        /// </summary>
        public static void InitLogoID(int maxId)
        {
            logoID = maxId;
        }

        public static int GetLogoID()
        {
            logoID++;
            return logoID;
        }
    }
}
