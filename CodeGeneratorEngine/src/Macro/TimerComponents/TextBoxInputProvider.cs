/*
 * Wraps one text box as a numeric input source with a range. Each getter first runs
 * TextBoxRangeChecker over the box's current text with the stored range info. It then reads the
 * value or error kind back from that same info object, so no result is kept between reads.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// 输入文本框信息提供器
    /// </summary>
    public class TextBoxInputProvider : IInputProvider, IControlProvider
    {
        TextBox tb;
        TextBoxRangeInfo info;
        public TextBoxInputProvider(TextBox tb)
        {
            this.tb = tb;
            // Without a supplied range, input is bounded from zero up to double.MaxValue.
            info = new TextBoxRangeInfo();
            info.Min = 0;
            info.Max = double.MaxValue;
        }

        public TextBoxInputProvider(TextBox tb, TextBoxRangeInfo info)
        {
            this.tb = tb;
            this.info = info;
        }
        /// <summary>
        /// 范围信息
        /// </summary>
        public TextBoxRangeInfo RangeInfo
        {
            get { return info; }
        }
       /// <summary>
        /// 检测文本输入是否是有效的输入
       /// </summary>
        void CheckTextValid()
        {
            TextBoxRangeChecker.CheckTextRangeValid(this.tb.Text, this.info);
        }
        /// <summary>
        /// 获取当前输入的值
        /// </summary>
        public double ValidInput
        {
            get
            {
                // Every getter checks the text again, so each read reflects the current contents
                // of the text box.
                this.CheckTextValid();
                return info.ValidValue;
            }
        }

        /// <summary>
        /// 检测输入是否有错误
        /// </summary>
        public bool HasError
        {
            get
            {
                this.CheckTextValid();
                // Any error kind other than NoError counts as an error, so for unchanged text this
                // matches what ErrorType reports.
                return info.ErrorType != Utility.NumberErrorType.NoError;
            }
        }
        /// <summary>
        /// 获取错误类型
        /// </summary>
        public object ErrorType
        {
            get
            {
                this.CheckTextValid();
                // The error kind is returned as object, so callers cast it back to
                // Utility.NumberErrorType.
                return info.ErrorType;
            }
        }

        /// <summary>
        /// 获取控件集合
        /// </summary>
        public ICollection<Control> Controls
        {
            // A new single-element array is built on every read.
            get { return new Control[] { this.tb }; }
        }

      

        string lasttext = string.Empty;
    }
}
