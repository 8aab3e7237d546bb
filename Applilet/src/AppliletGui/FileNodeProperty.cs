/*
 * Exposes one generated file in the property grid. OutputPath and Inuse are read-only, while the
 * name and default-name flag can be edited and write back to the FileItem. After each edit the
 * grid is refreshed and, when the label can change, the FileNode is redrawn. FilterProperties
 * locks the editable properties for fixed-name files and gives the Display descriptor's
 * FileNameDefaultValueAttribute a link to this file item.
 */
using System;
using System.ComponentModel;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Command;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CoreComponent;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// Holds the item to read and write, and the node to redraw after a change.
    /// </summary>
    class FileNodeProperty : AppliletPropertyObjectBase
    {
        private FileItem fileItem;
        private FileNode fileNode;
        public FileNodeProperty(FileNode fileNode, FileItem fileItem)
        {
            this.fileItem = fileItem;
            this.fileNode = fileNode;
        }

        /// <summary>
        /// The order values place the output path (1) first, then in-use status (2), the name (3)
        /// and the default-name flag (4).
        /// </summary>
        [LocalizedProperty("Applilet_ItemProperty_File_Name"
            , Description = "Applilet_ItemProperty_File_Name_Description"
            , Category = "Applilet_ItemProperty_File_Name_Category", Order = 3)]
        public string Display
        {
            get { return fileItem.Display; }
            set
            {
                // Rename happens before both refreshes so they show the new name.
                fileItem.Rename(value);
                this.PropertySelector.Refresh(this);
                fileNode.Refresh(false);
            }
        }

        [ReadOnly(true)]
        [LocalizedProperty("Applilet_ItemProperty_File_OutputPath"
            , Description = "Applilet_ItemProperty_File_OutputPath_Description"
            , Category = "Applilet_ItemProperty_File_OutputPath_Category", Order = 1)]
        public string OutputPath
        {
            get { return fileItem.OutputPath; }
        }

        /// <summary>
        /// The status here has no setter and is marked ReadOnly, so it can only be viewed.
        /// </summary>
        [ReadOnly(true)]
        [TypeConverter(typeof(InuseConverter))]
        [LocalizedProperty("Applilet_ItemProperty_File_Inuse"
            , Description = "Applilet_ItemProperty_File_Inuse_Description"
            , Category = "Applilet_ItemProperty_File_Inuse_Category", Order = 2)]
        [DefaultValue(FunctionItemInuseStatus.Unused)]
        public FunctionItemInuseStatus Inuse
        {
            get { return fileItem.Inuse; }
        }

        [TypeConverter(typeof(DefaultNameConverter))]
        [LocalizedProperty("Applilet_ItemProperty_File_IsDefaultName",
            Description = "Applilet_ItemProperty_File_IsDefaultName_Description",
            Category = "Applilet_ItemProperty_File_IsDefaultName_Category", Order = 4)]
        [DefaultValue(true)]
        public bool IsNameDefault
        {
            get { return fileItem.IsNameDefault; }
            set
            {
                fileItem.IsNameDefault = value;
                this.PropertySelector.Refresh(this);
                // As in the function property object, only turning the flag on redraws the node
                // label.
                if (value)
                {
                    fileNode.Refresh(false);
                }
            }
        }

        /// <summary>
        /// Separate if statements are used here, but each descriptor has one name, so at most one
        /// branch runs for a given descriptor.
        /// </summary>
        protected override void FilterProperties(PropertyDescriptorCollection globalizedProps)
        {
            foreach (PropertyDescriptor property in globalizedProps)
            {
                if (property is LocalizedPropertyDescriptor)
                {
                    LocalizedPropertyDescriptor localizedProperty = property as LocalizedPropertyDescriptor;

                    if (localizedProperty.Name.Equals("Display"))
                    {
                        localizedProperty.CheckReadOnly = () =>
                        {
                            return fileItem.FixedName ? true : false;
                        };
                        // Finds the first FileNameDefaultValueAttribute on the Display descriptor
                        // and gives it this file item, then stops. A descriptor without one is
                        // left as is.
                        foreach (Attribute attribute in localizedProperty.Attributes)
                        {
                            FileNameDefaultValueAttribute fileNameDefaultValueAttribute = attribute as FileNameDefaultValueAttribute;
                            if (fileNameDefaultValueAttribute != null)
                            {
                                fileNameDefaultValueAttribute.FileItem = fileItem;
                                break;
                            }
                        }
                    }
                    if (localizedProperty.Name.Equals("IsNameDefault"))
                    {
                        localizedProperty.CheckReadOnly = () =>
                        {
                            return fileItem.FixedName ? true : false;
                        };
                    }
                }
            }
        }
    }
}
