/*
 * Base class for work that builds a module's items in steps. A caller first passes the module
 * descriptor to Initialize. It then calls CreateSpeedItem again and again until it returns true or
 * IsForceFinished becomes true. The project, project item and descriptor properties are all read
 * from that stored descriptor.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;
using System.ComponentModel.Design;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public abstract class SpeedupItemsCreator
    {
        /// <summary>
        /// Create speed item.
        /// </summary>
        /// <returns>Perform completely, returns True.
        /// Not perform, return False;
        /// </returns>
        public abstract bool CreateSpeedItem();
        private ModuleDescriptor des;
        public abstract SpeedupItemResults Results { get; }

        /// <summary>
        /// Initialize SpeedupItemsCreator.
        /// </summary>
        /// <param name="des">Current module descriptor</param>
        public virtual void Initialize(ModuleDescriptor des)
        {
            this.des = des;
        }
        
        /// <summary>
        /// Name for identify this module.
        /// </summary>
        public virtual string Name
        {
            get
            {
                // The default name is the runtime type's short name, so two instances of one class
                // share it.
                return this.GetType().Name;
            }
        }

        public virtual ItemPriority Priority
        {
            get
            {
                // Subclasses that do not override this run at High priority.
                return ItemPriority.High;
            }
        }

        public IProject Project
        {
            get
            {
                // Before Initialize both Project and ProjectItem return null.
                if (des != null)
                {
                    return des.ProjectItem.Project;
                }
                return null;
            }
        }

        public IProjectItem ProjectItem
        {
            get
            {
                if (des != null)
                {
                    return des.ProjectItem;
                }
                return null;
            }
        }

        public ModuleDescriptor ModuleDescriptor
        {
            get
            {
                return des;
            }
        }

        public virtual bool IsForceFinished
        {
            get
            {
                if (des != null)
                {
                    // By default work stops once the descriptor reports its module created; before
                    // Initialize this is false.
                    return des.IsModuleCreated;
                }
                return false;
            }
        }

        protected ModuleControl CreateModule()
        {
            // Reads the descriptor's control, so it needs Initialize first; a control that is not
            // a ModuleControl yields null.
            return ModuleDescriptor.ModuleControl as ModuleControl;
        }
    }
}
