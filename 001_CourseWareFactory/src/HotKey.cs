/*
 * Declares bindings to the user32 hot-key functions and a flags enum of modifier keys, so a window
 * can register a key combination under an id and later remove it with the same handle and id.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace CourseWareFactory
{
    public class HotKey
    //全局快捷键(热键)的声明和注册
    {
        //如果函数执行成功，返回值不为0。
        //如果函数执行失败，返回值为0。要得到扩展错误信息，调用GetLastError。
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool RegisterHotKey(
            IntPtr hWnd,                //要定义热键的窗口的句柄
            int id,                     //定义热键ID（不能与其它ID重复）           
            KeyModifiers fsModifiers,   //标识热键是否在按Alt、Ctrl、Shift、Windows等键时才会生效
            Keys vk                     //定义热键的内容
            );

        /// <summary>
        /// Takes the handle and id used at registration, and returns false on failure; because
        /// SetLastError is set, the error code can be read through Marshal.GetLastWin32Error.
        /// </summary>
        [DllImport("user32.dll", SetLastError = true)]
        public static extern bool UnregisterHotKey(
            IntPtr hWnd,                //要取消热键的窗口的句柄
            int id                      //要取消热键的ID
            );

        //定义了辅助键的名称（将数字转变为字符以便于记忆，也可去除此枚举而直接使用数值）
        [Flags()]
        public enum KeyModifiers
        {
            /// <summary>
            /// Values combine with bitwise OR before being passed as fsModifiers, e.g. Ctrl | Shift
            /// = 6.
            /// </summary>
            None = 0,
            Alt = 1,
            Ctrl = 2,
            Shift = 4,
            WindowsKey = 8
        }
    }
}
