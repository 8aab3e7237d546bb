/*
 * Maps the suffix selected in a ContentCombox to a UnitType for timer values, and exposes that
 * combo box as the provider's only control.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// 时间单位自动选择框
    /// </summary>
    public class ContentComboxUnitProvider : IUnitTypeProvider,IControlProvider
    {
        ContentCombox cmb;
        public ContentComboxUnitProvider(ContentCombox cmb)
        {
            this.cmb = cmb;
        }
        public UnitType UnitType
        {
            get
            {
                // With no combo box attached the unit is Register, which differs from the USecond
                // fallback used when a combo box exists.
                if (cmb == null)
                {
                    return UnitType.Register;
                }
                else
                {
                    // Only the attach values "ms", "us", "ns" and "count" are mapped; a null
                    // attach or any other value falls through to USecond below.
                    if (cmb.SelectedAttach!=null)
                    {
                        if (cmb.SelectedAttach.Equals("ms"))
                        {
                            return UnitType.MilliSecond;
                        }
                        else if (cmb.SelectedAttach.Equals("us"))
                        {
                            return UnitType.USecond;
                        }
                        else if (cmb.SelectedAttach.Equals("ns"))
                        {
                            return UnitType.NanoSecond;
                        }
                        else if (cmb.SelectedAttach.Equals("count"))
                        {
                            return UnitType.Count;
                        }
                    }
                }
                return UnitType.USecond;
            }
        }

        public ICollection<Control> Controls
        {
            get
            {
                // A fresh array is returned on each read; it holds null when the provider was
                // built without a combo box.
                return new Control[] { cmb };
            }
        }
    }
}
