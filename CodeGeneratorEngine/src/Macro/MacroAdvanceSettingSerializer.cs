/*
 * Saves an advance macro's settings: the base serializer's data for its own controls, plus one
 * nested block for each child macro. Each child is run through its own serializer's before, get
 * and after steps with a helper of its own, and its block is stored under its macro name. Loading
 * is left entirely to the base class.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// 高级序列化
    /// </summary>
    public class MacroAdvanceSettingSerializer : MacroControlSettingSerializer
    {
        /// <summary>
        /// Do the get setting
        /// </summary>
        /// <param name="control"></param>
        /// <param name="provider"></param>
        /// <returns></returns>
        protected override SerializableData DoGetSettingCore(object control, GuiSettingSerializerHelper provider)
        {
            // The base call collects the data of the advance macro's own controls; child macros
            // are added to it below under their names.
            SerializableData mainMacroData = base.DoGetSettingCore(control, provider);

            MacroAdvance macroAdvance = control as MacroAdvance;

            if (macroAdvance != null)
            {
                foreach (MacroControl macro in macroAdvance.MacroControls)
                {
                    GuiSettingSerializer childSerializer = GuiSerializeService.GetSettingSerializer(macro);
                    if (childSerializer != null)
                    {
                        // Each child gets a fresh helper whose KeyNameProvider is the child
                        // itself, so its controls' keys are named by the child; only RemoveEvent
                        // is carried over from the parent helper.
                        GuiSettingSerializerHelper childHelper = new GuiSettingSerializerHelper();
                        childHelper.KeyNameProvider = macro;
                        childHelper.RemoveEvent = provider.RemoveEvent;

                        if (childHelper != null && childSerializer.DoBeforeGetSetting(macro, childHelper))
                        {
                            // DoAfterGetSetting receives the child's own data as its data argument.
                            SerializableData childData = childSerializer.DoGetSetting(macro, childHelper);
                            childSerializer.DoAfterGetSetting(macro, childData, childHelper);
                            // The block is keyed by MacroName; a child whose serializer is
                            // missing, or whose DoBeforeGetSetting returns false, gets no entry.
                            mainMacroData.SetData(macro.MacroName, childData);
                        }
                    }
                }
            }
            return mainMacroData;
        }

        /// <summary>
        /// Do the set setting core
        /// </summary>
        /// <param name="control"></param>
        /// <param name="data"></param>
        protected override void DoSetSettingCore(object control, SerializableData data, GuiSettingSerializerHelper provider)
        {
            base.DoSetSettingCore(control, data, provider);
        }
    }
}
