/*
 * Exposes one function item in the property grid: its name, in-use status and default-name flag,
 * each tagged with localized resource keys and an order. Setters write to the FileFunctionItem,
 * then refresh the grid and, where the label can change, the matching tree node. Changing the
 * status also pushes an update for the nearest ModuleFilesItem or CommonFilesItem above the
 * function. FilterProperties attaches read-only checks that are evaluated against the item's
 * current state.
 */
using System.ComponentModel;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CoreComponent;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// Keeps both the item and the node it is shown under, so the setters can update the data and
    /// then redraw the node.
    /// </summary>
    class FileFunctionNodeProperty : AppliletPropertyObjectBase
    {
        protected FileFunctionItem fileFunctionItem;
        protected FileFunctionNode fileFunctionNode;
        public FileFunctionNodeProperty(FileFunctionNode fileFunctionNode, FileFunctionItem fileFunctionItem)
        {
            this.fileFunctionItem = fileFunctionItem;
            this.fileFunctionNode = fileFunctionNode;
        }

        /// <summary>
        /// Order 2 puts the name after Inuse (Order 1) and before IsNameDefault (Order 3).
        /// </summary>
        [LocalizedProperty("Applilet_ItemProperty_Function_Name"
            , Description = "Applilet_ItemProperty_Function_Name_Description"
            , Category = "Applilet_ItemProperty_Function_Name_Category", Order = 2)]
        public string Display
        {
            get { return fileFunctionItem.Display; }
            set
            {
                // The rename happens before both refreshes, so the grid and the node label read
                // the new name.
                fileFunctionItem.Rename(value);
                this.PropertySelector.Refresh(this);
                fileFunctionNode.Refresh(false);
            }
        }
        [TypeConverter(typeof(FunctionGeneratedConverter))]
        [LocalizedProperty("Applilet_ItemProperty_Function_Inuse"
            , Description = "Applilet_ItemProperty_Function_Inuse_Description"
            , Category = "Applilet_ItemProperty_Function_Inuse_Category", Order = 1)]
        [DefaultValue(FunctionItemInuseStatus.Unused)]
        public FunctionItemInuseStatus Inuse
        {
            get { return fileFunctionItem.Inuse; }
            set
            {
                // GeneratedButModDisabled is not accepted from the grid. The assignment is dropped
                // silently and the stored status stays unchanged.
                if (value == FunctionItemInuseStatus.GeneratedButModDisabled)
                {
                    return;
                }
                fileFunctionItem.Inuse = value;
                this.PropertySelector.Refresh(this);
                // Starts at the function item itself and climbs ParentItem until it finds the
                // first ModuleFilesItem or CommonFilesItem. That ancestor is sent to
                // ProjectService.UpdateProjectItem, and the loop returns at once, so at most one
                // update is sent. If no such ancestor exists, the loop ends at a null parent and
                // no update is sent.
                for (IProjectItem parent = fileFunctionItem; parent != null; parent = parent.ParentItem)
                {
                    if (parent is ModuleFilesItem)
                    {
                        ProjectService.UpdateProjectItem(parent.Project, parent);
                        return;
                    }
                    if (parent is CommonFilesItem)
                    {
                        ProjectService.UpdateProjectItem(parent.Project, parent);
                        return;
                    }
                }
            }
        }

        [TypeConverter(typeof(DefaultNameConverter))]
        [LocalizedProperty("Applilet_ItemProperty_Function_IsDefaultName",
            Description = "Applilet_ItemProperty_Function_IsDefaultName_Description",
            Category = "Applilet_ItemProperty_Function_IsDefaultName_Category", Order = 3)]
        [DefaultValue(true)]
        public bool IsNameDefault
        {
            get { return fileFunctionItem.IsNameDefault; }
            set
            {
                fileFunctionItem.IsNameDefault = value;
                this.PropertySelector.Refresh(this);
                // The node is refreshed only when the flag is switched on. Switching it off leaves
                // the current label as it is.
                if (value)
                {
                    fileFunctionNode.Refresh(false);
                }
            }
        }

        /// <summary>
        /// Adds read-only rules to three localized descriptors. The rules are lambdas, so each
        /// check reads the item when the grid asks instead of when the filter runs.
        /// </summary>
        protected override void FilterProperties(PropertyDescriptorCollection globalizedProps)
        {
            foreach (PropertyDescriptor property in globalizedProps)
            {
                if (property is LocalizedPropertyDescriptor)
                {
                    LocalizedPropertyDescriptor localizedProperty = property as LocalizedPropertyDescriptor;
                    if (localizedProperty.Name.Equals("Inuse"))
                    {
                        localizedProperty.CheckReadOnly = () =>
                        {
                            // The conditional operator binds last, so this returns true when the
                            // status is GeneratedButModDisabled or IntHandler is set, and false
                            // otherwise.
                            return fileFunctionItem.Inuse == FunctionItemInuseStatus.GeneratedButModDisabled
                            || fileFunctionItem.IntHandler ? true : false;
                        };
                    }
                    else if (localizedProperty.Name.Equals("Display"))
                    {
                        localizedProperty.CheckReadOnly = () =>
                        {
                            // A fixed name locks both the name and its default flag, as the next
                            // branch does too.
                            return fileFunctionItem.FixedName ? true : false;
                        };
                    }
                    else if (localizedProperty.Name.Equals("IsNameDefault"))
                    {
                        localizedProperty.CheckReadOnly = () =>
                        {
                            return fileFunctionItem.FixedName ? true : false;
                        };
                    }
                }
            }
        }
    }
}
