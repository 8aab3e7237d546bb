/*
 * Represents a function entry in a code-generator project tree, keeping its state in metadata
 * keys. A rename must pass the add-in name checkers and must not match the display name of any
 * other common or module function before Display changes. ResetName restores the "defaultname"
 * value under the same duplicate check. The in-use status, set through Inuse or
 * GenerateCode/NotGenerateCode, is stored and then pushed to a parent file, file unit or channel
 * item so that container can recompute its own status. Display and in-use status are saved to and
 * restored from the item memo.
 */
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class FileFunctionItem : CodeGeneratorItemBase
    {
        //////////////////////////////////////////////////////////////////////
        // Constant
        //////////////////////////////////////////////////////////////////////
        private const string functionNameCheckerPath = "/CaltaTor/TorroVio/CodeGenerator/Service/ProjectService/ProjectItem/FileFunctionItem/FunctionNameChecker";

        //////////////////////////////////////////////////////////////////////
        // Constructor
        //////////////////////////////////////////////////////////////////////
        public FileFunctionItem(IProject project, ItemType itemType) : base(project, itemType)
        {
            ;
        }

        //////////////////////////////////////////////////////////////////////
        // Public method
        //////////////////////////////////////////////////////////////////////
        public override void Active()
        {
            ;
        }

        /// <summary>
        /// Applies newName only if it passes every check, in this order: null or empty is ignored
        /// with no message, then add-in validity, then duplicates among common functions, then
        /// among module functions. Each failure reports one error message through
        /// ErrorMessageService and returns with Display unchanged.
        /// </summary>
        public void Rename(string newName)
        {
            //Deal with the wrong param
            if (string.IsNullOrEmpty(newName))
            {
                return;
            }

            // A single checker rejecting the name is enough to stop the rename; checkers after it
            // are not asked.
            foreach (IFunctionNameChecker functionNameChecker in AddinTree.BuildItems<IFunctionNameChecker>(functionNameCheckerPath, this.Project, false))
            {
                if (!functionNameChecker.IsValidFunctionName(this, newName))
                {
                    ErrorMessageService.OutputErrorMessage("InvalidFunctionName");
                    return;
                }
            }

            //Deal with the condition of the same function name in common functions.
            foreach (IProjectItem item in this.Project.GetItemsByType(ItemType.CommonFileFunction, true))
            {
                // Both item lists are cast to FileFunctionItem to read Display. The identity test
                // lets an item keep its own current name without a FunctionNameUsed error.
                if (((FileFunctionItem)(item)).Display == newName && this != (FileFunctionItem)(item))
                {
                    ErrorMessageService.OutputErrorMessage("FunctionNameUsed");
                    return;
                }
            }

            //Deal with the condition of the same function name in module functions.
            foreach (IProjectItem item in this.Project.GetItemsByType(ItemType.ModuleFileFunction, true))
            {
                if (((FileFunctionItem)(item)).Display == newName && this != (FileFunctionItem)(item))
                {
                    ErrorMessageService.OutputErrorMessage("FunctionNameUsed");
                    return;
                }
            }
            
            //At last, modify the display name
            this.Display = newName;
        }

        /// <summary>
        /// Restores the default name without the add-in checks that Rename runs, but still refuses
        /// when another common or module function already displays that name. If "defaultname" is
        /// missing, the placeholder text is what gets compared and assigned.
        /// </summary>
        public void ResetName()
        {
            string newName = GetMetadata("defaultname", "Has no default name!");
            
            //Deal with the condition of the same function name in common functions.
            foreach (IProjectItem item in this.Project.GetItemsByType(ItemType.CommonFileFunction, true))
            {
                if (((FileFunctionItem)(item)).Display == newName && this != (FileFunctionItem)(item))
                {
                    ErrorMessageService.OutputErrorMessage("FunctionNameUsed");
                    return;
                }
            }

            //Deal with the condition of the same function name in module functions.
            foreach (IProjectItem item in this.Project.GetItemsByType(ItemType.ModuleFileFunction, true))
            {
                if (((FileFunctionItem)(item)).Display == newName && this != (FileFunctionItem)(item))
                {
                    ErrorMessageService.OutputErrorMessage("FunctionNameUsed");
                    return;
                }
            }

            //At last, modify the display name
            this.Display = GetMetadata("defaultname", "Has no default name!");
        }

        /// <summary>
        /// Marks the function for generation; the Inuse setter carries the Checked status up to the
        /// parent item.
        /// </summary>
        public void GenerateCode()
        {
            this.Inuse = FunctionItemInuseStatus.Checked;
        }

        public void NotGenerateCode()
        {
            this.Inuse = FunctionItemInuseStatus.Unused;
        }

        //////////////////////////////////////////////////////////////////////
        // Public property
        //////////////////////////////////////////////////////////////////////
        public string DefaultName
        {
            get
            {
                return GetMetadata("defaultname", string.Empty);
            }
        }

        public virtual string LibName
        {
            get
            {
                return GetMetadata("libname", string.Empty);
            }
        }

        public virtual string Prototype
        {
            get
            {
                return GetMetadata("prototype", string.Empty);
            }
        }
        
        /// <summary>
        /// Shows the user-set "text" metadata when present and otherwise falls back to the default
        /// name, so an item that was never renamed displays its "defaultname".
        /// </summary>
        public override string Display
        {
            get
            {
                if (ContainsMetadata("text"))
                {
                    return GetMetadata("text", string.Empty);
                }
                return GetMetadata("defaultname", string.Empty);
            }
            set
            {
                // Save Project Dirty
                bool bIsChange = false;
                // The comparison has to run before base.Display is assigned, because afterwards
                // the getter already returns the new value and the change would go unnoticed.
                if (value != Display)
                {
                    bIsChange = true;
                }

                if (bIsChange == true)
                {
                    Project.IsDirty = true;
                }
                base.Display = value;
            }
        }

        /// <summary>
        /// The setter marks the project dirty only when the stored value changes, stores the new
        /// status, then forwards it to a FileItem, FileUnitItem or FileChannelItem parent. A parent
        /// of any other type receives nothing.
        /// </summary>
        public virtual FunctionItemInuseStatus Inuse
        {
            get
            {
                return GetMetadata("inuse", FunctionItemInuseStatus.Unused);
            }
            set
            {
                // Save Project Dirty
                bool bIsChange = false;
                if( value != GetMetadata("inuse", FunctionItemInuseStatus.Unused) )
                {
                    bIsChange = true;
                }

                if (bIsChange == true)
                {
                    Project.IsDirty = true;
                }

                // The status is stored before the parent is updated, so the parent's scan of its
                // children reads this item's new value. For example, setting Unused here while a
                // sibling is Checked leaves a FileUnitItem parent Checked.
                SetMetadata("inuse", value);
                if(ParentItem is FileItem)
                {
                    ((FileItem)(ParentItem)).Inuse = value;
                }
                else if(ParentItem is FileUnitItem)
                {
                    ((FileUnitItem)(ParentItem)).Inuse = value;
                }
                else if(ParentItem is FileChannelItem)
                {
                    ((FileChannelItem)(ParentItem)).Inuse = value;
                }
            }
        }

        /// <summary>
        /// True when Display equals "defaultname"; an item with neither key compares empty to empty
        /// and reports true. Setting true calls ResetName, and setting false does nothing.
        /// </summary>
        public bool IsNameDefault
        {
            get
            {
                return (Display == GetMetadata("defaultname", string.Empty));
            }
            set
            {
                if (value == true)
                {
                    ResetName();
                }
            }
        }

        /// <summary>
        /// True whenever the "fixedname" key exists, whatever its value; IntHandler and InitMode
        /// use the same presence test on their own keys.
        /// </summary>
        public bool FixedName
        {
            get
            {
                return ContainsMetadata("fixedname");
            }
        }

        public bool IntHandler
        {
            get
            {
                return ContainsMetadata("inthandler");
            }
        }

        public bool InitMode
        {
            get
            {
                return ContainsMetadata("initmode");
            }
        }

        /// <summary>
        /// Saves Display under "text" even when it is only the default-name fallback, so a restored
        /// item always carries explicit text.
        /// </summary>
        protected override SerializableData GetItemMemo()
        {
            SerializableData itemMemo = base.GetItemMemo();
            itemMemo.SetData("text", this.Display);
            itemMemo.SetData("inuse", this.GetMetadata("inuse", FunctionItemInuseStatus.Unused));

            return itemMemo;
        }

        /// <summary>
        /// Only keys present in the memo overwrite metadata, so a memo without "inuse" leaves the
        /// current status, and the base memo is applied last. Values are written with SetMetadata
        /// directly, so restoring neither marks the project dirty nor propagates to the parent.
        /// </summary>
        protected override void SetItemMemo(SerializableData memo)
        {
            if (memo.ContainsData("text"))
            {
                SetMetadata("text", memo.GetData("text", string.Empty));
            }

            if (memo.ContainsData("inuse"))
            {
                this.SetMetadata("inuse", memo.GetData("inuse", FunctionItemInuseStatus.Unused));
            }

            base.SetItemMemo(memo);
        }
    }
}
