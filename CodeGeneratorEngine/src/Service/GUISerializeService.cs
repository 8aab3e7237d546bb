using System;
using System.Collections.Generic;
using System.Linq;

using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// GUI Serialize Service
    /// </summary>
    public static class GuiSerializeService
    {
        /// <summary>
        /// the guisettingserializer path
        /// </summary>
        private const string guisettingserializer = "/CaltaTor/TorroVio/CodeGenerator/Service/GUISerializeService/GUISettingSerializer";

        /// <summary>
        /// a dictionary ,the type is the key,GuiSettingSerializer is the value 
        /// </summary>
        private static IDictionary<Type, GuiSettingSerializer> typetocollector;

        /// <summary>
        /// the constructor
        /// </summary>
        static GuiSerializeService()
        {
            typetocollector = new Dictionary<Type, GuiSettingSerializer>();
            InitilizeCollectors();
        }

        /// <summary>
        /// Initilize the GuiSettingSerializer from the configuration.
        /// </summary>
        private static void InitilizeCollectors()
        {
            // The built-in serializers are registered first, so add-in providers for the same type
            // replace them.
            RegisterGUISettingSerializer(typeof(RadioButton), new RadioButtonSettingSerializer());
            RegisterGUISettingSerializer(typeof(CheckBox), new CheckBoxSettingSerializer());
            RegisterGUISettingSerializer(typeof(TextBox), new TextBoxSettingSerializer());
            RegisterGUISettingSerializer(typeof(DateTimePicker), new DateTimePickerSettingSerializer());
            RegisterGUISettingSerializer(typeof(CheckedListBox), new CheckedListBoxSettingSerializer());
            RegisterGUISettingSerializer(typeof(DataGridView), new DataGridViewSettingSerializer());
            RegisterGUISettingSerializer(typeof(Button), new ButtonSettingSerializer());
            foreach (IGuiSettingSerializerProvider provider in AddinTree.BuildItems<IGuiSettingSerializerProvider>(guisettingserializer,null, false))
            {
                RegisterGUISettingSerializer(provider.RelatedSerializerType, provider.Serializer);
            }
        }

        /// <summary>
        /// registers the GUISetting Serializer
        /// </summary>
        /// <param name="type">the control type</param>
        /// <param name="collector">the CUIsetting Serializer</param>
        public static void RegisterGUISettingSerializer(Type type, GuiSettingSerializer collector)
        {
            if (!typetocollector.ContainsKey(type))
            {
                typetocollector.Add(type, collector);
                return;
            }
            // Registering a type a second time replaces the earlier serializer.
            typetocollector[type] = collector;
        }

        /// <summary>
        /// Gets all the GUISetting Serializers by their types
        /// </summary>
        /// <returns>the GUISetting Serializers that have been registered</returns>
        public static IDictionary<Type, GuiSettingSerializer> AllGuiSettingSerializerTypes
        {
            get
            {
                // This returns the live dictionary, so any changes a caller makes change the
                // lookups.
                return typetocollector;
            }
        }

        /// <summary>
        /// Gets the  GUISetting Serializer by the control
        /// </summary>
        /// <param name="control">the control object</param>
        /// <returns>the GUISetting Serializer that have been Gotton </returns>
        public static GuiSettingSerializer GetSettingSerializer(Control control)
        {
            if (control == null)
            {
                return null;
            }
            return GetSettingSerializer(control.GetType());
        }

        /// <summary>
        /// Gets the  GUISetting Serializer by the type
        /// </summary>
        /// <param name="type">the control type</param>
        /// <returns>the GUISetting Serializer that have been Gotton </returns>
        public static GuiSettingSerializer GetSettingSerializer(Type type)
        {
            if (type == null)
            {
                return null;
            }
            GuiSettingSerializer collector = null;
            if (typetocollector.ContainsKey(type))
            {
                collector = typetocollector[type];
            }
            if (collector == null)
            {
                // With no entry, the lookup walks up the base types. For example, a subclass of
                // TextBox uses the TextBox serializer. The walk ends in null once BaseType reaches
                // null past object.
                return GetSettingSerializer(type.BaseType);
            }
            return collector;
        }

        /// <summary>
        /// Gets the GuiSettingData from the Macro
        /// </summary>
        /// <param name="macro">the macro object,it must be a Control type</param>
        /// <returns>the GuiSettingData instance</returns>
        public static SerializableData GetSettingData(Control macro)
        {
            SerializableData data = null;
            GuiSettingSerializer guiser = GetSettingSerializer(macro.GetType());
            GuiSettingSerializerHelper helper = new GuiSettingSerializerHelper();
            // A control that provides its own key names is used as the provider, and otherwise the
            // default provider is used.
            helper.KeyNameProvider = macro as IKeyNameProvider;
            if (guiser != null && helper != null && guiser.DoBeforeGetSetting(macro, helper))
            {
                data = guiser.DoGetSetting(macro, helper);
                guiser.DoAfterGetSetting(macro, data, helper);
            }
            // Null means no serializer matched this type, or the before-get step declined.
            return data;
        }

        /// <summary>
        /// Sets Setting Data
        /// </summary>
        /// <param name="macro">the macro object</param>
        /// <param name="data"> the SerializableData</param>
        public static void SetSettingData(Control macro, SerializableData data)
        {
            SetSettingData(macro, data, true);
        }

        /// <summary>
        /// Sets Setting Data
        /// </summary>
        /// <param name="macro">the macro object</param>
        /// <param name="data">the SerializableData</param>
        /// <param name="removeevent">removes the event at the setting</param>
        public static void SetSettingData(Control macro, SerializableData data, bool removeevent)
        {
            GuiSettingSerializer guiser = GetSettingSerializer(macro.GetType());
            GuiSettingSerializerHelper helper = new GuiSettingSerializerHelper();
            helper.RemoveEvent = removeevent;
            helper.KeyNameProvider = macro as IKeyNameProvider;
            if (guiser != null && helper != null && guiser.DoBeforeSetSetting(macro, data, helper))
            {
                guiser.DoSetSetting(macro, data, helper);
                guiser.DoAfterSetSetting(macro, data, helper);
            }
        }
    }
}
