/*
 * Declares PiorChanged, which receives IPinIORedirection entries, PiorCondition entries and a
 * PIORComboxBoxRefreshMode of Internal or External.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Description of INotifyPiorChanged.
    /// </summary>
    public interface INotifyPiorChanged
    {
        void PiorChanged(ICollection<IPinIORedirection> redirects, ICollection<PiorCondition> conditions, PIORComboxBoxRefreshMode mode);
    }
}
