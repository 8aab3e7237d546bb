using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// A macro that picks the unit of a bit defined twice in a register.
    /// </summary>
    public interface IRegisterBitDefineSelector
    {
        bool CanSelect(int bitnum, RegisterInformation reginfo);

        RegisterOperationUnit Select(int bitnum, ICollection<RegisterOperationUnit> units, RegisterInformation reginfo);
    }
}
