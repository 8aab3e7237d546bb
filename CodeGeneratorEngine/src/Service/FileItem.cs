/*
 * Represents a generated source file in the project tree, with its name, extension, output
 * location and generation template held as metadata. Rename runs add-in file name checks, keeps
 * the extension fixed and rejects names already shown by any common or module file; ResetName
 * applies only the duplicate check. GetTemplate assembles the template that produces the file: the
 * item's own template, filled with function and common-file tags, is nested inside a standard
 * template picked by extension when one exists. Its in-use status is derived from its children and
 * then forwarded to a parent FilesItem.
 */
using System.IO;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{    
    public class FileItem : CodeGeneratorItemBase
    {
        //////////////////////////////////////////////////////////////////////
        // Constant
        //////////////////////////////////////////////////////////////////////
        private const string fileNameCheckerPath = "/CaltaTor/TorroVio/CodeGenerator/Service/ProjectService/ProjectItem/FileItem/FileNameChecker";

        //////////////////////////////////////////////////////////////////////
        // Constructor
        //////////////////////////////////////////////////////////////////////
        public FileItem(IProject project, ItemType itemType) : base(project, itemType)
        {
            ;
        }

        /// <summary>
        /// Each rejected check reports one message and leaves Display unchanged; a null or empty
        /// name returns with no message at all.
        /// </summary>
        public void Rename(string newName)
        {
            //Deal with the wrong param
            if (string.IsNullOrEmpty(newName))
            {
                return;
            }

            foreach (IFileNameChecker FileNameChecker in AddinTree.BuildItems<IFileNameChecker>(fileNameCheckerPath, this.Project, false))
            {
                if (!FileNameChecker.IsValidFileName(this, newName))
                {
                    ErrorMessageService.OutputErrorMessage("InvalidFileName");
                    return;
                }
            }

            // The extension must stay the same as in the current Display. With Display "main.c",
            // "app.c" passes but "app.h" fails, because ".h" differs from ".c". A name with no
            // extension matches only a Display that has none.
            if (Path.GetExtension(newName) != Path.GetExtension(Display))
            {
                ErrorMessageService.OutputErrorMessage("InvalidFileName");
                return;
            }

            //Deal with the condition of the same file name in common files.
            foreach (IProjectItem item in this.Project.GetItemsByType(ItemType.CommonFile, true))
            {
                // The identity test lets the file keep its own current name without a FileNameUsed
                // error.
                if (((FileItem)(item)).Display == newName && this != (FileItem)(item))
                {
                    ErrorMessageService.OutputErrorMessage("FileNameUsed");
                    return;
                }
            }

            //Deal with the condition of the same file name in module files.
            foreach (IProjectItem item in this.Project.GetItemsByType(ItemType.ModuleFile, true))
            {
                if (((FileItem)(item)).Display == newName && this != (FileItem)(item))
                {
                    ErrorMessageService.OutputErrorMessage("FileNameUsed");
                    return;
                }
            }
            
            //At last, modify the display name
            this.Display = newName;
        }

        /// <summary>
        /// Restores the "defaultname" value, or the placeholder text when that key is missing. It
        /// skips the add-in and extension checks but still refuses a name that another common or
        /// module file already displays.
        /// </summary>
        public void ResetName()
        {
            string newName = GetMetadata("defaultname", "Has no default name!");
            
            //Deal with the condition of the same file name in common files.
            foreach (IProjectItem item in this.Project.GetItemsByType(ItemType.CommonFile, true))
            {
                if (((FileItem)(item)).Display == newName && this != (FileItem)(item))
                {
                    ErrorMessageService.OutputErrorMessage("FileNameUsed");
                    return;
                }
            }

            //Deal with the condition of the same file name in module files.
            foreach (IProjectItem item in this.Project.GetItemsByType(ItemType.ModuleFile, true))
            {
                if (((FileItem)(item)).Display == newName && this != (FileItem)(item))
                {
                    ErrorMessageService.OutputErrorMessage("FileNameUsed");
                    return;
                }
            }
            
            //At last, modify the display name
            this.Display = newName;
        }

        //////////////////////////////////////////////////////////////////////
        // Public method
        //////////////////////////////////////////////////////////////////////
        public virtual Template GetTemplate()
        { 
            // Get template of the file.
            Template fileTemplate = TemplateService.GetGeneralTemplate(this.Project, GetMetadata("template", null));

            // Get tagdictionary of the function.
            TagDictionary functionTagDictionary = new TagDictionary();

            // Function tags for the project are gathered into a separate dictionary and attached
            // below under the "fucntions" key. Common file tags, by contrast, are written straight
            // into the file template's MacroTag.
            TagService.GetCommonFunctionTag(this.Project, functionTagDictionary);
            // The common file tags too: the file template includes the headers under their current names.
            TagService.GetCommonFileTag(this.Project, fileTemplate.TagStrategy.MacroTag);

            // The tag set of function.
            fileTemplate.TagStrategy.MacroTag.AddSubDictionary("fucntions", functionTagDictionary);

            // Get template of standard file by file extension. Like: *.h, *.cpp
            string standardTemplateName = GetMetadata("stdtemplate", Extension);
            // The standard template name comes from "stdtemplate", or from Extension when that key
            // is absent, for example ".h" for a file whose template is "foo.h".
            Template stdTemplate = TemplateService.GetGeneralTemplate(this.Project, standardTemplateName);

            // When no standard template is found, the file template itself is returned and its
            // FileTag is added to its own ExternalTags. Otherwise the file template becomes a
            // sub-template and the standard template is what is returned.
            if (null == stdTemplate)
            {
                // If haven't std template, then use file template.
                stdTemplate = fileTemplate;
                stdTemplate.TagStrategy.ExternalTags.Add(stdTemplate.TagStrategy.FileTag);
            }
            else
            {
                // Add the file template to std template as a subtemplate.
                stdTemplate.AddSubTemplate(fileTemplate);
            }

            return stdTemplate;
        }

        /// <summary>
        /// The document is chosen by Extension alone, not by the item's name or template.
        /// </summary>
        public virtual Document GetDocument()
        {
            return DocumentService.GetDocument(this.Project, Extension);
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

        /// <summary>
        /// Uses the "extension" metadata if set, otherwise the extension of the "template" name, so
        /// template "driver.c" gives ".c". With neither key the result is null, since
        /// Path.GetExtension(null) returns null.
        /// </summary>
        public string Extension
        {
            get
            {
                return GetMetadata("extension", Path.GetExtension(GetMetadata("template", null)));
            }
        }

        /// <summary>
        /// Falls back to the full "template" name, extension included, and to an empty string when
        /// neither key exists.
        /// </summary>
        public virtual string LibName
        {
            get
            {
                return GetMetadata("libname", GetMetadata("template", string.Empty));
            }
        }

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
                bool bIsDirty = false;
                // Compared before base.Display is assigned, so an unchanged name leaves
                // Project.IsDirty as it was.
                if( value != Display )
                {
                    bIsDirty = true;
                }

                if (bIsDirty == true)
                {
                    Project.IsDirty = true;
                }
                base.Display = value;
            }
        }

        /// <summary>
        /// A rooted "outputpath" is returned unchanged. Otherwise the path is combined under the
        /// generate folder, which is the "GenerateFolder" project option resolved against
        /// Project.Path by FileUtility.GetFullPath; the option defaults to the project path made
        /// relative to itself. An empty outputpath yields the generate folder itself, because
        /// Path.Combine ignores an empty second part.
        /// </summary>
        public virtual string OutputPath
        {
            get
            {
                string path = GetMetadata("outputpath", string.Empty);
                
                if (Path.IsPathRooted(path))
                {
                    return path;
                }

                SerializableData projectOption = OptionsService.GetOptions(this.Project);

                return Path.Combine(FileUtility.GetFullPath(Project.Path, projectOption.GetData("GenerateFolder", FileUtility.GetRelativePath(Project.Path, Project.Path))), path);
            }
        }

        /// <summary>
        /// Items without a "visible" key count as visible.
        /// </summary>
        public virtual bool Visible
        {
            get
            {
                return GetMetadata("visible", true);
            }
        }

        /// <summary>
        /// Recomputes the file's status from its children instead of storing the given value
        /// directly. Locked is kept as given. Checked is raised to Locked when any child is Locked.
        /// Any other value takes the strongest child status, Locked over Checked over Unused, and
        /// gives Unused when there are no children. The result is stored and passed to a FilesItem
        /// parent; unlike the function item, this setter does not set Project.IsDirty.
        /// </summary>
        public virtual FunctionItemInuseStatus Inuse
        {
            get
            {
                return GetMetadata("inuse", FunctionItemInuseStatus.Unused);
            }
            set
            {
                FunctionItemInuseStatus tempValue = FunctionItemInuseStatus.Unused;
                if (value == FunctionItemInuseStatus.Locked)
                {
                    tempValue = FunctionItemInuseStatus.Locked;
                }
                else if (value == FunctionItemInuseStatus.Checked)
                {
                    bool containsLocked = false;

                    foreach (IProjectItem item in ProjectItems)
                    {
                        if (item.GetMetadata("inuse", FunctionItemInuseStatus.Unused) == FunctionItemInuseStatus.Locked)
                        {
                            containsLocked = true;
                            // Locked outranks every other status, so the scan can stop at the
                            // first Locked child.
                            break;
                        }
                    }

                    if (containsLocked)
                    {
                        tempValue = FunctionItemInuseStatus.Locked;
                    }
                    else
                    {
                        tempValue = FunctionItemInuseStatus.Checked;
                    }
                }
                else
                {
                    // For example, setting Unused with children [Checked, Unused] gives Checked,
                    // so the file stays in use while any child is still checked.
                    bool containsLocked = false;
                    bool containsChecked = false;

                    foreach (IProjectItem item in ProjectItems)
                    {
                        FunctionItemInuseStatus status = item.GetMetadata("inuse", FunctionItemInuseStatus.Unused);

                        if (status == FunctionItemInuseStatus.Locked)
                        {
                            containsLocked = true;
                            break;
                        }
                        else if (status == FunctionItemInuseStatus.Checked)
                        {
                            containsChecked = true;
                        }
                    }

                    if (containsLocked)
                    {
                        tempValue = FunctionItemInuseStatus.Locked;
                    }
                    else if (containsChecked)
                    {
                        tempValue = FunctionItemInuseStatus.Checked;
                    }
                    else
                    {
                        tempValue = FunctionItemInuseStatus.Unused;
                    }
                }

                // Stored before the parent is told, so the FilesItem's own scan of its children
                // sees this file's new status.
                SetMetadata("inuse", tempValue);

                if (ParentItem is FilesItem)
                {
                    ((FilesItem)ParentItem).Inuse = tempValue;
                }
            }
        }

        /// <summary>
        /// True when Display equals "defaultname". Setting true calls ResetName, which may refuse
        /// on a duplicate; setting false does nothing.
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

        public bool FixedName
        {
            get
            {
                return ContainsMetadata("fixedname");
            }
        }

        /// <summary>
        /// Items without a "filetype" key report FileType.Unknown.
        /// </summary>
        public FileType FileType
        {
            get
            {
                return GetMetadata("filetype", FileType.Unknown);
            }
        }

        /// <summary>
        /// True whenever the "fithide" key exists, whatever its value.
        /// </summary>
        public bool HasFithideAttribute
        {
            get
            {
                return ContainsMetadata("fithide");
            }
        }
        /////////////////////////////////////////////////////////////
        // Save memo
        /////////////////////////////////////////////////////////////
        protected override SerializableData GetItemMemo()
        {
            SerializableData itemMemo = base.GetItemMemo();
            itemMemo.SetData("text", this.Display);
            itemMemo.SetData("inuse", this.GetMetadata("inuse", FunctionItemInuseStatus.Unused));
            return itemMemo;
        }

        /// <summary>
        /// Only keys present in the memo are applied, written straight to metadata so that loading
        /// neither dirties the project nor recomputes status from children; the base memo comes
        /// last.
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
