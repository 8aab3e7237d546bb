/*
 * Represents the CommonFiles node of a project tree, built with or without a project. Its use
 * state is recomputed on every read from the "inuse" metadata of its direct children, so a value
 * set on the node itself shows only when no child outranks it.
 */
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class CommonFilesItem : FilesItem
    {
        public CommonFilesItem():base(null,ItemType.CommonFiles)
        {
        }

        public CommonFilesItem(IProject project)
            : base(project, ItemType.CommonFiles)
        {
        }

        /// <summary>
        /// Same rule as file items: any Locked child gives Locked, else any Checked child gives
        /// Checked, else the stored value, which defaults to Unused. Setting only stores the value
        /// and leaves children and parent untouched.
        /// </summary>
        public override FunctionItemInuseStatus Inuse
        {
            get
            {
                bool existslocked = false;
                bool existschecked = false;
                // Only direct children are read; statuses such as GeneratedButModDisabled count as
                // neither Locked nor Checked and fall through to the stored value.
                foreach (IProjectItem item in this.ProjectItems)
                {
                    FunctionItemInuseStatus status = item.GetMetadata<FunctionItemInuseStatus>("inuse", FunctionItemInuseStatus.Unused);
                    if (status == FunctionItemInuseStatus.Locked)
                    {
                        existslocked = true;
                        // Locked outranks everything, so the scan stops early: children {Checked,
                        // Locked, Unused} give Locked after the second child.
                        break;
                    }
                    else if (status == FunctionItemInuseStatus.Checked)
                    {
                        existschecked = true;
                    }
                }
                if (existslocked)
                {
                    return FunctionItemInuseStatus.Locked;
                }
                else if (existschecked)
                {
                    return FunctionItemInuseStatus.Checked;
                }

                // With no children, or all Unused, a stored Locked is returned as Locked.
                return this.GetMetadata<FunctionItemInuseStatus>("inuse", FunctionItemInuseStatus.Unused);
            }

            set
            {
                // Unlike CommonFileFunctionItem, nothing is passed to the parent and the project
                // is not marked dirty.
                SetMetadata<FunctionItemInuseStatus>("inuse", value);
            }
        }
    }
}
