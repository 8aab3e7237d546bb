/*
 * Declares IsEffectBy, which tests a changed key against read-only related keys.
 */
using System.Collections.ObjectModel;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public interface INotifyGlobalValueChanged
    {
        bool IsEffectBy(string changedkey, ReadOnlyCollection<string> relatedkeys);
    }
}
