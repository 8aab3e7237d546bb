/*
 * Adapts a WinForms check box to IEnableProvider: IsEnable is true only while the box is both
 * enabled and checked, so a disabled but ticked box reads false.
 */
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// 是否可用检测框
    /// </summary>
    public class CheckBoxEnableProvider:IEnableProvider
    {
        CheckBox cb;
        public CheckBoxEnableProvider(CheckBox cb)
        {
            this.cb = cb;
        }
        public bool IsEnable
        {
            get
            {
                return cb.Enabled && cb.Checked;
            }
        }
    }
}
