/*
 * Tree view that follows the node class's design at the root: a logical list of top-level nodes,
 * of which only the visible ones sit in Nodes, plus a cache of icons loaded by key. Its overridden
 * events forward expand, collapse, select and label edit to the AppliletTreeNode hooks, and
 * bracket expand and collapse with BeginUpdate and EndUpdate so lazily built children appear in
 * one repaint. Refresh walks the nodes and then rebuilds the top level; GetMemo and SetMemo pass
 * one shared memo to each top-level node.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
	public class AppliletTreeView : TreeView
	{
		#region fields
		/// <summary>
		/// Maps an icon key to its position in ImageList so each icon is loaded and added only
		/// once.
		/// </summary>
		private Dictionary<string, int> imageIndexDictionary;
		private List<AppliletTreeNode> appliletNodes;
		#endregion

		#region constructor
		public AppliletTreeView() : base()
		{
			ImageList = new ImageList();
			imageIndexDictionary = new Dictionary<string, int>();
			appliletNodes = new List<AppliletTreeNode>();
		}
		#endregion

		#region public methods
		/// <summary>
		/// On first use of a key the icon is fetched, converted to a bitmap and appended, so its
		/// index is the image count minus one; the third new key gets index 2.
		/// </summary>
		public int GetImageIndex(string imageKey)
		{
			if (!imageIndexDictionary.ContainsKey(imageKey))
			{
				var icon = ResourceService.GetIcon(imageKey);
				ImageList.Images.Add(icon.ToBitmap());
				imageIndexDictionary.Add(imageKey, ImageList.Images.Count - 1);
			}
			return imageIndexDictionary[imageKey];
		}
		/// <summary>
		/// Permission is read from the selected node's CanLabelEdit; the F2 path passes that same
		/// node. LabelEdit is turned on only for this edit and turned off again in
		/// OnAfterLabelEdit.
		/// </summary>
		public void BegionLabelEdit(AppliletTreeNode node)
		{
			if (((AppliletTreeNode)SelectedNode).CanLabelEdit)
			{
				LabelEdit = true;
				node.BeginEdit();
			}
		}

		public void OnMouseDoubleClick(AppliletTreeNode node)
		{
			if (node != null)
			{
				node.DoubleClickNode();
			}
		}

		public virtual void Clear()
		{
			AppliletNodes.Clear();
			Nodes.Clear();
		}
		/// <summary>
		/// Sort runs even when iterative is false, so the top level is re-filtered on every call.
		/// </summary>
		public virtual void Refresh(bool iterative)
		{
			if (iterative)
			{
				foreach (var appliletNode in AppliletNodes)
				{
					appliletNode.Refresh(iterative);
				}
			}
			Sort();
		}
		#endregion

		#region override methods
		protected override void OnBeforeExpand(TreeViewCancelEventArgs e)
		{
			base.OnBeforeExpand(e);
			if (e.Node == null)
			{
				return;
			}
			// Paired with EndUpdate in OnAfterExpand, so drawing stays suspended while
			// BeforeExpand builds children.
			BeginUpdate();
			(e.Node as AppliletTreeNode).BeforeExpand();
		}

		protected override void OnAfterExpand(TreeViewEventArgs e)
		{
			base.OnAfterExpand(e);
			if (e.Node == null)
			{
				return;
			}
			(e.Node as AppliletTreeNode).AfterExpand();
			EndUpdate();
		}

		protected override void OnBeforeCollapse(TreeViewCancelEventArgs e)
		{
			base.OnBeforeCollapse(e);
			if (e.Node == null)
			{
				return;
			}
			// Paired with EndUpdate in OnAfterCollapse.
			BeginUpdate();
			(e.Node as AppliletTreeNode).BeforeCollapse();
		}

		protected override void OnAfterCollapse(TreeViewEventArgs e)
		{
			base.OnAfterCollapse(e);
			if (e.Node == null)
			{
				return;
			}
			(e.Node as AppliletTreeNode).AfterColapse();
			EndUpdate();
		}

		protected override void OnBeforeLabelEdit(NodeLabelEditEventArgs e)
		{
			base.OnBeforeLabelEdit(e);
			if (e.Node == null)
			{
				return;
			}
			(e.Node as AppliletTreeNode).BreforeLabelEdit();
		}

		protected override void OnAfterLabelEdit(NodeLabelEditEventArgs e)
		{
			base.OnAfterLabelEdit(e);
			if (e.Node == null)
			{
				return;
			}
			LabelEdit = false;
			// Stops the control from applying the typed label itself; the node gets the label
			// through e and decides what to do with it.
			e.CancelEdit = true;
			(e.Node as AppliletTreeNode).AfterLabelEdit(e);
		}

		protected override void OnBeforeSelect(TreeViewCancelEventArgs e)
		{
			base.OnBeforeSelect(e);
			if (e.Node == null)
			{
				return;
			}
			(e.Node as AppliletTreeNode).BeforeSelect();
		}

		protected override void OnAfterSelect(TreeViewEventArgs e)
		{
			base.OnAfterSelect(e);
			if (e.Node == null)
			{
				return;
			}
			(e.Node as AppliletTreeNode).AfterSelect();
		}

		protected override void OnMouseDoubleClick(MouseEventArgs e)
		{
			base.OnMouseDoubleClick(e);
			// GetNodeAt yields null over empty space; the public overload checks for null.
			TreeNode node = GetNodeAt(e.Location);
			BeginUpdate();
			OnMouseDoubleClick((AppliletTreeNode)node);
			EndUpdate();
		}
		protected override void OnMouseDown(MouseEventArgs e)
		{
			base.OnMouseDown(e);

			// Any mouse button selects the node under the pointer; a click on empty space keeps
			// the current selection.
			var node = GetNodeAt(e.Location);
			if (node != null)
			{
				SelectedNode = node;
			}
		}

		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			// F2 starts a label edit on the selected node unless one is already running; the key
			// is still passed on to the base handler.
			if (SelectedNode != null && !SelectedNode.IsEditing && keyData == Keys.F2)
			{
				BegionLabelEdit(SelectedNode as AppliletTreeNode);
			}
			return base.ProcessCmdKey(ref msg, keyData);
		}
		/// <summary>
		/// Rebuilds the top-level Nodes from the visible entries of the logical list, in list
		/// order, which also brings back top-level nodes that became visible.
		/// </summary>
		protected virtual void Sort()
		{
			List<AppliletTreeNode> visibleNodes = new List<AppliletTreeNode>();
			foreach (var appliletNode in appliletNodes)
			{
				if (appliletNode.Visible)
				{
					visibleNodes.Add(appliletNode);
				}
			}
			Nodes.Clear();
			Nodes.AddRange(visibleNodes.ToArray());
		}
		#endregion

		#region properties
		public List<AppliletTreeNode> AppliletNodes
		{
			get
			{
				return appliletNodes;
			}
		}
		#endregion

		#region Memo
		/// <summary>
		/// Every top-level node writes into the same memo; the base node hook writes nothing, so
		/// subclasses decide what is saved, children included.
		/// </summary>
		public SerializableData GetMemo()
		{
			var memo = new SerializableData();
			foreach (var appliletNode in AppliletNodes)
			{
				appliletNode.GetMemo(memo);
			}
			return memo;
		}

		public void SetMemo(SerializableData memo)
		{
			foreach (var appliletNode in AppliletNodes)
			{
				appliletNode.SetMemo(memo);
			}
		}
		#endregion
	}
}
