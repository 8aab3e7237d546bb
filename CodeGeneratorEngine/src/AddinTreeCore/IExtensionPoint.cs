using System.Collections;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore
{
    /// <summary>
    /// This interface allows new codons to be managed by a
    /// <see cref="CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore.IExtensionPoint"/>
    /// </summary>
    public interface IExtensionPoint
    {
        /// <summary>
        /// When false, conditions attached to the extension are not checked for this point.
        /// </summary>
        bool CheckCondition { 
            get;
        }

        /// <summary>
        /// Builds the item of the specified Extension.
        /// </summary>
        /// <param name="caller">Caller.</param>
        /// <param name="extension">Extension.</param>
        /// <param name="subItems">SubItems.</param>
        object BuildItem(object caller, 
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore.Extension extension, ArrayList subItems);
    }
}
