/*
 * Sets up macro TextBoxes and reports the registers they use. Initilize hooks TextChanged of
 * editable boxes to the macro's setting-changed handler. It also subclasses each window handle
 * when created, so a right-click menu only opens on a focused box. Register sets start from the
 * bits the macro resources assign to the control. An invalid box adds defaults, and a valid Int
 * range box adds bit values computed from its value. GetMustDisplayRegisterBits returns this
 * in-use set only for CSource requests; GetAllRegisterSetCollection returns the resource bits
 * alone.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// This class describes the control processing of TextBox.
    /// </summary>
    public class TextBoxOperator : ControlOperator, IControlInitializer, IRegisterSetCollectHandler
    {
        class TextBoxSubClass : NativeWindow
        {
            TextBox tb;

            internal TextBoxSubClass(TextBox tb)
            {
                this.tb = tb;
                // AssignHandle routes the box's window messages through the WndProc below;
                // base.WndProc then passes them on to the TextBox's own processing.
                this.AssignHandle(tb.Handle);
                this.tb.HandleDestroyed -= new EventHandler(HandleDestroyed);
                this.tb.HandleDestroyed += new EventHandler(HandleDestroyed);
            }

            #region WndProc
            void HandleDestroyed(object sender, EventArgs e)
            {
                tb.HandleDestroyed -= new EventHandler(HandleDestroyed);
                // Releasing on destroy detaches the subclass; a recreated handle gets a new one
                // through HandleCreated.
                this.ReleaseHandle();
            }
            #endregion
            protected override void WndProc(ref Message m)
            {

                const int WM_CONTEXTMENU = 0x007B;
                // WM_CONTEXTMENU arrives on right-click or the menu key. An unfocused box drops
                // it, so no menu appears; a focused one handles it normally.
                if (m.Msg == WM_CONTEXTMENU && !this.tb.Focused)
                {
                    // Base WndProc is not called.
                    return;
                }
                base.WndProc(ref m);
            }
        }
        public void Initilize(Control ctrl, MacroControl macro)
        {
            InitilizeSettingChangeEvent(ctrl, macro);
            // Remove-then-add keeps a single HandleCreated subscription when Initilize is called
            // again for the same control.
            ctrl.HandleCreated -= new EventHandler(HandleCreated);
            ctrl.HandleCreated += new EventHandler(HandleCreated);
        }
        private void HandleCreated(object sender, EventArgs e)
        {
            TextBoxSubClass tbsubclass = new TextBoxSubClass(sender as TextBox);
        }
        void InitilizeSettingChangeEvent(Control ctrl, MacroControl macro)
        {
            if (ctrl is TextBox)
            {
                TextBox tb = ctrl as TextBox;
                // ReadOnly is checked only once, here, so a box made editable later does not
                // report setting changes.
                if (!tb.ReadOnly)
                {
                    tb.TextChanged += new EventHandler(macro.MacroSettingChanged);
                }
            }
        }
        #region Implementation of IRegisterSetCollectHandler
        public bool CanProviderRegisterSet(Control ctrl,MacroControl macro)
        {
            return CanPrivderResource(ctrl, macro);
        }
        public RegisterSetCollection GetInuseRegisterSetCollection(Control ctrl,string regsetstr, MacroControl macro)
        {
            RegisterSetCollection inuseregsets = new RegisterSetCollection();
            TextBox textbox = ctrl as TextBox;
            // Validity is read before the provider check; it decides between default and
            // value-derived register bits.
            bool istextboxvalid = macro.TextBoxManager.IsTextBoxValid(textbox);
            
            if (CanProviderRegisterSet(ctrl, macro))
            {
                inuseregsets.AddRange(macro.CGResource.GetRegisterBits(ctrl));
                if (!istextboxvalid)
                {
                    // An invalid box contributes the default register sets instead of its value.
                    GetDefaultRegisterSetCollectionStatic(inuseregsets,macro);
                }
                else
                {
                    TextBoxType type = macro.TextBoxManager.GetTextBoxType(textbox);
                    if (type == TextBoxType.Range)
                    {
                        TextBoxRangeInfo info = macro.TextBoxManager.GetTextBoxInfo(textbox);
                        // Only an Int range box writes its value into registers; a Double range
                        // keeps just the register bits added above.
                        if (info.RangeType == RangeType.Int)
                        {
                            // Runs once per register listed by the resources; registers without
                            // register information are skipped.
                            foreach (string regstr in inuseregsets.Keys)
                            {
                                RegisterInformation reginfo = RegisterService.GetRegisterInformation(regstr, macro.RelatedProject);
                                if (reginfo != null)
                                {
                                    int registervalue = (int)info.ValidValue;
                                    // If no bits are listed for this register, the value is split
                                    // across the register's full bit length; otherwise it is split
                                    // over the listed bit keys only.
                                    if (inuseregsets[regstr].Count == 0)
                                    {
                                        RegisterBitValueCollection bitvalues = RegisterService.GetRegisterBitValues(registervalue, reginfo.RegisterBitLength);
                                        inuseregsets[regstr].Add(bitvalues);
                                    }
                                    else
                                    {
                                        RegisterBitValueCollection bitvalues = RegisterService.GetRegisterBitValues(
                                            registervalue,
                                            inuseregsets[regstr].Keys);
                                        inuseregsets[regstr].Add(bitvalues);
                                    }
                                }
                            }
                        }
                    }
                }
            }
            return inuseregsets;
        }
        public RegisterSetCollection GetMustDisplayRegisterBits(Control ctrl,string regsetstr,RegisterSetType type, MacroControl macro)
        {
            if (!this.CanProviderRegisterSet(ctrl, macro))
            {
                return null;
            }
            // Only C source requests get the in-use set; other types, and controls that cannot
            // provide registers, give null.
            if (type == RegisterSetType.CSource)
            {
                return this.GetInuseRegisterSetCollection(ctrl, regsetstr, macro);
            }
            return null;
        }
        public RegisterSetCollection GetAllRegisterSetCollection(Control ctrl,string regsetstr, MacroControl macro)
        {
            // All resource bits for the control, whatever the box currently holds.
            return macro.CGResource.GetRegisterBits(ctrl);
        }
        #endregion
    }
}
