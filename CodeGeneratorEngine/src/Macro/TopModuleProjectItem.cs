/*
 * Describes a top-level module as a project item whose properties all live in the item's metadata
 * under string keys: icon, class, moduleclass, text, display, itemkey and itemid. Getters pass an
 * empty string as the fallback value, and setters write straight through. Other code that reads
 * the same keys therefore sees every change.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// represents top module project content
    /// </summary>
    public class TopModuleProjectItem : ModuleItem
    {
        /// <summary>
        /// represents module icon resource name
        /// </summary>
        public String ModuleIconResourceName
        {
            get
            {
                return GetMetadata<String>("icon", string.Empty);
            }
            set
            {
                SetMetadata<String>("icon", value);
            }
        }

        /// <summary>
        /// represents macro control class name
        /// </summary>
        public String MacroClass
        {
            get
            {
                // "class" holds the macro control class name, while "moduleclass" below holds the
                // module control class name; the two keys are separate.
                return GetMetadata<String>("class", string.Empty);
            }
            set
            {
                SetMetadata<String>("class", value);
            }
        }

        /// <summary>
        /// represents module control class name
        /// </summary>
        public String ModuleClass
        {
            get
            {
                return GetMetadata<String>("moduleclass", string.Empty);
            }
            set
            {
                SetMetadata<String>("moduleclass", value);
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
        /// represents display resource name
        /// </summary>
        public String DisplayResourceName
        {
            get
            {
                // "display" holds a resource name, kept apart from the literal "text" value above.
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
            set
            {
                // The value is written twice, under "itemkey" and "itemid", so both stay equal;
                // the getter reads only "itemkey".
                SetMetadata<String>("itemkey", value);
                SetMetadata<String>("itemid", value);
            }
        }


    }
}
