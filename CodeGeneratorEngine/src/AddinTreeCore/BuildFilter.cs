/*
 * Declares filters over lists of built parent items, in ArrayList and generic List forms.
 * ICommonFilter adds setters for the sub-items, the extension and the caller.
 */
using System.Collections;
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore
{
    public interface IBuildFilter
    {
        void Filter(ArrayList parentItems);
        void Filter<T>(List<T> parentItems);
    }

    public interface ICommonFilter : IBuildFilter
    {
        ArrayList SubItems {
            set;
        }

        Extension Extension {
            set;
        }

        object Caller {
            set;
        }
    }
}
