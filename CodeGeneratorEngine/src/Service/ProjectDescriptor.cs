/*
 * Describes one project type from an add-in extension: its name, guid and file extension, and its
 * display text, description and icon resolved through resources. CreateProject hands the settings
 * to a creator object that the add-in instantiates from the "class" property on first use. That
 * creator is reused for every later call. GetMemo copies the extension's properties into a flat
 * SerializableData.
 */
#region

using System;
using System.Drawing;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

#endregion

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class ProjectDescriptor : IMemoCapable
    {
        private readonly Extension extension;

        private string display;

        private string description;

        private Icon icon;

        /// <summary>
        /// Created by CreateProject on first use and kept, so one creator instance serves every
        /// project made from this descriptor.
        /// </summary>
        private IProjectCreator projectCreator;

        public ProjectDescriptor(Extension extension)
        {
            this.extension = extension;
        }

        public IProject CreateProject(ProjectCreateSetting projectSetting)
        {
            if (projectCreator == null)
            {
                projectCreator = (IProjectCreator)extension.Addin.CreateInstance(extension.Property.GetProperty("class"));
            }

            return projectCreator.CreateProject(projectSetting);
        }

        /// <summary>
        /// Loaded once through ResourceService from the "icon" property and cached on this
        /// descriptor.
        /// </summary>
        public Icon Icon
        {
            get
            {
                if (icon == null)
                {
                    icon = ResourceService.GetIcon(extension.Property.GetProperty("icon"));
                }

                return icon;
            }
        }

        public string Display
        {
            get
            {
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
                    description = ResourceService.GetString(extension.Property.GetProperty("descriptor"));
                }

                return description;
            }
        }

        /// <summary>
        /// A string; PlatformDescriptor compares it with a supporter's ProjectGuid when looking for
        /// a project supporter.
        /// </summary>
        public string Guid
        {
            get { return extension.Property.GetProperty("guid"); }
        }

        public string Name
        {
            get { return extension.Property.GetProperty("name"); }
        }

        public string FileExtension
        {
            get { return extension.Property.GetProperty("fileext"); }
        }

        /// <summary>
        /// Unlike the platform memos, this memo has no category chain.
        /// </summary>
        public SerializableData GetMemo()
        {
            SerializableData st = new SerializableData();
            foreach (string key in extension.Property.Keys)
            {
                st.SetData(key, extension.Property.GetProperty(key));
            }

            return st;
        }

        public void SetMemo(SerializableData memo)
        {
            throw new NotSupportedException();
        }
    }
}
