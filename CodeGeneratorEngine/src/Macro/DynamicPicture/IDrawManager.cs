/*
 * Declares a registry of Drawer objects: drawers are registered one at a time, fetched by graphics
 * path name, and listed through AllDrawers.
 */
using System.Collections.Generic;
using System.Drawing.Design;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;


namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    public interface IDrawManager
    {
        void RegisterDrawer(Drawer drawer);

        Drawer GetDrawer(string graphicspathname);

        IList<Drawer> AllDrawers { get;}
    }
}
