/*
 * Reads and changes whether a Windows Forms control is enabled or visible by editing its native
 * window style through GetWindowLong and SetWindowLong, rather than through Control properties.
 * Each setter reads the current bit first and writes the style only when it differs from the
 * requested state.
 */
using System;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility
{
    public class NativeApi
    {
        //窗口常量定义
        private const int GWL_Style = -16;              //变更窗口属性
        private const long WS_DISABLED = 0x8000000;     //设置无效
        private const long WS_VISIBLE = 0x10000000;     //设置可见

        //Windows API unmanaged
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        private static extern int GetWindowLong(IntPtr hWnd, int nIndex);
        [DllImport("User32.dll", CharSet = CharSet.Auto)]
        private static extern int SetWindowLong(IntPtr hWnd, int nlndex, int dwNewLong);


        public static bool GetControlEnable(Control ctrl)
        {
            // Reading ctrl.Handle makes Windows Forms create the window handle if it does not
            // exist yet. The int style is widened to long with its sign kept, which leaves the
            // WS_DISABLED bit test unaffected.
            long WindowStyle = GetWindowLong(ctrl.Handle, GWL_Style);//获取窗口样式
                                                                     //与运算判断是否含有（WS_DISABLED）
            if ((WindowStyle & WS_DISABLED) == 0)
            {
                return true;
            }
            else
                return false;
        }

        public static bool GetControlVisible(Control ctrl)
        {
            //获取窗口样式
            long WindowStyle = GetWindowLong(ctrl.Handle, GWL_Style);
            //与运算判断是否含样式有（WS_VSIBLE）
            if ((WindowStyle & WS_VISIBLE) > 0)
            {
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// 若（enable=false）则设置控件为灰化、不可用
        /// 若（enable=true）则恢复控件可用
        /// </summary>
        /// <param name="enable">控件是否可用属性判断值</param>
        public static void SetControlEnable(Control ctrl, bool enable)
        {
            //获取控件是否可用属性
            bool enabled = NativeApi.GetControlEnable(ctrl);
            //当传参判断为不一致时，设置与原代码相同，可恢复或灰化控件
            if (enable != enabled)
            {
                long WindowStyle = GetWindowLong(ctrl.Handle, GWL_Style);
                if (enable == false)
                    WindowStyle |= WS_DISABLED;
                else
                    WindowStyle &= ~WS_DISABLED;
                // The unchecked cast keeps the low 32 bits. The upper bits of the long only repeat
                // the sign, so no style bit is lost.
                SetWindowLong(ctrl.Handle, GWL_Style, unchecked((int)WindowStyle));
            }
        }

        /// <summary>
        /// Follows the same read, compare and write steps as SetControlEnable, on the WS_VISIBLE
        /// bit.
        /// </summary>
        public static void SetControlVisible(Control ctrl, bool visible)
        {
            bool isVisible = GetControlVisible(ctrl);
            if (visible != isVisible)
            {
                long WindowStyle = GetWindowLong(ctrl.Handle, GWL_Style);
                if (visible)
                    WindowStyle |= WS_VISIBLE;
                else
                    WindowStyle &= ~WS_VISIBLE;
                SetWindowLong(ctrl.Handle, GWL_Style, unchecked((int)WindowStyle));
            }
        }
    }
}
