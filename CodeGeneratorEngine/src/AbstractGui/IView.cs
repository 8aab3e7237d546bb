using System;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui
{
    /// <summary>
    /// Save/Load are paired with the Saving/Saved events; base implementations do nothing.
    /// </summary>
    public interface IView : IDisposable, IDirtyCapable, IStandlySaveCapable
    {
        /// <value>
        /// Returns the control of this view content, it's the Windows.Forms
        /// control that is shown to the user.
        /// </value>
        Control Control {
            get;
        }

        /// <value>
        /// The untitled name.
        /// </value>
        string UntitledName {
            get;
            set;
        }
        
        /// <value>
        /// The title of this view and it's children.
        /// </value>
        string TitleName {
            get;
            set;
        }

        /// <value>
        /// The short (name.ext) name of the file being edited, if this windows is a file editor,
        /// otherwise this property should be <code>null</code>.
        /// </value>
        string FileName {
            get;
            set;
        }
             
        /// <value>
        /// This property is true if the file has never been saved.
        /// </value>
        bool IsUntitled {
            get;
        }
        
        
        /// <value>
        /// This property describes if the view content is readonly.
        /// </value>
        bool IsReadOnly {
            get;
        }

        /// <remarks>
        /// Save user data
        /// </remarks>
        void Save();

        /// <summary>
        /// Saves to the given file instead of the current FileName.
        /// </summary>
        void Save(string fileName);

        /// <remarks>
        /// Load user data and displays it on the view content
        /// </remarks>
        void Load(string fileName);

        /// <summary>
        /// Raised when TitleName changes, so hosts can refresh captions.
        /// </summary>
        event EventHandler  TitleNameChanged;
        event EventHandler  FileNameChanged;
        event EventHandler  Saving;
        event EventHandler  Saved; 
    }
}
