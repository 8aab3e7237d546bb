/*
 * Node for a channel inside a file. Refresh sets its label and a used or unused icon from the
 * FileChannelItem, and GetProperty exposes those values read-only. Activating the node, which the
 * tree view does on double click, previews the file that owns it, jumps the code view to the first
 * function found under the channel and brings that view forward.
 */
using System.ComponentModel;
using System.Windows.Forms;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CoreComponent;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
	public class FileChannelNode : ProjectItemNodeBase
	{
		public FileChannelNode(IProjectItem projectItem) : base(projectItem) { }

		#region override methods
		public override void Refresh(bool iterative)
		{
			base.Refresh(iterative);
			if (ProjectItem != null)
			{
				this.Text = ((FileChannelItem)ProjectItem).Display;
				if (((FileChannelItem)ProjectItem).Inuse != FunctionItemInuseStatus.Unused)
				{
					SetImage("Icons_ProjectBrowserPad_Files_UsedMacro");
				}
				else
				{
					SetImage("Icons_ProjectBrowserPad_Files_UnusedMacro");
				}
			}
		}
		public override AppliletPropertyObjectBase GetProperty()
		{
			return new FileChannelNodeProperty(this, ProjectItem as FileChannelItem);
		}
		#endregion

		#region protected methods
		protected override void AcitiveNode()
		{
			base.AcitiveNode();

			// The owning FileNode is looked for two levels up first, then one level up, so the
			// channel may sit directly under the file or one node deeper.
			FileNode fileNode = Parent.Parent as FileNode;
			if (fileNode == null)
			{
				fileNode = Parent as FileNode;
			}
			if (fileNode != null)
			{
				fileNode.PreviewFile();

				// The preview comes before the jump; when no function is found under the channel,
				// only the preview and the view switch happen.
				var node = GetFirstFunctionNode(this);
				JumpToFunction(node);

				var codeView = WorkBenchSingleton.Singleton.GetView(typeof(CodeView), 0);
				WorkBenchSingleton.Singleton.ShowView(codeView);
			}
		}
		#endregion

		#region private methods
		/// <summary>
		/// Follows the first visible child down from the channel until it reaches a function node;
		/// a node with no children, or a first child that is not an AppliletTreeNode, ends the walk
		/// with null. A chain channel, unit, function returns that function, while a channel whose
		/// first child is an empty unit returns null even if a later sibling holds functions.
		/// </summary>
		private FileFunctionNode GetFirstFunctionNode(FileChannelNode fileChannelNode)
		{
			TreeNode firstNode = fileChannelNode;
			while (firstNode != null)
			{
				if (firstNode is FileFunctionNode)
				{
					break;
				}
				else
				{
					if (firstNode.Nodes.Count > 0)
					{
						firstNode = firstNode.Nodes[0] as AppliletTreeNode;
						continue;
					}
				}
				break;
			}
			return firstNode as FileFunctionNode;
		}

		/// <summary>
		/// A null node means there is nothing to jump to; otherwise the code view moves to the
		/// function's item, if the view is a CodeView, and is shown.
		/// </summary>
		private void JumpToFunction(FileFunctionNode functionNode)
		{
			if (functionNode == null)
			{
				return;
			}
			var viewDescriptor = WorkBenchSingleton.Singleton.GetView(typeof(CodeView), 0);
			var codeView = viewDescriptor.View as CodeView;
			if (codeView != null)
			{
				codeView.JumpToFunction(functionNode.ProjectItem as FileFunctionItem);
			}
			WorkBenchSingleton.Singleton.ShowView(viewDescriptor);
		} 
		#endregion
	}

	/// <summary>
	/// Read-only property object for a channel; the Order values put Inuse before Display.
	/// </summary>
	class FileChannelNodeProperty : AppliletPropertyObjectBase
	{
		private FileChannelItem fileChannelItem;
		private FileChannelNode fileChannelNode;

		public FileChannelNodeProperty(FileChannelNode fileChannelNode, FileChannelItem fileChannelItem)
		{
			this.fileChannelNode = fileChannelNode;
			this.fileChannelItem = fileChannelItem;
		}

		[Browsable(true)]
		[ReadOnly(true)]
		[LocalizedProperty("Applilet_ItemProperty_FileChannel_Name", Description = "Applilet_ItemProperty_FileChannel_Name_Description", Category = "Applilet_ItemProperty_FileChannel_Name_Category", Order = 2)]
		public string Display
		{
			get
			{
				return fileChannelItem.Display;
			}
		}

		[ReadOnly(true)]
		[TypeConverter(typeof(InuseConverter))]
		[DefaultValue(FunctionItemInuseStatus.Unused)]
		[LocalizedProperty("Applilet_ItemProperty_FileChannel_Inuse", Description = "Applilet_ItemProperty_FileChannel_Inuse_Description", Category = "Applilet_ItemProperty_FileChannel_Inuse_Category", Order = 1)]
		public FunctionItemInuseStatus Inuse
		{
			get
			{
				return fileChannelItem.Inuse;
			}
		}
	}
}
