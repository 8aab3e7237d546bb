using System;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore
{
    /// <summary>
    /// Indicates the type of resource file entry.
    /// </summary>
    public enum ResourceType { String, Bitmap, File }
}
