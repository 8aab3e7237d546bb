using System;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui
{
    /// <summary>
    /// Every WorkBench Layout should implement this interface.The 
    /// layout performs the manner in which the IViewContent and IPadContent
    /// objects will be shown to the user e.g. Document Windows, SDI etc.
    /// </summary>
    public interface IWorkBenchLayout
    {
        /// <summary>
        /// Attach before any Show/Close call; Detach releases the workbench.
        /// </summary>
        void AttachWorkBench(IWorkBench workBench);

        void DetachWorkBench();

        void ShowPad(PadDescriptor padDescriptor);

        void ShowView(ViewDescriptor viewDescriptor);

        void ClosePad(PadDescriptor padDescriptor); 
        
        void CloseView(ViewDescriptor viewDescriptor); 

        PadDescriptor ActivePad {
            get;
        }
        
        ViewDescriptor ActiveView {
            get;
        }

        /// <summary>
        /// Raised when ActivePad changes.
        /// </summary>
        event EventHandler ActivePadChanged;
        event EventHandler ActiveViewChanged;
    }
}
