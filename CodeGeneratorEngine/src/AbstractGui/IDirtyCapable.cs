/*
 * Declares dirty tracking: CanDirty says whether tracking applies, IsDirty holds the flag, and
 * DirtyChanged announces its changes.
 */
using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui
{
    /// <summary>
    /// Description of IDirtyCapable.
    /// </summary>
    public interface IDirtyCapable
    {
        bool CanDirty {
            get;
        }
        
        bool IsDirty {
            get;
            set;
        }
        
        event EventHandler DirtyChanged;
    }
}
