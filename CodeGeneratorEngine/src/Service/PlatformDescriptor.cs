/*
 * Describes one device built from an add-in extension. Its identity and memory figures come from
 * the extension's property keys, and its display strings go through ResourceService. When a naming
 * property is absent, the value falls back up the category chain: McuName uses the parent
 * category, DeviceName the grandparent and McuType the great-grandparent. Support checks compare
 * the chip name and look among the sub items for a project supporter whose ProjectGuid equals the
 * project's Guid. GetMemo flattens the properties and nests the memos of the category chain.
 */
#region

using System;
using System.Collections;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

#endregion

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class PlatformDescriptor : IMemoCapable
    {
        private Extension extension;
        private string display;
        private string description;
        private ArrayList subItems;
        private PlatformCategory parentCategory;

        /// <summary>
        /// Paired with Init for instances created without arguments, as PlatformExtensionPoint does
        /// for a class named in the extension; any property read before Init fails on the null
        /// extension.
        /// </summary>
        public PlatformDescriptor()
        {
        }

        public PlatformDescriptor(Extension extension, ArrayList subItems)
        {
            this.extension = extension;
            this.subItems = subItems;
        }

        public void Init(Extension extension, ArrayList subItems)
        {
            this.extension = extension;
            this.subItems = subItems;
        }

        /// <summary>
        /// Exact, case-sensitive comparison with the "name" property; the method is virtual, so a
        /// subclass may widen the match.
        /// </summary>
        public virtual bool IsSupportDevice(string chipName)
        {
            return ChipName == chipName;
        }

        public virtual bool IsSupportProject(ProjectDescriptor project)
        {
            return GetProjectSupporter(project) != null;
        }

        /// <summary>
        /// False when no supporter exists for the project; otherwise the supporter decides whether
        /// the compiler is accepted.
        /// </summary>
        public virtual bool IsSupportCompiler(ProjectDescriptor project, CompilerDescriptor compiler)
        {
            ProjectSupporterDescriptor projectSupporter = GetProjectSupporter(project);
            return projectSupporter != null && projectSupporter.Support(compiler);
        }

        /// <summary>
        /// Returns an empty string for a missing key instead of calling GetProperty, so callers
        /// need no ContainsMetaData check first.
        /// </summary>
        public string GetMetaData(string key)
        {
            if (extension.Property.ContainsKey(key))
            {
                return extension.Property.GetProperty(key);
            }

            return string.Empty;
        }

        public bool ContainsMetaData(string key)
        {
            return extension.Property.ContainsKey(key);
        }

        public Addin Addin
        {
            get { return extension.Addin; }
        }

        public string Display
        {
            get
            {
                // Resolved on first read and cached, so ResourceService is not consulted again
                // while display is non-null.
                if (display == null)
                {
                    display = ResourceService.GetString(extension.Property.GetProperty("display"));
                }

                return display;
            }
        }

        public string Description
        {
            get
            {
                if (description == null)
                {
                    // Read from the "descriptor" key, the same key ProjectDescriptor uses for its
                    // description.
                    description = ResourceService.GetString(extension.Property.GetProperty("descriptor"));
                }

                return description;
            }
        }

        public string ChipId
        {
            get { return extension.Property.GetProperty("chipid"); }
        }

        public string ChipName
        {
            get { return extension.Property.GetProperty("name"); }
        }

        /// <summary>
        /// These pin and memory figures are raw property strings with an empty-string default; no
        /// parsing or unit conversion happens here.
        /// </summary>
        public string PinCount
        {
            get { return extension.Property.GetProperty("pin", string.Empty); }
        }

        public string RomSize
        {
            get { return extension.Property.GetProperty("rom", string.Empty); }
        }

        public string RomEndAddress
        {
            get { return extension.Property.GetProperty("romendaddress", string.Empty); }
        }

        public string RamSize
        {
            get { return extension.Property.GetProperty("ram", string.Empty); }
        }

        public string RamStartAddress
        {
            get { return extension.Property.GetProperty("ramstartaddress", string.Empty); }
        }

        public string RamEndAddress
        {
            get { return extension.Property.GetProperty("ramendaddress", string.Empty); }
        }

        /// <summary>
        /// The extension's own "mcuname" wins; otherwise the parent category's Name is used. For a
        /// descriptor with no such key inside category X, the result is X's name, and with no
        /// parent it is empty.
        /// </summary>
        public string McuName
        {
            get
            {
                if (extension.Property.ContainsKey("mcuname"))
                {
                    return extension.Property.GetProperty("mcuname");
                }

                if (parentCategory != null)
                {
                    return ParentCategory.Name;
                }

                return string.Empty;
            }
        }

        public string McuNameDisplay
        {
            get
            {
                if (extension.Property.ContainsKey("mcunamedisplay"))
                {
                    return ResourceService.GetString(extension.Property.GetProperty("mcunamedisplay"));
                }

                if (parentCategory != null)
                {
                    return ParentCategory.Display;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Uses the same fallback as McuName one level higher: the grandparent category's Name, or
        /// empty when the chain has fewer than two levels.
        /// </summary>
        public string DeviceName
        {
            get
            {
                if (extension.Property.ContainsKey("devicename"))
                {
                    return extension.Property.GetProperty("devicename");
                }

                if (parentCategory != null && parentCategory.ParentCategory != null)
                {
                    return ParentCategory.ParentCategory.Name;
                }

                return string.Empty;
            }
        }

        public string DeviceNameDisplay
        {
            get
            {
                if (extension.Property.ContainsKey("devicenamedisplay"))
                {
                    return ResourceService.GetString(extension.Property.GetProperty("devicenamedisplay"));
                }

                if (parentCategory != null && parentCategory.ParentCategory != null)
                {
                    return ParentCategory.ParentCategory.Display;
                }

                return string.Empty;
            }
        }

        /// <summary>
        /// Falls back to the category three levels up; the chain of null checks keeps a shallow
        /// tree from throwing.
        /// </summary>
        public string McuType
        {
            get
            {
                if (extension.Property.ContainsKey("mcutype"))
                {
                    return extension.Property.GetProperty("mcutype");
                }

                if (parentCategory != null && parentCategory.ParentCategory != null &&
                    parentCategory.ParentCategory.ParentCategory != null)
                {
                    return ParentCategory.ParentCategory.ParentCategory.Name;
                }

                return string.Empty;
            }
        }

        public string McuTypeDisplay
        {
            get
            {
                if (extension.Property.ContainsKey("mcutypedisplay"))
                {
                    return ResourceService.GetString(extension.Property.GetProperty("mcutypedisplay"));
                }

                if (parentCategory != null && parentCategory.ParentCategory != null &&
                    parentCategory.ParentCategory.ParentCategory != null)
                {
                    return ParentCategory.ParentCategory.ParentCategory.Display;
                }

                return string.Empty;
            }
        }

        public PlatformCategory ParentCategory
        {
            get { return parentCategory; }
            set { parentCategory = value; }
        }

        /// <summary>
        /// Each sub item is cast to ProjectSupporterDescriptor, so an entry of another type throws
        /// InvalidCastException and a null subItems throws NullReferenceException. The first
        /// supporter whose ProjectGuid equals project.Guid is returned.
        /// </summary>
        private ProjectSupporterDescriptor GetProjectSupporter(ProjectDescriptor project)
        {
            foreach (ProjectSupporterDescriptor projectSupporter in subItems)
            {
                if (projectSupporter.ProjectGuid == project.Guid)
                {
                    return projectSupporter;
                }
            }

            return null;
        }


        /// <summary>
        /// With parents Mcu, Device and Type, the memo holds this descriptor's properties plus
        /// "category" holding Mcu's memo. Mcu's memo in turn holds Device's under its own
        /// "category", and so on up to the root.
        /// </summary>
        public SerializableData GetMemo()
        {
            SerializableData st = new SerializableData();
            foreach (string key in extension.Property.Keys)
            {
                st.SetData(key, extension.Property.GetProperty(key));
            }

            if (parentCategory != null)
            {
                st.SetData("category", parentCategory.GetMemo());
            }

            return st;
        }

        public void SetMemo(SerializableData memo)
        {
            throw new NotSupportedException();
        }
    }
}
