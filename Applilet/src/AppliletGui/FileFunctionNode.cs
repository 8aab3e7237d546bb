/*
 * Node for a function inside a file. Refresh maps the item's Inuse status to one of three icons. A
 * label edit runs a rename command, and editing is allowed only when the item's name is not fixed.
 * Activating the node previews the owning file when needed and jumps the code view to this
 * function.
 */
using System;
using System.Windows.Forms;

using CaltaTor.TorroVio.CodeGenerator.Applilet.Command;
using CaltaTor.TorroVio.CodeGenerator.Applilet.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CoreComponent;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
	public class FileFunctionNode : ProjectItemNodeBase
	{
		private const string customRegx = @"";
		private const string defaultRegx = @"\bname\s*\((?>[^)]*)\)\s+\{(?>[^{}]+|\{(?<DEPTH>)|\}(?<-DEPTH>))*(?(DEPTH)(?!))\}";
		/// <summary>
		/// Computed once at construction from the current project's MCU name and kept for the
		/// node's lifetime.
		/// </summary>
		private bool isRZProject;
		
		public FileFunctionNode(IProjectItem projectItem)
			: base(projectItem)
		{
			isRZProject = CheckRZProject();
		}

		#region override methods
		public override void Refresh(bool iterative)
		{
			base.Refresh(iterative);
			if (ProjectItem != null)
			{
				this.Text = ((FileFunctionItem)ProjectItem).Display;
				switch (((FileFunctionItem)ProjectItem).Inuse)
				{
					case FunctionItemInuseStatus.Unused:
						SetImage("Icons_ProjectBrowserPad_Function");
						break;
					case FunctionItemInuseStatus.Locked:
						SetImage("Icons_ProjectBrowserPad_LockedFunction");
						break;
					case FunctionItemInuseStatus.Checked:
						SetImage("Icons_ProjectBrowserPad_CheckedFunction");
						break;
					default:
						// Any status other than the three above is treated as an error rather than
						// given a default icon.
						throw new CodeGeneratorException("Inuse can not be " + ((CommonFileFunctionItem)ProjectItem).Inuse);
				}
			}
		}
		public override void AfterLabelEdit(NodeLabelEditEventArgs e)
		{
			base.AfterLabelEdit(e);

			// The edited label goes to the rename command, because the tree view cancels the
			// control's own edit.
			new AfterRenameContextCommand(this, e.Label).Execute();
		}

		public override AppliletPropertyObjectBase GetProperty()
		{
			return new FileFunctionNodeProperty(this, ProjectItem as FileFunctionItem);
		}
		#endregion

		#region override properties
		public override bool CanLabelEdit
		{
			get
			{
				return !((FileFunctionItem)ProjectItem).FixedName;
			}
		}
		#endregion

		#region protected methods
		/// <summary>
		/// Searches up through any number of ancestors for the nearest FileNode. The file is
		/// previewed again only when it is not the one already previewed for the project, except in
		/// RZ projects, where every activation previews it.
		/// </summary>
		protected override void AcitiveNode()
		{
			base.AcitiveNode();

			var node = Parent;
			while (node != null)
			{
				if (node is FileNode)
				{
					break;
				}
				node = node.Parent;
			}
			FileNode fileNode = node as FileNode;
			if (fileNode != null)
			{
				if (isRZProject || fileNode.ProjectItem != CodeService.GetPreviewedFile(fileNode.ProjectItem.Project))
					fileNode.PreviewFile();
				JumpToFunction();
			}
		}
		#endregion

		#region private methods
		private void JumpToFunction()
		{
			var viewDescriptor = WorkBenchSingleton.Singleton.GetView(typeof(CodeView), 0);
			var codeView = viewDescriptor.View as CodeView;
			if (codeView != null)
			{
				codeView.JumpToFunction(ProjectItem as FileFunctionItem);
			}

			WorkBenchSingleton.Singleton.ShowView(viewDescriptor);
		}
		#endregion

		/// <summary>
		/// True when the lowercased MCU name of the current project's platform starts with "rz".
		/// </summary>
		private bool CheckRZProject()
		{
			bool result = false;

			var descriptor = PlatformService.GetPlatformDescriptor(ProjectServiceAdapter.CurrentProject);
			if (descriptor.McuName.ToLower().StartsWith("rz"))
			{
				result = true;
			}

			return result;
		}
    }
}
