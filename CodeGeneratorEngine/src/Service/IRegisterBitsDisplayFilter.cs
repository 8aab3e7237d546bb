using System.Collections.Generic;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// A macro that chooses which register bits are shown.
    /// </summary>
    public interface IRegisterBitsDisplayFilter
    {
        ICollection<int> GetMustDisplayReigsterBits(RegisterInformation info, RegisterSetType type, ICollection<int> bits);
    }
}
