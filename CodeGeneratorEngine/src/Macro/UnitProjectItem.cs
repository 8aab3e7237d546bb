using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// represents unit empty project content
    /// </summary>
    public class EmptyUnitProjectItem : ModuleUnitItem
    {
        /// <summary>
        /// represents display text
        /// </summary>
        public String DisplayText
        {
            get
            {
                // Returns an empty string when no text has been set.
                return GetMetadata<String>("text",string.Empty);
            }
            set
            {
                SetMetadata<String>("text",value);
            }
        }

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
    /// represents unit class project content
    /// </summary>
    public class ClassUnitProjectItem : ModuleUnitItem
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

        /// <summary>
        /// represents current macro instance class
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
        /// represents current macro instance channel
        /// </summary>
        public String MacroChannel
        {
            // Read-only; set only through the constructor.
            get
            {
                return GetMetadata<String>("channel", string.Empty);
            }
        }

        /// <summary>
        /// represents current macro instance macrotype
        /// </summary>
        public String MacroType
        {
            // Not set by the constructor, so it reads empty until assigned.
            get
            {
                return GetMetadata<String>("macrotype", string.Empty);
            }
            set
            {
                SetMetadata<String>("macrotype", value);
            }
        }

        /// <summary>
        /// represents create macro instance with special kind of macro controller
        /// </summary>
        /// <param name="macroclass"></param>
        /// <param name="macrochannel"></param>
        public ClassUnitProjectItem(String macroclass, String macrochannel)
        {
            SetMetadata<String>("class", macroclass);
            SetMetadata<String>("channel", macrochannel);
        }

        /// <summary>
        /// represents define this content's display use standard macro display
        /// </summary>
        public bool CustomTabCreator
        {
            get
            {
                // False unless set, or unless the item is a CustomClassUnitProjectItem.
                return GetMetadata<bool>("customtabcreator", false);
            }
            set
            {
                SetMetadata<bool>("customtabcreator", value);
            }
        }
    }
}
