/*
 * Typed accessors over the Propertys key/value store. CodePropertys carries the inputs for pin-set
 * text generation: pin-set names, special keyword values, attach text, the empty-string text, the
 * unused flag and the project. PinSetPropertys is the bag PinSetInfoProvider returns, with a flag
 * telling whether no custom definition was found.
 */
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class CodePropertys : Propertys
    {
        public string[] PinSetNames
        {
            get
            {
                // The "as" cast yields null when the entry is missing or is not a string array.
                return GetData<object>(KeyWord_PinSetNames) as string[];
            }
        }

        /// <summary>
        /// Get Keyword's special value.
        /// The keyword that is defined in {projectname}_codegenerator_configure.xml do not get the value from this property.
        /// </summary>
        public IDictionary<string, string> SpecialValue
        {
            get
            {
                // Never returns null. A missing or wrongly typed entry yields a new empty
                // dictionary that is not stored back, so adding to it does not change this bag.
                IDictionary<string, string> maps = GetData<object>(KeyWord_SpecialValue) as IDictionary<string, string>;
                if (maps == null)
                    maps = new Dictionary<string, string>();

                return maps;
            }
        }

        public string PinSetAttch
        {
            get
            {
                return GetProperty(KeyWord_PinSetAttach);
            }
        }

        public string EmptyString
        {
            get
            {
                return GetProperty(KeyWord_EmptyString, string.Empty);
            }
        }

        public bool PinUnuse
        {
            get
            {
                // True when the key is present; the stored value is not read.
                return ContainsKey(KeyWord_PinUnuse);
            }
        }

        public IProject Project
        {
            get
            {
                return GetData<IProject>(KeyWord_Project);
            }
        }
    }

    public class PinSetPropertys : Propertys
    {
        public bool NoCustomDefine
        {
            get
            {
                // True only when the key is present, which PinSetInfoProvider arranges when no
                // pin-set entry or rule matched.
                return ContainsKey(KeyWord_NoCustomDefine);
            }
        }

    }
}
