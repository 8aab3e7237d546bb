/*
 * Schedules macro creation for each module of a project through the shared accelerate service.
 * Initialize walks the project's module descriptors and adds one item per module. That item either
 * drives a SpeedupItemsCreator named in the module's metadata or calls the module control
 * directly. The private handlers CreateSpeedItems and CreateInstance each do one step of work.
 * When that step reports it is not done, they add a fresh item with themselves as handler, so the
 * work is scheduled again until it finishes.
 */
using System;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    internal class ModuleProjectInitializer : IProjectInitializer
    {
        #region IProjectInitializer 成员

        public void Initialize(IProject project)
        {
            // One Guid per call is shared by all items added here; each key is the descriptor
            // Guid, an underscore and this value, e.g. "moduleA_" followed by the new guid, so a
            // second initialization never repeats a key.
            Guid guid = Guid.NewGuid();
            if (AccelerateService.Service != null)
            {
                foreach (ModuleDescriptor des in ModuleDescriptorService.GetModules(project).Values)
                {
                    SpeedupItemsCreator speedupitemscreator = null;
                    if (des.ProjectItem.ContainsMetadata("speedupcreatorclass"))
                    {
                        string speedupcreatorclass = des.ProjectItem.GetData<string>("speedupcreatorclass");
                        if (!string.IsNullOrEmpty(speedupcreatorclass))
                        {
                            PlatformDescriptor platform = PlatformService.GetPlatformDescriptor(project);
                            if (platform != null && platform.Addin != null)
                            {
                                // If the add-in's instance is not a SpeedupItemsCreator, the `as`
                                // cast leaves the creator null and the module falls back to the
                                // direct creation path below.
                                speedupitemscreator = platform.Addin.CreateInstance(speedupcreatorclass) as SpeedupItemsCreator;
                            }
                        }
                    }
                    if (speedupitemscreator == null)
                    {
                        ItemPriority priority = ItemPriority.Normal;
                        if (des.ProjectItem.ContainsMetadata("itempriority"))
                        {
                            // Priority starts as Normal; the "itempriority" metadata string is
                            // parsed as an ItemPriority name.
                            Enum.TryParse(des.ProjectItem.GetData<string>("itempriority"), out priority);
                        }
                        AccelerateService.Service.AddItem(new AccelerateItem(des.Guid + "_" + guid.ToString(), priority, project, new EventHandler<AcceleratorEventArgs>(CreateInstance), new AcceleratorEventArgs(des)));
                    }
                    else
                    {
                        // The creator is stored on the project item under "speedupcreator" and
                        // initialized before scheduling, so its ModuleDescriptor and Project are
                        // set when CreateSpeedItems uses them.
                        des.ProjectItem.SetMetadata<SpeedupItemsCreator>("speedupcreator", speedupitemscreator);
                        speedupitemscreator.Initialize(des);
                        AccelerateService.Service.AddItem(new AccelerateItem(des.Guid + "_" + guid.ToString(), speedupitemscreator.Priority, project, new EventHandler<AcceleratorEventArgs>(CreateSpeedItems), new AcceleratorEventArgs(speedupitemscreator)));
                    }
                }
            }
        }

        private void CreateSpeedItems(object sender, AcceleratorEventArgs e)
        {
            SpeedupItemsCreator speedupitemscreator = e.TargetArgs as SpeedupItemsCreator;
            if (speedupitemscreator != null)
            {
                // A creator whose work is already forced finished stops here without taking
                // another step.
                if (!speedupitemscreator.IsForceFinished)
                {
                    if (!speedupitemscreator.CreateSpeedItem())
                    {
                        // A false result means more work remains, so the step is scheduled again
                        // under a fresh key with the creator's priority.
                        Guid guid = Guid.NewGuid();
                        AccelerateService.Service.AddItem(new AccelerateItem(speedupitemscreator.ModuleDescriptor.Guid + "_" + guid.ToString(), speedupitemscreator.Priority, speedupitemscreator.Project, new EventHandler<AcceleratorEventArgs>(CreateSpeedItems), new AcceleratorEventArgs(speedupitemscreator)));
                    }
                }
            }
        }

        private void CreateInstance(object sender, AcceleratorEventArgs e)
        {
            ModuleDescriptor des = e.TargetArgs as ModuleDescriptor;
            if (des != null)
            {
                ModuleControl control = des.ModuleControl as ModuleControl;
                if (control != null)
                {
                    // Without idle auto-create, the control builds all its macro controls in one
                    // call; otherwise CustomerAutoCreate runs, and while it returns false the step
                    // is rescheduled at Super priority.
                    if (!control.CustomerIdleAutoCreate)
                    {
                        control.CreateAllMacroControls();
                    }
                    else
                    {
                        if (!control.CustomerAutoCreate())
                        {
                            Guid guid = Guid.NewGuid();
                            AccelerateService.Service.AddItem(new AccelerateItem(des.Guid + "_" + guid.ToString(), ItemPriority.Super, control.RelatedProjectItem.Project, new EventHandler<AcceleratorEventArgs>(CreateInstance), new AcceleratorEventArgs(des)));
                        }
                    }
                }
            }
        }

        #endregion
    }
}
