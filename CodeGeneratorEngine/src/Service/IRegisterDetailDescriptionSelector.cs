using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// A macro that picks one of several detail descriptions of a unit.
    /// </summary>
    public interface IRegisterDetailDescriptionSelector
    {
        bool CanSelect(ICollection<int> bitnums, RegisterOperationUnit unit);

        DetailDescription Select(ICollection<int> bitnums, ICollection<DetailDescription> dds, RegisterOperationUnit unit);
    }
}
