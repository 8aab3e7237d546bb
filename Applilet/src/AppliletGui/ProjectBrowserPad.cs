using System;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
	/// <summary>
	/// Pad which displays directories and folders of project.
	/// </summary>
	public class ProjectBrowserPad : AbstractPad, IPropertyProvider, IMemoCapable
	{
		/// <summary>
		/// This fixed key stores the tree state in the project preferences. If it changes, state
		/// saved under the old key is no longer found.
		/// </summary>
		private static Guid guid = new Guid("68a89afd-f885-41cd-9770-0ed9fab83b8d");
		/// <summary>
		/// Holds the common files node state from CompilerChanging until CompilerChanged. It is
		/// only filled when the common files item exists at CompilerChanging.
		/// </summary>
		private SerializableData commonFilesNodeMemo;

		/// <summary>
		/// Set last in the constructor, so Instance stays null while the constructor runs. A newer
		/// pad replaces it.
		/// </summary>
		private static ProjectBrowserPad instance;
		private ProjectBrowserTree browserTreePanel;

		public static ProjectBrowserPad Instance
		{
			get { return instance; }
		}

		public static Guid ClassGuid
		{
			get {return guid;}
		}

		/// <summary>
		/// constructor.
		/// </summary>
		public ProjectBrowserPad()
		{
			// create tree.
			browserTreePanel = new ProjectBrowserTree();

			// eventhundler
			ProjectService.ProjectLoaded += new EventHandler<ProjectEventArgs>(ProjectService_ProjectLoaded);
			ProjectService.ProjectClosed += new EventHandler<ProjectEventArgs>(ProjectService_ProjectClosed);
			ProjectService.ProjectItemAdded += new EventHandler<ProjectItemEventArgs>(ProjectService_ProjectItemAdded);
			ProjectService.ProjectItemRemoved += new EventHandler<ProjectItemEventArgs>(ProjectService_ProjectItemRemoved);
			ProjectService.ProjectItemUpdated += new EventHandler <ProjectItemEventArgs>(ProjectService_ProjectItemUpdated);
			ProjectService.ProjectItemActived += new EventHandler <ProjectItemEventArgs>(ProjectService_ProjectItemActived);
			ProjectService.ProjectFileChanged += new EventHandler <ProjectEventArgs>(ProjectService_ProjectFileChanged);
			CompilerService.CompilerChanging += new EventHandler<CompilerEventArgs>(CompilerService_CompilerChanging);
			CompilerService.CompilerChanged += new EventHandler<CompilerEventArgs>(CompilerService_CompilerChanged);
			ProjectService.ProjectSaved += new EventHandler <ProjectEventArgs>(ProjectService_ProjectSaved);

			// if project was read when this class is being called, display project.
			if (ProjectServiceAdapter.CurrentProject != null) {
				// A project that was already open loaded before these handlers were attached, so
				// its load is replayed here with a null sender.
				ProjectService_ProjectLoaded(null, new ProjectEventArgs(ProjectServiceAdapter.CurrentProject));
			}
			instance = this;
		}

		/// <summary>
		/// get node which has projectItem.
		/// </summary>
		/// <param name="projectItem">IProjectItem.</param>
		/// <returns>ProjectItemNodeBase</returns>
		public ProjectItemNodeBase GetNode(IProjectItem projectItem)
		{
			// Takes the project from the item itself, so the node is looked up under the item's
			// own project.
			return browserTreePanel.GetNode(projectItem.Project, projectItem);
		}

		/// <summary>
		/// Begin of Fast Update.
		/// </summary>
		public void BeginUpdate()
		{
			browserTreePanel.BeginUpdate();
		}

		/// <summary>
		/// End of Fast Update.
		/// </summary>
		public void EndUpdate()
		{
			browserTreePanel.EndUpdate();
		}

		/// <summary>
		/// display panel.
		/// </summary>
		public override System.Windows.Forms.Control Control
		{
			get { return browserTreePanel; }
		}

		/// <summary>
		/// get selected node.
		/// </summary>
		public System.Windows.Forms.TreeNode SelectedTreeNode
		{
			get { return browserTreePanel.SelectedTreeNode; }
		}

		/// <summary>
		/// when new project was loaded, treeview was redisplayed.
		/// <param name="sender">sender object.</param>
		/// <param name="args">ProjectEventArgs.</param>
		/// </summary>
		void ProjectService_ProjectLoaded(object sender, ProjectEventArgs args)
		{
			// EndUpdate sits in finally so tree drawing resumes even if ShowProject or SetMemo
			// throws. SetMemo runs after ShowProject so the state lands on the nodes just created.
			browserTreePanel.TreeView.BeginUpdate();
			try {
			    // show project
				browserTreePanel.ShowProject(args.Project);
				// memo
				SetMemo(args.Project.GetPreference(ClassGuid, new SerializableData()));
			} finally {
				browserTreePanel.TreeView.EndUpdate();
			}
		}

		/// <summary>
		/// close project in tree.
		/// <param name="sender">sender object.</param>
		/// <param name="e">ProjectEventArgs.</param>
		/// </summary>
		void ProjectService_ProjectClosed(object sender, ProjectEventArgs e)
		{
			// unshow project
			browserTreePanel.UnshowProject(e.Project);
		}

		/// <summary>
		/// when add item, display item in tree.
		/// <param name="sender">sender object.</param>
		/// <param name="e">ProjectItemEventArgs.</param>
		/// </summary>
		void ProjectService_ProjectItemAdded(object sender, ProjectItemEventArgs e)
		{
			// refresh only one child node.
			browserTreePanel.ProjectItemAdded(e.Project, e.ProjectItem);
		}

		/// <summary>
		/// when project item is removed, remove item in tree.
		/// <param name="sender">sender object.</param>
		/// <param name="e">ProjectItemEventArgs.</param>
		/// </summary>
		void ProjectService_ProjectItemRemoved(object sender, ProjectItemEventArgs e)
		{
			// refresh only one child node
			browserTreePanel.ProjectItemRemoved(e.Project, e.ProjectItem);
		}

		/// <summary>
		/// when project item is changed, item in tree is also changed.
		/// <param name="sender">sender object.</param>
		/// <param name="e">ProjectItemEventArgs.</param>
		/// </summary>
		void ProjectService_ProjectItemUpdated(object sender, ProjectItemEventArgs e)
		{
			// refresh only one child node
			browserTreePanel.ProjectItemUpdated(e.Project, e.ProjectItem);
		}

		/// <summary>
		/// Select the node which is actived.
		/// <param name="sender">sender object.</param>
		/// <param name="e">ProjectItemEventArgs.</param>
		/// </summary>
		void ProjectService_ProjectItemActived(object sender, ProjectItemEventArgs e)
		{
			// refresh only one child node
			browserTreePanel.ProjectItemActived(e.Project, e.ProjectItem);
		}

		/// <summary>
		/// when file in project is changed, treeview is changed.
		/// <param name="sender">sender object.</param>
		/// <param name="e">ProjectEventArgs.</param>
		/// </summary>
		void ProjectService_ProjectFileChanged(object sender, ProjectEventArgs e)
		{
			// refresh project
			browserTreePanel.Refresh(e.Project, false);
		}

		/// <summary>
		/// when compiler changes, the state of the common files node is kept.
		/// <param name="sender">sender object</param>
		/// <param name="e">CompilerEventArgs.</param>
		/// </summary>
		void CompilerService_CompilerChanging(object sender, CompilerEventArgs e)
		{
			// Drawing suspended here stays suspended until CompilerChanged calls EndUpdate. Both
			// handlers test CurrentProject, so the pairing holds only if the current project is
			// the same at both events.
			if (ProjectServiceAdapter.CurrentProject != null) {
				browserTreePanel.TreeView.BeginUpdate();
				IProjectItem item = ProjectServiceAdapter.CurrentProject.GetItemByType(ItemType.ModulesFiles, false).GetItemByType(ItemType.CommonFiles, false);
				if (item != null) {
					ProjectItemNodeBase node = GetNode(item);
					// A new instance each time, so state from an earlier compiler change is not
					// mixed in.
					commonFilesNodeMemo = new SerializableData();
					node.GetMemo(commonFilesNodeMemo);
				}
			}
		}

		/// <summary>
		/// when compiler changed, the kept state of the common files node is restored.
		/// <param name="sender">sender object</param>
		/// <param name="e">CompilerEventArgs.</param>
		/// </summary>
		void CompilerService_CompilerChanged(object sender, CompilerEventArgs e)
		{
			if (ProjectServiceAdapter.CurrentProject != null) {
				IProjectItem item = ProjectServiceAdapter.CurrentProject.GetItemByType(ItemType.ModulesFiles, false).GetItemByType(ItemType.CommonFiles, false);
				// Restores the state onto the common files node that exists after the switch, but
				// only if state was taken before it.
				if (item != null && commonFilesNodeMemo != null) {
					GetNode(item).SetMemo(commonFilesNodeMemo);
				}
				// Ends the BeginUpdate from CompilerChanging. Keep the two calls paired.
				browserTreePanel.TreeView.EndUpdate();
			}
		}

		/// <summary>
		/// when project is saved, Refresh because project state ,for example "dirty", is changed.
		/// <param name="sender">sender object.</param>
		/// <param name="e">ProjectEventArgs.</param>
		/// </summary>
		void ProjectService_ProjectSaved(object sender, ProjectEventArgs e)
		{
			// Refresh
			browserTreePanel.GetProperty().Refresh();
		}

		#region IPropertyProvider members
		public PropertySelector GetProperty()
		{
			return browserTreePanel.GetProperty();
		}
		#endregion

		#region IMemoCapable members
		/// <summary>
		/// Get the memo.
		/// </summary>
		/// <returns>memo of the tree status.</returns>
		public SerializableData GetMemo()
		{
			SerializableData data = new SerializableData();
			// This key must match the one read in SetMemo.
			data.SetData<SerializableData>("ProjectBrowserTreeStatus", browserTreePanel.GetMemo());
			return data;
		}

		/// <summary>
		/// Set the memo.
		/// </summary>
		/// <param name="memo">memo of the tree status.</param>
		public void SetMemo(SerializableData memo)
		{
			// A missing key yields empty data, for example when no tree state has been stored for
			// the project yet.
			browserTreePanel.SetMemo(memo.GetData<SerializableData>("ProjectBrowserTreeStatus", new SerializableData()));
		}
		#endregion
	}
}
