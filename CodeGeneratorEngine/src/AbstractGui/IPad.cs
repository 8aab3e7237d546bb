using System;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui
{
    /// <summary>
    /// This interface describes all displayable subwindows which are added
    /// to the main window.
    /// </summary>
    public interface IPad : IDisposable,IDirtyCapable, IStandlySaveCapable
    { 
        /// <value>
        /// Return the control that is displayed to the user
        /// </value>
        Control Control {
            // Implementations may create this on demand; callers should not assume every read
            // returns the same instance.
            get;
        }
    }
}
