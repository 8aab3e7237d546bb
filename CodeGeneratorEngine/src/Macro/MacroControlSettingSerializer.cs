/*
 * Saves and restores a macro's settings by running each serializable control it contains through
 * that control's own serializer, with keys taken from the helper's KeyNameProvider. Before and
 * after hooks move the macro's MacroState through the save and load phases. During a load, error
 * output is muted and later restored through the helper's CanOutput. The control list comes from
 * the macro's resource minus the macro itself, filtered by IControlSerializeChecker when the macro
 * implements it. Macros implementing ICustomMacroSerializer also save and load an extra CustomData
 * block after their controls.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public class MacroControlSettingSerializer : ControlSettingSerializer
    {
        /// <summary>
        /// 将宏设置为正在保存设置状态.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="provider"></param>
        /// <returns></returns>
        public override bool DoBeforeGetSetting(object control, GuiSettingSerializerHelper provider)
        {
            MacroControl mc = control as MacroControl;
            if (mc != null)
            {
                // Marks the save phase; DoAfterGetSetting moves the state to EndSaveSeting once
                // the control's data is read.
                mc.MacroState = MacroState.StartSaveSeting;
            }
            return base.DoBeforeGetSetting(control, provider);
        }

        /// <summary>
        /// 将宏设置为已经完成保存设置状态
        /// </summary>
        /// <param name="control"></param>
        /// <param name="data"></param>
        /// <param name="provider"></param>
        public override void DoAfterGetSetting(object control, SerializableData data, GuiSettingSerializerHelper provider)
        {
            MacroControl mc = control as MacroControl;
            if (mc != null)
            {
                mc.MacroState = MacroState.EndSaveSeting;
            }
            base.DoAfterGetSetting(control, data, provider);
        }

        /// <summary>
        /// 将宏设置为完成重设置状态
        /// </summary>
        /// <param name="control"></param>
        /// <param name="data"></param>
        /// <param name="provider"></param>
        public override void DoAfterSetSetting(object control, SerializableData data, GuiSettingSerializerHelper provider)
        {
            MacroControl mc = control as MacroControl;
            if (mc != null)
            {
                mc.MacroState = MacroState.EndLoadSetting;
                // Puts back the output switch that DoBeforeSetSetting stored on this helper.
                ErrorMessageService.OutputEnable = provider.CanOutput;

            }
            base.DoAfterSetSetting(control, data, provider);
        }

        /// <summary>
        /// 将宏设置为正在重设置状态.
        /// </summary>
        /// <param name="control"></param>
        /// <param name="data"></param>
        /// <param name="provider"></param>
        /// <returns></returns>
        public override bool DoBeforeSetSetting(object control, SerializableData data, GuiSettingSerializerHelper provider)
        {
            MacroControl mc = control as MacroControl;
            if (mc != null)
            {
                // Remembers the current output switch on the helper and mutes error output for the
                // load; DoAfterSetSetting restores it from provider.CanOutput, so both must run in
                // that order with the same helper.
                provider.CanOutput = ErrorMessageService.OutputEnable;
                ErrorMessageService.OutputEnable = false;
                mc.MacroState = MacroState.StartLoadSetting;
            }
            return base.DoBeforeSetSetting(control, data, provider);
        }

        protected override SerializableData DoGetSettingCore(object control, GuiSettingSerializerHelper provider)
        {
            SerializableData data = new SerializableData();
            MacroControl macroControl = control as MacroControl;
            if (macroControl != null)
            {
                // Each control is keyed by the helper's KeyNameProvider; a control with an empty
                // key, or whose DoBeforeGetSetting returns false, is left out.
                foreach (Control c in GetCacheControlsFormMacro(macroControl))
                {
                    GuiSettingSerializer serializer = GuiSerializeService.GetSettingSerializer(c);
                    if (serializer != null)
                    {
                        string pagekey = provider.KeyNameProvider.GetKeyName(c);
                        if (!string.IsNullOrEmpty(pagekey) && serializer.DoBeforeGetSetting(c, provider))
                        {
                            SerializableData pageData = serializer.DoGetSetting(c, provider);
                            // The data is stored before DoAfterGetSetting runs, so the after step
                            // receives the same object that is already in the result.
                            data.SetData(pagekey, pageData);
                            serializer.DoAfterGetSetting(c, pageData, provider);
                        }
                    }
                }

                ICustomMacroSerializer serialize = control as ICustomMacroSerializer;
                if (serialize != null)
                {
                    // CanDirtyBeModified is held false while the custom data is read, then set
                    // back to its previous value rather than forced to true.
                    bool oldValue = macroControl.CanDirtyBeModified;
                    macroControl.CanDirtyBeModified = false;
                    SerializableData customdata = serialize.GetCustomerSetting();
                    // The custom block is stored under the fixed key "CustomData", which
                    // DoSetSettingCore reads back.
                    data.SetData("CustomData", customdata);
                    macroControl.CanDirtyBeModified = oldValue;
                }
            }
            return data;
        }


        /// <summary>
        /// 返回Macro中所有Control(将添加的CustomerControl中的Control都添加到其中)
        /// </summary>
        /// <param name="macro"></param>
        /// <returns></returns>
        private static ICollection<Control> GetCacheControlsFormMacro(MacroControl macro)
        {
            // Works on a copy, so removing the macro and filtering never change
            // CGResource.AllControls.
            List<Control> controls = new List<Control>(macro.CGResource.AllControls);
            controls.Remove(macro);
            controls.Remove(macro);

            //只有当CustomerControl中的某些Control可以被序列化时才做如下处理.
            IControlSerializeChecker validor = macro as IControlSerializeChecker;
            if (validor != null)
            {
                // Rejected controls become null and OfType<Control> drops them; the remaining
                // controls keep their original order.
                var var = from c in controls select validor.CanSerialize(c) ? c : null;
                return var.OfType<Control>().ToList();
            }

            return controls;
        }

        protected override void DoSetSettingCore(object control, SerializableData data, GuiSettingSerializerHelper provider)
        {
            MacroControl macroControl = control as MacroControl;
            if (macroControl != null)
            {
                foreach (Control c in GetCacheControlsFormMacro(macroControl))
                {
                    GuiSettingSerializer serializer = GuiSerializeService.GetSettingSerializer(c);
                    if (serializer != null)
                    {
                        // A control with no stored entry under its key is skipped and keeps its
                        // current state.
                        SerializableData pageData = data.GetData<SerializableData>(provider.KeyNameProvider.GetKeyName(c));
                        if (pageData != null && serializer.DoBeforeSetSetting(c, pageData, provider))
                        {
                            // The stored data goes through CompatibilityService, together with the
                            // control and macro, before DoSetSetting applies it.
                            DepreciatedSetting depreciate = new DepreciatedSetting(c, macroControl, pageData);
                            CompatibilityService.DoCompatibility(new List<CompatibilityData>() { depreciate }, macroControl.RelatedProject);
                            serializer.DoSetSetting(c, pageData, provider);
                            serializer.DoAfterSetSetting(c, pageData, provider);
                        }
                    }
                }

                ICustomMacroSerializer serialize = control as ICustomMacroSerializer;
                if (serialize != null)
                {
                    // Custom data is applied after all controls, and only when the "CustomData"
                    // entry exists.
                    SerializableData customdata = data.GetData<SerializableData>("CustomData");
                    if (customdata != null)
                    {
                        serialize.SetCustomSetting(customdata);
                    }
                }
            }
        }
    }
}
