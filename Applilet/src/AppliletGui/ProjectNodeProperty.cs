/*
 * Exposes one code-generator project's settings as properties that a property grid can show and
 * edit. Read-only properties come from the project and its platform descriptor. Editable
 * properties read and write the project's option store, and each setter then marks the project
 * dirty. FilterProperties hands the project to the custom default-value attributes and keeps a
 * list of them, so that ProjectService_ProjectClosed can detach them later. Handlers for option
 * changes and API style changes refresh the grid through PropertySelector.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms.Design;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CoreComponent;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// Each instance is bound to the single project given to its constructor, and every property
    /// resolves its data through that project on each access rather than caching it.
    /// </summary>
    internal class ProjectNodeProperty : AppliletPropertyObjectBase
    {
        /// <summary>
        /// Set once in the constructor and compared by reference in the event handlers to ignore
        /// events raised for other projects.
        /// </summary>
        private IProject project;
        /// <summary>
        /// These three lists record the default-value attributes that FilterProperties has given
        /// this project. Each attribute is recorded at most once, so the close handler can set each
        /// one's Project back to null.
        /// </summary>
        private List<ApiStyleDefaultValueAttribute> apiAttributes = new List<ApiStyleDefaultValueAttribute>();
        private List<GenerateFolderDefaultValueAttribute> folderAttributes = new List<GenerateFolderDefaultValueAttribute>();
        private List<EncodingFormatDefaultValueAttribute> encodingAttributes = new List<EncodingFormatDefaultValueAttribute>();

        public ProjectNodeProperty(IProject project)
            : base()
        {
            this.project = project;
            // The handlers are attached here for the object's lifetime; the ProjectClosed handler
            // later detaches the API style and project-closed handlers once this project closes.
            OptionsService.GetOptions(project).DataChanged += options_DataChanged;
            ApiStyleService.ApiStyleChanged += APIStyleService_APIStyleChanged;
            ProjectService.ProjectClosed += ProjectService_ProjectClosed;
        }

        /// <summary>
        /// Called with the grid's descriptor collection; only LocalizedPropertyDescriptor entries
        /// are examined, and only the APIStyle, GenerateFolder and CodeFormatType names get extra
        /// setup, all other properties pass untouched.
        /// </summary>
        protected override void FilterProperties(PropertyDescriptorCollection globalizedProps)
        {
            foreach (PropertyDescriptor globalizedProp in globalizedProps)
            {
                // The descriptor must be localized because SetConverter is only available on that
                // type.
                if (globalizedProp is LocalizedPropertyDescriptor)
                {
                    var prop = globalizedProp as LocalizedPropertyDescriptor;
                    if (prop.Name == "APIStyle")
                    {
                        // The converter is created with the project so the list of API style
                        // choices it offers can depend on this project.
                        prop.SetConverter(new APIStyleConverter(project));
                        foreach (Attribute attribute in prop.Attributes)
                        {
                            // Only the first attribute of the matching default-value type is
                            // handled; the loop breaks after it whether or not it was already
                            // recorded.
                            var tmpValue = attribute as ApiStyleDefaultValueAttribute;
                            if (tmpValue != null)
                            {
                                tmpValue.Project = this.project;
                                // The filter can run more than once over the same attributes, so
                                // the Project is always refreshed but the attribute is added to
                                // the list only the first time, keeping the close handler's list
                                // free of duplicates.
                                if (apiAttributes.Contains(tmpValue))
                                {
                                    break;
                                }

                                apiAttributes.Add(tmpValue);

                                break;
                            }
                        }
                    }
                    else if (prop.Name == "GenerateFolder")
                    {
                        // GenerateFolder keeps its declared editor, so no converter is set; only
                        // its default-value attribute receives the project.
                        foreach (Attribute attribute in prop.Attributes)
                        {
                            var tmpValue = attribute as GenerateFolderDefaultValueAttribute;
                            if (tmpValue != null)
                            {
                                tmpValue.Project = this.project;
                                if (folderAttributes.Contains(tmpValue))
                                {
                                    break;
                                }

                                folderAttributes.Add(tmpValue);

                                break;
                            }
                        }
                    }
                    else if (prop.Name == "CodeFormatType")
                    {
                        // CodeFormatType is a plain string, so this converter supplies the choices
                        // the grid shows for it.
                        prop.SetConverter(new EncodingFormatTypeConverter());
                        foreach (Attribute attribute in prop.Attributes)
                        {
                            var tmpValue = attribute as EncodingFormatDefaultValueAttribute;
                            if (tmpValue != null)
                            {
                                tmpValue.Project = this.project;
                                if (encodingAttributes.Contains(tmpValue))
                                {
                                    break;
                                }

                                encodingAttributes.Add(tmpValue);

                                break;
                            }
                        }
                    }
                }
            }
        }

        #region Property

        /// <summary>
        ///     Type of current project
        /// </summary>
        [ReadOnly(true)]
        [LocalizedProperty("Applilet_ProjectProperty_Type", Description = "Applilet_ProjectProperty_Type_Description",
            Category = "Applilet_ProjectProperty_Type_Category", Order = 3)]
        public string ProjectType
        {
            // Looked up through the descriptor service on every read, so the shown type follows
            // the project's current descriptor.
            get { return ProjectDescriptorService.GetProjectDescriptor(project).Display; }
        }

        /// <summary>
        ///     Current project file name
        /// </summary>
        [ReadOnly(true)]
        [LocalizedProperty("Applilet_ProjectProperty_Name", Description = "Applilet_ProjectProperty_Name_Description",
            Category = "Applilet_ProjectProperty_Name_Category", Order = 2)]
        public string FileName
        {
            get { return project.FileName; }
        }

        /// <summary>
        ///     Current project file path
        /// </summary>
        [ReadOnly(true)]
        [LocalizedProperty("Applilet_ProjectProperty_Path", Description = "Applilet_ProjectProperty_Path_Description",
            Category = "Applilet_ProjectProperty_Path_Category", Order = 1)]
        public string Path
        {
            get { return project.Path; }
        }

        [ReadOnly(true)]
        [LocalizedProperty("Applilet_ProjectProperty_Version", Description = "Applilet_ProjectProperty_Version_Description",
                Category = "Applilet_ProjectProperty_Version_Category", Order = 2)]
        public string Version
        {
            // The add-in identity version is expected to hold text followed by a bracketed part;
            // the text before the first '[' is returned trimmed, e.g. "abc [def]" gives "abc".
            get
            {
                var platform = PlatformService.GetPlatformDescriptor(project);
                var versionString = platform.Addin.AddinOverview.Identity.Version;
                var startIndex = versionString.IndexOf("[", StringComparison.Ordinal);
                return startIndex > 0 ? versionString.Substring(0, startIndex).Trim() : "0.0.0.0";
            }
        }

        [ReadOnly(true)]
        [LocalizedProperty("Applilet_ProjectProperty_Date", Description = "Applilet_ProjectProperty_Date_Description",
            Category = "Applilet_ProjectProperty_Date_Category", Order = 1)]
        public DateTime Date
        {
            get {
                var platform = PlatformService.GetPlatformDescriptor(project);
                var versionString = platform.Addin.AddinOverview.Identity.Version;
                var startIndex = versionString.IndexOf("[", StringComparison.Ordinal);
                // Reads the same version string as Version but keeps the part from '[' to the end,
                // for example "[def]", and lets GetDate parse it; without any '[' the default
                // DateTime is returned.
                return startIndex >= 0 ? GetDate(versionString.Substring(startIndex).Trim()) : default(DateTime);
            }
        }

        /// <summary>
        /// Get date from the given string if date string is invalid then return 1/1/1
        /// </summary>
        /// <param name="strDate">Date string</param>
        /// <returns></returns>
        private DateTime GetDate(string strDate)
        {
            // Expects text of the form "[day mon year]" with single spaces, where mon is a
            // three-letter English month abbreviation in any letter case. For instance "oct" maps
            // to month 10, giving new DateTime(year, 10, day).
            const string SPACE = " ";

            // Remove square brackets
            var dateString = strDate.Substring(1, strDate.Length - 2);
            // With StringSplitOptions.None a doubled space produces an empty element, which shifts
            // the day, month and year positions.
            var splitString = dateString.Split(new[] { SPACE }, StringSplitOptions.None);
            // The month part is lowercased with the invariant culture so the comparison does not
            // depend on the user's locale.
            switch(splitString[1].ToLower(CultureService.Service.InvariantCulture))
            {
                // Each case parses the third part as the year and the first part as the day, with
                // the invariant culture; a non-numeric part makes int.Parse throw, and an
                // out-of-range day makes the DateTime constructor throw.
                case "jan":
                    return new DateTime(int.Parse(splitString[2], CultureService.Service.InvariantCulture), 1, 
                            int.Parse(splitString[0], CultureService.Service.InvariantCulture));
                case "feb":
                    return new DateTime(int.Parse(splitString[2], CultureService.Service.InvariantCulture), 2,
                            int.Parse(splitString[0], CultureService.Service.InvariantCulture));
                case "mar":
                    return new DateTime(int.Parse(splitString[2], CultureService.Service.InvariantCulture), 3,
                            int.Parse(splitString[0], CultureService.Service.InvariantCulture));
                case "apr":
                    return new DateTime(int.Parse(splitString[2], CultureService.Service.InvariantCulture), 4,
                            int.Parse(splitString[0], CultureService.Service.InvariantCulture));
                case "may":
                    return new DateTime(int.Parse(splitString[2], CultureService.Service.InvariantCulture), 5,
                            int.Parse(splitString[0], CultureService.Service.InvariantCulture));
                case "jun":
                    return new DateTime(int.Parse(splitString[2], CultureService.Service.InvariantCulture), 6,
                            int.Parse(splitString[0], CultureService.Service.InvariantCulture));
                case "jul":
                    return new DateTime(int.Parse(splitString[2], CultureService.Service.InvariantCulture), 7,
                            int.Parse(splitString[0], CultureService.Service.InvariantCulture));
                case "aug":
                    return new DateTime(int.Parse(splitString[2], CultureService.Service.InvariantCulture), 8,
                            int.Parse(splitString[0], CultureService.Service.InvariantCulture));
                case "sep":
                    return new DateTime(int.Parse(splitString[2], CultureService.Service.InvariantCulture), 9,
                            int.Parse(splitString[0], CultureService.Service.InvariantCulture));
                case "oct":
                    return new DateTime(int.Parse(splitString[2], CultureService.Service.InvariantCulture), 10,
                            int.Parse(splitString[0], CultureService.Service.InvariantCulture));
                case "nov":
                    return new DateTime(int.Parse(splitString[2], CultureService.Service.InvariantCulture), 11,
                            int.Parse(splitString[0], CultureService.Service.InvariantCulture));
                case "dec":
                    return new DateTime(int.Parse(splitString[2], CultureService.Service.InvariantCulture), 12,
                            int.Parse(splitString[0], CultureService.Service.InvariantCulture));
                // An unrecognized month abbreviation yields default(DateTime), which is 1/1/0001,
                // matching the summary above.
                default:
                    return default(DateTime);
            }
        }

        /// <summary>
        ///     Series of current project's micro controller
        /// </summary>
        [ReadOnly(true)]
        [LocalizedProperty("Applilet_ProjectProperty_Series", Description = "Applilet_ProjectProperty_Series_Description",
            Category = "Applilet_ProjectProperty_Series_Category", Order = 1)]
        public string Series
        {
            get { return PlatformService.GetPlatformDescriptor(project).Display; }
        }

        /// <summary>
        ///     Name of current project's micro controller
        /// </summary>
        [ReadOnly(true)]
        [LocalizedProperty("Applilet_ProjectProperty_Chip", Description = "Applilet_ProjectProperty_Chip_Description",
            Category = "Applilet_ProjectProperty_Chip_Category", Order = 2)]
        public string Chip
        {
            get { return PlatformService.GetPlatformDescriptor(project).McuNameDisplay; }
        }

        /// <summary>
        /// Type of code generation
        /// </summary>
        [LocalizedProperty("Applilet_ProjectProperty_GenerateType", Description = "Applilet_ProjectProperty_GenerateType_Description",
               Category = "Applilet_ProjectProperty_GenerateType_Category", Order = 5)]
        [TypeConverter(typeof(GenerateTypeConverter))]
        [DefaultValue(GenerateType.Merge)]
        public GenerateType GenerateType
        {
            // If the option has never been stored, Merge is returned, which matches the
            // DefaultValue attribute so the grid does not show it as changed.
            get { return OptionsService.GetOptions(project).GetData("GenerateType", GenerateType.Merge); }

            set
            {
                OptionsService.GetOptions(project).SetData("GenerateType", value);
                // Every editable property flags the project dirty after writing the option, so the
                // change is picked up as unsaved.
                project.IsDirty = true;
            }
        }

        /// <summary>
        /// Choose the folder for generated files
        /// </summary>
        [Editor(typeof(FolderNameEditor), typeof(UITypeEditor))]
        [LocalizedProperty("Applilet_ProjectProperty_GenerateFolder", Description = "Applilet_ProjectProperty_GenerateFolder_Description",
            Category = "Applilet_ProjectProperty_GenerateFolder_Category", Order = 4)]
        [GenerateFolderDefaultValue("")]
        public string GenerateFolder
        {
            get
            {
                // The folder is stored relative to the project path and expanded to a full path on
                // read; the default is the project path relative to itself, so an unset option
                // resolves to the project's own folder.
                var relativeString = OptionsService.GetOptions(project).GetData("GenerateFolder", FileUtility.GetRelativePath(project.Path, project.Path));
                return FileUtility.GetFullPath(project.Path, relativeString);
            }

            set
            {
                var opts = OptionsService.GetOptions(project);
                var tempValue = FileUtility.GetFullPath(project.Path, FileUtility.GetRelativePath(project.Path, value));

                // Saving the path relative to the project path lets the stored setting follow the
                // project if its folder is moved.
                opts.SetData("GenerateFolder", FileUtility.GetRelativePath(project.Path, value));
                project.IsDirty = true;
            }
        }

        /// <summary>
        /// Choose the API output type
        /// </summary>
        [LocalizedProperty("Applilet_ProjectProperty_APIOutputType", Description = "Applilet_ProjectProperty_APIOutputType_Description",
            Category = "Applilet_ProjectProperty_APIOutputType_Category", Order = 3)]
        [TypeConverter(typeof(APIOutputTypeConverter))]
        [DefaultValue(ApiOutputType.SingleFile)]
        public ApiOutputType APIOutputType
        {
            get { return OptionsService.GetOptions(project).GetData("APIOutputType", ApiOutputType.SingleFile); }

            set
            {
                OptionsService.GetOptions(project).SetData("APIOutputType", value);
                // Changing the output type affects how module files are laid out, so the
                // ModulesFiles item, when it exists, is passed to UpdateProjectItem right after
                // the option is saved.
                var modulesFilesItem = project.GetItemByType(ItemType.ModulesFiles, false);
                project.IsDirty = true;
                if (modulesFilesItem != null)
                {
                    ProjectService.UpdateProjectItem(project, modulesFilesItem);
                }
            }
        }

        /// <summary>
        /// Option to generate the report
        /// </summary>
        [LocalizedProperty("Applilet_ProjectProperty_ReportType", Description = "Applilet_ProjectProperty_ReportType_Description",
            Category = "Applilet_ProjectProperty_ReportType_Category", Order = 1)]
        [TypeConverter(typeof(ReportTypeConverter))]
        [DefaultValue(ReportType.DoNotGenerateAReport)]
        public ReportType ReportType
        {
            // Defaults to not generating a report, matching the DefaultValue attribute.
            get { return OptionsService.GetOptions(project).GetData("ReportType", ReportType.DoNotGenerateAReport); }

            set
            {
                OptionsService.GetOptions(project).SetData("ReportType", value);
                project.IsDirty = true;
            }
        }

        /// <summary>
        /// Option for the generated code creation date/time
        /// </summary>
        [LocalizedProperty("Applilet_ProjectProperty_CreationDate", Description = "Applilet_ProjectProperty_CreationDate_Description",
            Category = "Applilet_ProjectProperty_CreationDate_Category", Order = 7)]
        [TypeConverter(typeof(CreationDateTypeConverter))]
        [DefaultValue(CreationDateType.NoDate)]
        public CreationDateType CreationDateType
        {
            // Defaults to NoDate, matching the DefaultValue attribute.
            get { return OptionsService.GetOptions(project).GetData("CreationDateType", CreationDateType.NoDate); }

            set
            {
                OptionsService.GetOptions(project).SetData("CreationDateType", value);
                project.IsDirty = true;
            }
        }

        /// <summary>
        /// Choose the output encoding format
        /// </summary>
        [LocalizedProperty("Applilet_ProjectProperty_CodeFormatType", Description = "Applilet_ProjectProperty_CodeFormatType_Description",
            Category = "Applilet_ProjectProperty_CodeFormatType_Category", Order = 6)]
        [EncodingFormatDefaultValue(EncodingFormatType.System)]
        public string CodeFormatType
        {
            get
            {
                // The option stores the dictionary value, not the display key; its default is the
                // system encoding's web name followed by "*default".
                var encodstring = OptionsService.GetOptions(project).GetData("CodeFormatTypeValue",
                        System.Text.Encoding.Default.WebName + "*default");
                foreach (var item in EncodeMessage.EncodeMessageDictionary)
                {
                    // Finds the key by comparing each dictionary value's string form against the
                    // stored string, so the grid shows the key whose value matches.
                    if (item.Value.ToString().Equals(encodstring))
                    {
                        return item.Key.ToString();
                    }
                }

                // When nothing in the dictionary matches, including the "*default" fallback unless
                // the dictionary holds that exact string, the localized System label is shown.
                return ResourceService.GetString("Applilet_ProjectProperty_CodeFormatType_Value_System");
            }

            set
            {
                // The value chosen in the grid is a dictionary key, and the matching dictionary
                // value is what gets stored under CodeFormatTypeValue.
                OptionsService.GetOptions(project).SetData("CodeFormatTypeValue", EncodeMessage.EncodeMessageDictionary[value]);
                project.IsDirty = true;
            }
        }

        /// <summary>
        /// Choose the API style
        /// </summary>
        [Browsable(false)]
        [LocalizedProperty("Applilet_ProjectProperty_APIStyle", Description = "Applilet_ProjectProperty_APIStyle_Description",
            Category = "Applilet_ProjectProperty_APIStyle_Category", Order = 2)]
        [ApiStyleDefaultValue(ApiStyle.Default)]
        public string APIStyle
        {
            get { return ApiStyleService.GetApiStyle(project).Display; }

            set
            {
                // The value is matched against each supported style's Display text. The first
                // match is applied and the project is flagged dirty; a value that matches no style
                // changes nothing.
                foreach (var descriptor in ApiStyleService.GetSupportedApiStyles(project))
                {
                    if (descriptor.Display == value)
                    {
                        ApiStyleService.SetApiStyle(project, descriptor);
                        project.IsDirty = true;
                        return;
                    }
                }
            }
        }
        #endregion
        #region Event Handler

        /// <summary>
        ///     Item data changed
        /// </summary>
        /// <param name="sender">source of the event</param>
        /// <param name="e">item name changed</param>
        private void options_DataChanged(object sender, DataChangedEventArgs e)
        {
            // Keys are the option names written by the setters above; note that the encoding
            // setting arrives as "CodeFormatTypeValue", not as the property name.
            var str = e.Key;

            switch (str)
            {
                case "GenerateType":
                case "GenerateFolder":
                case "APIOutputType":
                case "ReportType":
                case "CodeFormatTypeValue":
                case "CreationDateType":
                    // The whole object is refreshed so the grid re-reads every property, including
                    // derived values such as the full GenerateFolder path.
                    PropertySelector.Refresh(this);
                    break;
                // Changes to any other option key do not affect what this object shows, so they
                // are ignored.
                default:
                    break;
            }
        }

        /// <summary>
        ///     Api style changed
        /// </summary>
        /// <param name="sender">source of the event</param>
        /// <param name="e">Api style</param>
        private void APIStyleService_APIStyleChanged(object sender, ApiStyleEventArgs e)
        {
            // API style changes are global events, so only changes for this object's project
            // trigger a refresh.
            if (e.Project == project)
            {
                PropertySelector.Refresh(this);
            }
        }

        private void ProjectService_ProjectClosed(object sender, ProjectEventArgs e)
        {
            // Close events for other projects are ignored; the checks below run only for this
            // object's project.
            if (e.Project != project)
            {
                return;
            }

            // Setting Project to null on every recorded attribute detaches each one from the
            // closed project.
            foreach (var attribute in apiAttributes)
            {
                attribute.Project = null;
            }

            foreach (var attribute in folderAttributes)
            {
                attribute.Project = null;
            }

            foreach (var attribute in encodingAttributes)
            {
                attribute.Project = null;
            }

            // Removes the API style and project-closed handlers so the static services stop
            // calling this object after its project closes.
            ApiStyleService.ApiStyleChanged -= APIStyleService_APIStyleChanged;
            ProjectService.ProjectClosed -= ProjectService_ProjectClosed;
        }
        #endregion
    }
}
