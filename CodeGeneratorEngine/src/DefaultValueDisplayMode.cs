using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CoreComponent;

/// <summary>
/// The numeric values start at 1, so default(DefaultValueDisplayMode) is not a named member.
/// </summary>
public enum DefaultValueDisplayMode
{        
    /// <summary>
    /// Show value from GUI
    /// </summary>
    GUI = 1,

    /// <summary>
    /// Just for test purpose
    /// </summary>
    NONE = 2,

    /// <summary>
    /// Show part of value from part of resource
    /// </summary>
    PART = 3,

    /// <summary>
    /// Show total value from all resource
    /// </summary>
    ALL = 4
}
