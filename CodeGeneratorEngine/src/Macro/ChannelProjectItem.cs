using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// represents channel empty project content
    /// </summary>
    public class EmptyChannelProjectItem : ModuleChannelItem
    {
        /// <summary>
        /// represents display resource name
        /// </summary>
        public String DisplayResourceName
        {
            get
            {
                return GetMetadata<String>("display", string.Empty);
            }
            set
            {
                SetMetadata<String>("display", value);
            }
        }

        /// <summary>
        /// represents display text
        /// </summary>
        public String DisplayText
        {
            get
            {
                return GetMetadata<String>("text", string.Empty);
            }
            set
            {
                SetMetadata<String>("text", value);
            }
        }

        /// <summary>
        /// represents current content key
        /// </summary>
        public String ItemKey
        {
            get
            {
                return GetMetadata<String>("itemkey", string.Empty);
            }
            // The key is also written as "itemid", so the two always match when set through this
            // property.
            set
            {
                SetMetadata<String>("itemkey", value);
                SetMetadata<String>("itemid", value);
            }
        }
    }

    /// <summary>
    /// represents channel class project content
    /// </summary>
    public class ClassChannelProjectItem : ModuleChannelItem
    {
        /// <summary>
        /// represents display resource
        /// </summary>
        public String DisplayResourceName
        {
            get
            {
                return GetMetadata<String>("display", string.Empty);
            }
            set
            {
                SetMetadata<String>("display", value);
            }
        }

        /// <summary>
        /// represents display text
        /// </summary>
        public String DisplayText
        {
            get
            {
                return GetMetadata<String>("text", string.Empty);
            }
            set
            {
                SetMetadata<String>("text", value);
            }
        }

        /// <summary>
        /// represents current content key
        /// </summary>
        public String ItemKey
        {
            get
            {
                return GetMetadata<String>("itemkey", string.Empty);
            }
            // The key is also written as "itemid", so the two always match when set through this
            // property.
            set
            {
                SetMetadata<String>("itemkey", value);
                SetMetadata<String>("itemid", value);
            }
        }

        /// <summary>
        /// represents class name of current macro instance
        /// </summary>
        public String MacroClass
        {
            // Read-only; set only through the constructor.
            get
            {
                return GetMetadata<String>("class", string.Empty);
            }
        }

        /// <summary>
        /// represents channel name of current macro instance
        /// </summary>
        public String MacroChannel
        {
            get
            {
                return GetMetadata<String>("channel", string.Empty);
            }
        }

        /// <summary>
        /// represents macrotype of current macro instance
        /// </summary>
        public String MacroType
        {
            get
            {
                // The macrotype argument of the constructor is stored here, and can also be
                // changed through this property.
                return GetMetadata<String>("macrotype", string.Empty);
            }
            set
            {
                SetMetadata<String>("macrotype", value);
            }
        }

        /// <summary>
        /// represents create macro instance with special macro controller
        /// </summary>
        /// <param name="macroclass"></param>
        /// <param name="macrotype"></param>
        /// <param name="macrochannel"></param>
        public ClassChannelProjectItem(String macroclass, String macrotype, String macrochannel)
        {
            SetMetadata<String>("class", macroclass);
            SetMetadata<String>("macrotype", macrotype);
            SetMetadata<String>("channel", macrochannel);
        }
    }

    /// <summary>
    /// represents unit class project content what you can custom display
    /// </summary>
    public class CustomClassUnitProjectItem : ClassUnitProjectItem
    {
        /// <summary>
        /// represents create macro instancxe with special macro controller,and use custom display
        /// </summary>
        /// <param name="macroclass"></param>
        /// <param name="macrochannel"></param>
        public CustomClassUnitProjectItem(String macroclass, String macrochannel)
            : base(macroclass, macrochannel)
        {
            // Marks the item for custom tab display; the base constructor has already stored class
            // and channel.
            SetMetadata<bool>("customtabcreator", true);
        }
    }
}
