/*
 * Declares the central work area. It holds lists of pad and view descriptors, builds on the
 * toolbar, menu and IMemoCapable contracts, and carries a layout, a Guid and a RunEnvironment.
 * Descriptors are found by id, by type full name or by Type, each in a list form and in an indexed
 * form that returns one descriptor. Add, show, close and remove come for single pads and views,
 * and close and remove also come for all at once.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui
{
    /// <summary>
    /// This interface represents the central work area of the application. It consists of
    /// the main menu, all toolbars, the pads and the views.
    /// </summary>
    public interface IWorkBench :
        IWorkBenchToolBar,IWorkBenchMenu,
        IMemoCapable
    {
        List<PadDescriptor> PadCollection {
            get;
        }
        
        List<ViewDescriptor> ViewCollection {
            get;
        }        
    
        /// <summary>
        /// The layout is settable. IWorkBenchLayout's AttachWorkBench and DetachWorkBench are how a
        /// layout binds to a workbench and leaves it.
        /// </summary>
        IWorkBenchLayout WorkBenchLayout {
            get;
            set;
        }
        
        List<PadDescriptor> GetPadById(string id);
        List<ViewDescriptor> GetViewById(string id);
        PadDescriptor GetPadById(string id, int index);
        ViewDescriptor GetViewById(string id, int index);
        
        List<PadDescriptor> GetPadByName(string typeFullName);
        List<ViewDescriptor> GetViewByName(string typeFullName);
        PadDescriptor GetPadByName(string typeFullName, int index);
        ViewDescriptor GetViewByName(string typeFullName, int index);
        
        List<PadDescriptor> GetPad(Type type);
        List<ViewDescriptor> GetView(Type type);
        PadDescriptor GetPad(Type type, int index);
        ViewDescriptor GetView(Type type, int index);

        void ShowPad(PadDescriptor pad);
        void ShowView(ViewDescriptor view);
        
        void AddPad(PadDescriptor pad);
        void AddView(ViewDescriptor view);

        void ClosePad(PadDescriptor pad);
        void CloseView(ViewDescriptor view);
        void CloseAllPads();
        void CloseAllViews();

        void RemovePad(PadDescriptor pad);
        void RemoveView(ViewDescriptor view);
        void RemoveAllPads();
        void RemoveAllViews();
        Guid Guid {
            get;
        }
                
        RunEnvironment RunEnvironment {
            get;            
        }
    }
}
