/*
 * Builds the checkable menu items for three per-project settings of the current project: the API
 * output type, the fit compatibility mode and the API style. When the menu is built, each builder
 * reads the stored value and checks the matching item. Clicking an item compares its value with
 * the stored one and writes it only if it differs, then marks the project dirty. The first two
 * builders keep their values in the project's options memo under string keys and also refresh the
 * modules-files project item. The API style builder goes through ApiStyleService instead. With no
 * current project, every builder returns an empty array.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.ComponentModel;
using System.Windows.Forms;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
	/// <summary>
	/// Always offers exactly two items, Default and InitMode, whose checked state is taken from the
	/// options memo at build time; a later click does not uncheck the sibling item here.
	/// </summary>
	internal class APIOutputTypeMenuBuilder : IMenuItemsBuilder
	{
		private Extension extension = null;
		private object    caller    = null;

		public ToolStripItem[] CreateMenuItems()
		{
			List<ToolStripItem> menuItemList = new List<ToolStripItem>();
			// With no open project no items are created, so the menu gets an empty array.
			if (ProjectServiceAdapter.CurrentProject != null)
			{
				SerializableData memo = OptionsService.GetOptions(ProjectServiceAdapter.CurrentProject);
				// Projects without a stored value are treated as Default. That default must
				// match the one in OnClick.
				ApiOutputType outputType = memo.GetData("APIOutputType", ApiOutputType.Default);
				APIOutputTypeMenuItem compactCodeMenu = new APIOutputTypeMenuItem(ApiOutputType.Default);
				menuItemList.Add(compactCodeMenu);
				APIOutputTypeMenuItem initModeMenu = new APIOutputTypeMenuItem(ApiOutputType.InitMode);
				menuItemList.Add(initModeMenu);
				// A stored value that is neither Default nor InitMode leaves both items unchecked.
				if (outputType == ApiOutputType.Default)
				{
					compactCodeMenu.Checked = true;
				}
				else if (outputType == ApiOutputType.InitMode)
				{
					initModeMenu.Checked = true;
				}
			}

			return menuItemList.ToArray();
		}

		public Extension Extension
		{
			set
			{
				extension = value;
			}
		}

		public object Caller
		{
			set
			{
				caller = value;
			}
		}

		/// <summary>
		/// Returns an empty string here; being virtual, a derived builder can supply its own
		/// category.
		/// </summary>
		protected virtual string Category
		{
			get
			{
				return string.Empty;
			}
		}

		/// <summary>
		/// Each item carries one fixed output type; clicking it stores that type for the current
		/// project.
		/// </summary>
		private class APIOutputTypeMenuItem : CheckBoxMenu
		{
		    private ApiOutputType apiOutputType;

		    public APIOutputTypeMenuItem(ApiOutputType apiOutputType)
		   	: base(null, null)
		  	{
		        this.apiOutputType = apiOutputType;

		        // Only the two known values get a label from ResourceService; any other value
		        // leaves Text as the base constructor set it.
		        switch (apiOutputType)
		        {
		            case ApiOutputType.Default: this.Text = ResourceService.GetString("Applilet_ProjectProperty_APIOutputType_Value_Default"); break;
		            case ApiOutputType.InitMode: this.Text = ResourceService.GetString("Applilet_ProjectProperty_APIOutputType_Value_InitMode"); break;
		        }
		  	}
		
		  	public ApiOutputType APIOutputType
		  	{
		      	get
		      	{
		        	return this.apiOutputType;
		      	}
		  	}

		  	protected override void OnClick(EventArgs e)
		  	{
		      	base.OnClick(e);
		      	
		      	// Pending window messages are processed before the options are read and changed.
		      	Application.DoEvents();
		      	
		      	if (ProjectServiceAdapter.CurrentProject != null)
		      	{
		        	SerializableData memo = OptionsService.GetOptions(ProjectServiceAdapter.CurrentProject);
		        	ApiOutputType outputType = memo.GetData("APIOutputType", ApiOutputType.Default);
		        	// Clicking the item that already matches the stored value writes nothing and
		        	// leaves the project's dirty flag alone.
		        	if (this.apiOutputType != outputType)
		        	{
		        	    memo.SetData("APIOutputType", this.apiOutputType);
		
		          		// The project is marked dirty only when a modules-files item is found;
		          		// without one the option is still set, but no update or dirty flag
		          		// follows.
		          		IProjectItem projectItem = ProjectServiceAdapter.CurrentProject.GetItemByType(ItemType.ModulesFiles, false);
		          		if (projectItem != null)
		          		{
		          		    ProjectService.UpdateProjectItem(ProjectServiceAdapter.CurrentProject, projectItem);
		
		              		((IDirtyCapable)ProjectServiceAdapter.CurrentProject).IsDirty = true;
		          		}
		        	}
		      	}
		  	}
		}
	}

	/// <summary>
	/// Same pattern as the output-type builder, for the "FitCompatibilityMode" key, where a missing
	/// value counts as Enable.
	/// </summary>
	internal class FitModeMenuBuilder : IMenuItemsBuilder
	{
		private Extension extension = null;
		private object    caller    = null;

		public ToolStripItem[] CreateMenuItems()
		{
			List<ToolStripItem> menuItemList = new List<ToolStripItem>();
			if (ProjectServiceAdapter.CurrentProject != null)
			{
				SerializableData memo = OptionsService.GetOptions(ProjectServiceAdapter.CurrentProject);
				// The Enable default here must agree with the default read in OnClick, or a
				// project with no stored value would show one item checked while a click compares
				// against another.
				FitCompatibilityMode fitMode = memo.GetData("FitCompatibilityMode", FitCompatibilityMode.Enable);
				FitCompatibilityModeMenuItem fitModeEnabled = new FitCompatibilityModeMenuItem(FitCompatibilityMode.Enable);
				menuItemList.Add(fitModeEnabled);
				FitCompatibilityModeMenuItem fitModeMenuDisabled = new FitCompatibilityModeMenuItem(FitCompatibilityMode.Disable);
				menuItemList.Add(fitModeMenuDisabled);
				if (fitMode == FitCompatibilityMode.Enable)
				{
					fitModeEnabled.Checked = true;
				}
				else if (fitMode == FitCompatibilityMode.Disable)
				{
					// A stored value other than Enable or Disable leaves both items unchecked.
					fitModeMenuDisabled.Checked = true;
				}
			}

			return menuItemList.ToArray();
		}

		public Extension Extension
		{
			set
			{
				extension = value;
			}
		}

		public object Caller
		{
			set
			{
				caller = value;
			}
		}

		protected virtual string Category
		{
			get
			{
				return string.Empty;
			}
		}

		private class FitCompatibilityModeMenuItem : CheckBoxMenu
		{
		    private FitCompatibilityMode fitMode;

		    /// <summary>
		    /// The parameter holds a fit mode despite its name; the labels are fixed English
		    /// strings rather than resource lookups.
		    /// </summary>
		    public FitCompatibilityModeMenuItem(FitCompatibilityMode apiOutputType)
		   	: base(null, null)
		  	{
		        this.fitMode = apiOutputType;

		        switch (apiOutputType)
		        {
		            case FitCompatibilityMode.Enable: this.Text = "Enabled (generated code uses BSP)"; break;
		            case FitCompatibilityMode.Disable: this.Text = "Disabled"; break;
		        }
		  	}
		
		  	public FitCompatibilityMode FitMode
		  	{
		      	get
		      	{
		        	return this.fitMode;
		      	}
		  	}

		  	protected override void OnClick(EventArgs e)
		  	{
		      	base.OnClick(e);
		      	
		      	Application.DoEvents();
		      	
		      	if (ProjectServiceAdapter.CurrentProject != null)
		      	{
		        	SerializableData memo = OptionsService.GetOptions(ProjectServiceAdapter.CurrentProject);
                    // Reads with the same key and Enable default used when the menu was built.
                    FitCompatibilityMode outputType = memo.GetData("FitCompatibilityMode", FitCompatibilityMode.Enable);
		        	if (this.fitMode != outputType)
		        	{
		        	    // After the new mode is written, the modules-files item is refreshed and
		        	    // the project marked dirty, as in the output-type item.
		        	    memo.SetData("FitCompatibilityMode", this.fitMode);
		
		          		IProjectItem projectItem = ProjectServiceAdapter.CurrentProject.GetItemByType(ItemType.ModulesFiles, false);
		          		if (projectItem != null)
		          		{
		          		    ProjectService.UpdateProjectItem(ProjectServiceAdapter.CurrentProject, projectItem);
		
		              		((IDirtyCapable)ProjectServiceAdapter.CurrentProject).IsDirty = true;
		          		}
		        	}
		      	}
		  	}
		}
	}

    /// <summary>
    /// Builds one item per style that ApiStyleService reports as supported, so the item count
    /// follows that list rather than a fixed set.
    /// </summary>
    public class APIStyleMenuBuilder : IMenuItemsBuilder
    {
        private Extension extension = null;
        private object caller = null;

        public ToolStripItem[] CreateMenuItems()
        {
            List<ToolStripItem> menuItemList = new List<ToolStripItem>();
            if (ProjectServiceAdapter.CurrentProject != null)
            {
                ApiStyleDescriptor current = ApiStyleService.GetApiStyle(ProjectServiceAdapter.CurrentProject);
                foreach (ApiStyleDescriptor descriptor in ApiStyleService.GetSupportedApiStyles(ProjectServiceAdapter.CurrentProject))
                {
                    APIStyleMenuItem menuItem = new APIStyleMenuItem(descriptor);
                    // Styles are matched by Guid, not by reference. For example, with three
                    // supported styles where the current style's Guid equals the second one's,
                    // only the second item is checked.
                    if (descriptor.Guid == current.Guid)
                    {
                        menuItem.Checked = true;
                    }
                    menuItemList.Add(menuItem);
                }
            }
            return menuItemList.ToArray();
        }

        public Extension Extension
        {
            set
            {
                extension = value;
            }
        }

        public object Caller
        {
            set
            {
                caller = value;
            }
        }

        protected virtual string Category
        {
            get
            {
                return string.Empty;
            }
        }

        #region
        /// <summary>
        /// Each item stores one style descriptor, and its Display string becomes the item text.
        /// </summary>
        private class APIStyleMenuItem : CheckBoxMenu
        {
            private ApiStyleDescriptor apiStyleDescriptor;

            public APIStyleMenuItem(ApiStyleDescriptor apiStyleDescriptor)
                : base(null, null)
            {
                this.apiStyleDescriptor = apiStyleDescriptor;

                this.Text = apiStyleDescriptor.Display;
            }

            public ApiStyleDescriptor APIStyleDescriptor
            {
                get
                {
                    return apiStyleDescriptor;
                }
            }

            protected override void OnClick(EventArgs e)
            {
                base.OnClick(e);

                Application.DoEvents();

                // The Guid comparison skips the write when the clicked style is already current.
                // Unlike the other two items, this one refreshes no project item; it only sets the
                // style and the dirty flag.
                if (ProjectServiceAdapter.CurrentProject != null &&
                    ApiStyleService.GetApiStyle(ProjectServiceAdapter.CurrentProject).Guid != apiStyleDescriptor.Guid)
                {
                    ApiStyleService.SetApiStyle(ProjectServiceAdapter.CurrentProject, apiStyleDescriptor);
                    ((IDirtyCapable)ProjectServiceAdapter.CurrentProject).IsDirty = true;
                }
            }
        }
        #endregion
    }
}
