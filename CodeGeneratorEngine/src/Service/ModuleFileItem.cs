/*
 * Models one generated file inside a module's file group. GetTemplate picks a general template
 * from the file's stdtemplate metadata or its extension. It then attaches the module-specific
 * templates after filling their macro tags with every module file in the parent group. The Inuse
 * getter derives the status from the APIOutputType option and the parent ModuleFilesItem. The
 * setter merges the requested status with the children's stored statuses and writes the result. It
 * then rewrites the inuse metadata of every sibling through SetModuleFilesInuse and finally pushes
 * the result to a FilesItem parent. Throughout, Locked ranks above Checked, which ranks above
 * Unused.
 */
using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class ModuleFileItem : FileItem
    {
        public ModuleFileItem()
            : base(null, ItemType.ModuleFile)
        {

        }
        public ModuleFileItem(IProject project)
            : base(project, ItemType.ModuleFile)
        {
        }

        public override Template GetTemplate()
        {
            // Module templates are looked up by the parent's moduleguid and by this file's
            // template metadata; either argument is null when its metadata is missing.
            var templates = TemplateService.GetModuleTemplate(Project,ParentItem.GetMetadata("moduleguid", (string)null), GetMetadata("template", (string)null));
            // Each module template reaches the file tags (item id, current name) through its macro tag, so its
            // include lines name the headers as they are written.
            foreach (Template moduleTemplate in templates)
            {
                TagService.GetCommonFileTag(Project, moduleTemplate.TagStrategy.MacroTag);
                // Every ModuleFile item that the parent returns for this type becomes a tag keyed
                // by its ItemId, with its Display text as the value.
                foreach (IProjectItem item in ParentItem.GetItemsByType(ItemType.ModuleFile, true))
                {
                    moduleTemplate.TagStrategy.MacroTag.AddTag(item.ItemId, item.Display);
                }
            }
            // When stdtemplate metadata is present it overrides the file's Extension in choosing
            // the general template. The module templates then become its sub-templates, so the
            // returned template carries both.
            var extension = this.GetMetadata<string>("stdtemplate", Extension);
            Template template = TemplateService.GetGeneralTemplate(Project,extension);
            template.AddRangeSubTemplate(templates);
            return template;
        }

        [PropertyServiceHandler(true)]
        public override string LibName
        {
            get 
            {
                // Falls back to the template metadata, and to an empty string when neither is set,
                // which the user.c suffix test in Inuse then treats as no match.
                return GetMetadata<string>("libname", GetMetadata<string>("template",string.Empty)); 
            }
        }

        [PropertyServiceHandler(true)]
        public override FunctionItemInuseStatus Inuse
        {
            get
            {
                ApiOutputType apiOutputType = OptionsService.GetOptions(Project).GetData<ApiOutputType>("APIOutputType", ApiOutputType.Default);

                if (apiOutputType == ApiOutputType.InitMode)
                {
                    // In InitMode a file whose LibName ends in user.c in any letter case, such as
                    // Drv_USER.C, is always Unused. Every other file mirrors its parent
                    // ModuleFilesItem, which in this mode reports only Locked or Unused.
                    if (LibName.EndsWith("user.c", StringComparison.OrdinalIgnoreCase))
                    {
                        return FunctionItemInuseStatus.Unused;
                    }
                    else
                    {
                        return (this.ParentItem as ModuleFilesItem).Inuse;
                    }
                }
                else
                {
                    // Other output modes return the stored status, or Unused when none is stored.
                    return GetMetadata<FunctionItemInuseStatus>("inuse", FunctionItemInuseStatus.Unused);
                }
            }

            set
            {
                // The result is the higher of the requested status and the highest status stored
                // on the children, so a request can be raised but never lowered below a child's
                // status.
                FunctionItemInuseStatus newStatus = FunctionItemInuseStatus.Unused;
                if (value == FunctionItemInuseStatus.Locked)
                {
                    newStatus = FunctionItemInuseStatus.Locked;
                }
                else if (value == FunctionItemInuseStatus.Checked)
                {
                    bool isLockedState = false;
                    // Children are read through their raw inuse metadata rather than their Inuse
                    // properties, so the InitMode rules do not apply here. The scan stops at the
                    // first Locked child.
                    foreach (IProjectItem item in ProjectItems)
                    {
                        if (item.GetMetadata<FunctionItemInuseStatus>("inuse", FunctionItemInuseStatus.Unused) == FunctionItemInuseStatus.Locked)
                        {
                            isLockedState = true;
                            break;
                        }
                    }
                    if (isLockedState)
                    {
                        newStatus = FunctionItemInuseStatus.Locked;
                    }
                    else
                    {
                        newStatus = FunctionItemInuseStatus.Checked;
                    }

                }
                else
                {
                    // Example: a request of Unused with children Checked and Unused gives Checked.
                    // With one Locked child it gives Locked, whatever the other children hold.
                    bool isLockedState = false;
                    bool isCheckedState = false;
                    foreach (IProjectItem item in ProjectItems)
                    {
                        FunctionItemInuseStatus status = item.GetMetadata<FunctionItemInuseStatus>("inuse", FunctionItemInuseStatus.Unused);
                        if (status == FunctionItemInuseStatus.Locked)
                        {
                            isLockedState = true;
                            break;
                        }
                        else if (status == FunctionItemInuseStatus.Checked)
                        {
                            isCheckedState = true;
                        }
                    }
                    if (isLockedState)
                    {
                        newStatus = FunctionItemInuseStatus.Locked;
                    }
                    else if (isCheckedState)
                    {
                        newStatus = FunctionItemInuseStatus.Checked;
                    }
                    else
                    {
                        newStatus = FunctionItemInuseStatus.Unused;
                    }
                }
                // This item's own status is stored first. SetModuleFilesInuse then rewrites the
                // inuse metadata of all the parent's children, this item among them, so the value
                // written here can be replaced.
                SetMetadata<FunctionItemInuseStatus>("inuse", newStatus);

                SetModuleFilesInuse(newStatus);
                // ModuleFilesItem derives from FilesItem, so a module files group parent takes
                // this path and receives the merged status through its own Inuse setter.
                if (this.ParentItem is FilesItem)
                {
                    ((FilesItem)this.ParentItem).Inuse = newStatus;
                }
            }
        }


        /// <summary>
        /// Writes one inuse value onto every direct child of the parent. The value is chosen from
        /// the requested status and from the ModuleFileFunction items that GetItemByType finds
        /// under the parent, matching the status name as a string.
        /// </summary>
        private void SetModuleFilesInuse(FunctionItemInuseStatus inuse)
        {
            if (inuse == FunctionItemInuseStatus.Locked)
            {
                foreach (IProjectItem item in ParentItem.ProjectItems)
                {
                    item.SetMetadata<FunctionItemInuseStatus>("inuse", FunctionItemInuseStatus.Locked);
                }
            }
            else if (inuse == FunctionItemInuseStatus.Checked)
            {
                // Even a Checked request turns the whole group Locked when some function under the
                // parent is stored as Locked.
                if (ParentItem.GetItemByType(ItemType.ModuleFileFunction, "inuse", FunctionItemInuseStatus.Locked.ToString(), true) != null)
                {
                    foreach (IProjectItem item in ParentItem.ProjectItems)
                    {
                        item.SetMetadata<FunctionItemInuseStatus>("inuse", FunctionItemInuseStatus.Locked);
                    }
                }
                else
                {
                    foreach (IProjectItem item in ParentItem.ProjectItems)
                    {
                        item.SetMetadata<FunctionItemInuseStatus>("inuse", FunctionItemInuseStatus.Checked);
                    }
                }
            }
            else
            {
                // Example: a request of Unused with no Locked function but one Checked function
                // sets every child, this file included, to Checked. A Locked function still takes
                // precedence over it.
                IProjectItem childItem = ParentItem.GetItemByType(ItemType.ModuleFileFunction, "inuse", FunctionItemInuseStatus.Checked.ToString(), true);

                if (ParentItem.GetItemByType(ItemType.ModuleFileFunction, "inuse", FunctionItemInuseStatus.Locked.ToString(), true) != null)
                {
                    foreach (IProjectItem item in ParentItem.ProjectItems)
                    {
                        item.SetMetadata<FunctionItemInuseStatus>("inuse", FunctionItemInuseStatus.Locked);
                    }
                }
                else if (childItem != null)
                {
                    foreach (IProjectItem item in ParentItem.ProjectItems)
                    {
                        item.SetMetadata<FunctionItemInuseStatus>("inuse", FunctionItemInuseStatus.Checked);
                    }
                }
                else
                {
                    foreach (IProjectItem item in ParentItem.ProjectItems)
                    {
                        item.SetMetadata<FunctionItemInuseStatus>("inuse", FunctionItemInuseStatus.Unused);
                    }
                }
            }
        }
    }

}
