using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// GUI Setting Serializer
    /// </summary>
    public abstract class GuiSettingSerializer
    {
        /// <summary>
        /// Do Before GetSetting
        /// </summary>
        /// <returns>true if success , false if not</returns>
        public virtual bool DoBeforeGetSetting(object control, GuiSettingSerializerHelper provider)
        {
            // Returning false makes the service skip both the get and the after-get steps.
            return true;
        }

        /// <summary>
        /// Do GetSetting
        /// </summary>
        /// <param name="control">the control</param>
        /// <returns></returns>
        public SerializableData DoGetSetting(object control, GuiSettingSerializerHelper provider)
        {
            // This is not virtual, so subclasses change what is read only through
            // DoGetSettingCore.
            return DoGetSettingCore(control, provider);
        }
        /// <summary>
        /// Do after Getting Setting
        /// </summary>
        /// <param name="control">the control</param>
        /// <param name="data">the GuiSetting</param>
        public virtual void DoAfterGetSetting(object control, SerializableData data, GuiSettingSerializerHelper provider)
        {

        }
        /// <summary>
        /// Do Before Set Setting
        /// </summary>
        /// <param name="control">the control</param>
        /// <param name="data">the GuiSetting</param>
        /// <returns></returns>
        public virtual bool DoBeforeSetSetting(object control, SerializableData data, GuiSettingSerializerHelper provider)
        {
            // Returning false makes the service skip both the set and the after-set steps for this
            // control.
            return true;
        }
        /// <summary>
        /// Do Set Setting
        /// </summary>
        /// <param name="control">the control</param>
        /// <param name="data">the GuiSetting</param>
        public void DoSetSetting(object control, SerializableData data, GuiSettingSerializerHelper provider)
        {
            DoSetSettingCore(control, data, provider);
        }
        /// <summary>
        /// Do after Setting the Setting
        /// </summary>
        /// <param name="control">the control</param>
        /// <param name="data">the GuiSetting</param>
        public virtual void DoAfterSetSetting(object control, SerializableData data, GuiSettingSerializerHelper provider)
        {
        }

        /// <summary>
        /// Do particular Getting the Setting
        /// </summary>
        /// <param name="control">the control</param>
        /// <returns>SerializableData</returns>
        protected abstract SerializableData DoGetSettingCore(object control, GuiSettingSerializerHelper provider);

        /// <summary>
        /// Do particular Setting  
        /// </summary>
        /// <param name="control">the control</param>
        /// <param name="data"> the GuiSetting</param>
        protected abstract void DoSetSettingCore(object control, SerializableData data, GuiSettingSerializerHelper provider);
    }

    /// <summary>
    /// helper class of GuiSettingSerializer
    /// </summary>
    public class GuiSettingSerializerHelper
    {
        /// <summary>
        /// The IKeyNameProvider
        /// </summary>
        IKeyNameProvider provider;
        /// <summary>
        /// Gets and sets IsKeyProvider
        /// </summary>
        public IKeyNameProvider KeyNameProvider
        {
            get
            {
                // If no provider is set, or it is set to null, this falls back to the shared
                // default, which keys a control by its Name.
                if (provider == null)
                {
                    return defaultprovider;
                }
                return provider;
            }
            set
            {
                provider = value;
            }
        }
       
        /// <summary>
        /// Gets and sets Remove Event Flag
        /// </summary>
        public bool RemoveEvent
        {
            get
            {
                // This defaults to true. The service sets it from its removeevent argument, but
                // the serializers shown never read it.
                return removeevent;
            }
            set
            {
                removeevent = value;
            }
        }

        /// <summary>
        /// Gets and sets Can OutPut Flag
        /// </summary>
        public bool CanOutput
        {
            get
            {
                return canoutput;
            }
            set
            {
                canoutput = value;
            }
        }

        /// <summary>
        /// The defaultprovider
        /// </summary>
        static DefaultKeyNameProvider defaultprovider = new DefaultKeyNameProvider();

        /// <summary>
        /// Remove Event Flag
        /// </summary>
        bool removeevent = true;
       /// <summary>
       /// Can OutPut Flag
       /// </summary>
        bool canoutput = true;
    }

    /// <summary>
    /// The Default KeyName Provider
    /// </summary>
    class DefaultKeyNameProvider : IKeyNameProvider
    {
        #region IKeyNameProvider 成员

        /// <summary>
        /// Gets the KeyName
        /// </summary>
        /// <param name="ctrl">the control object</param>
        /// <returns>the key name</returns>

        public string GetKeyName(object ctrl)
        {
            Control control = ctrl as Control;
            if (control != null)
            {
                return control.Name;
            }
            // Non-control objects get an empty key.
            return string.Empty;
        }

        #endregion
    }
}
