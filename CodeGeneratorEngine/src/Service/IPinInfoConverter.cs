using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Completes the pin information of a project.
    /// </summary>
    public interface IPinInfoConverter
    {
        void ConvertInfo(ICollection<PinInformation> pins, IProject project);
    }
}
