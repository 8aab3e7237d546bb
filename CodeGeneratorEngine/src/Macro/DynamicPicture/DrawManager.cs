/*
 * DrawEventArgs carries a drawer, the GraphicsContent it produced and whether all drawing has
 * finished, all fixed at construction. DrawManager keeps drawers in the order they are registered
 * and exposes the service provider it was created with.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.DynamicPicture
{
    public class DrawEventArgs : EventArgs
    {
        private Drawer drawer;
        public Drawer Drawer
        {
            get
            {
                return drawer;
            }
        }

        private GraphicsContent content;
        public GraphicsContent Content
        {
            get
            {
                return content;
            }
        }

        private bool allcompleted;
        public bool AllCompleted
        {
            get
            {
                return allcompleted;
            }
        }
        public DrawEventArgs(Drawer drawer, GraphicsContent content, bool allcompleted)
        {
            this.drawer = drawer;
            this.content = content;
            this.allcompleted = allcompleted;
        }
    }
    public class DrawManager : IDrawManager
    {
        private IServiceProvider serviceprovider;
        /// <summary>
        /// Kept in registration order. AllDrawers hands out this same list, so changes made through
        /// it affect the manager.
        /// </summary>
        private List<Drawer> drawers = new List<Drawer>();
        public DrawManager(System.IServiceProvider serviceprovider)
        {
            this.serviceprovider = serviceprovider;
        }
        public System.IServiceProvider ServiceProvider
        {
            get
            {
                return serviceprovider;
            }
        }
        public void RegisterDrawer(Drawer drawer)
        {
            // Null is ignored; the same drawer can be added more than once.
            if (drawer != null)
            {
                this.drawers.Add(drawer);
            }
        }
        public Drawer GetDrawer(string graphicspathname)
        {
            return null;
        }

        public IList<Drawer> AllDrawers
        {
            get
            {
                return this.drawers;
            }
        }
    }
}
