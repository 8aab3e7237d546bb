/*
 * Wraps the WinForms tree node so each node keeps a logical child list, which also holds hidden
 * children, next to the control's Nodes collection, which holds only the visible ones. A node is
 * attached with AddTo, under another node or at the top of an AppliletTreeView, and detached with
 * RemoveFrom. Refresh re-checks Visible and inserts or removes the node at the position given by
 * its visible predecessors, then recurses through the logical children. Subclasses fill in the
 * virtual hooks, which the tree view calls from its events, and build children lazily on first
 * expand.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
	public class AppliletTreeNode : TreeNode
	{
		#region fields
		/// <summary>
		/// Set by the first BeforeExpand so that InitializeNode runs at most once per node.
		/// </summary>
		private bool initialzed;
		private string contextMenuPath;
		private string nodeRefresherPaht;
		/// <summary>
		/// Logical children in insertion order, hidden ones included; Nodes mirrors only the
		/// visible subset of this list.
		/// </summary>
		private List<AppliletTreeNode> appliletNodes;
		/// <summary>
		/// When set, this takes precedence over appliletTreeView in RemoveFrom, RefreshVisible and
		/// GetOrder.
		/// </summary>
		private AppliletTreeNode appliletParent;
		private AppliletTreeView appliletTreeView;
		#endregion

		#region Constructor
		public AppliletTreeNode()
		{
			appliletNodes = new List<AppliletTreeNode>();
		}
		#endregion

		public void DoubleClickNode()
		{
			AcitiveNode();
		}
		#region public methods
		/// <summary>
		/// A second call is ignored while a parent is already set. A hidden node is recorded in the
		/// logical list but stays out of Nodes until RefreshVisible inserts it.
		/// </summary>
		public void AddTo(AppliletTreeNode parent)
		{
			if (appliletParent != null)
			{
				return;
			}

			appliletParent = parent;
			if (!appliletParent.AppliletNodes.Contains(this))
			{
				appliletParent.AppliletNodes.Add(this);
				if (this.Visible)
				{
					appliletParent.Nodes.Add(this);
				}
			}
		}

		public void AddTo(AppliletTreeView parent)
		{
			if (appliletTreeView != null)
			{
				return;
			}
			appliletTreeView = parent;
			if (!appliletTreeView.AppliletNodes.Contains(this))
			{
				appliletTreeView.AppliletNodes.Add(this);
				if (this.Visible)
				{
					appliletTreeView.Nodes.Add(this);
				}
			}
		}

		/// <summary>
		/// Detaches from the parent node if there is one, otherwise from the tree view, taking the
		/// node out of both the logical list and the visible Nodes.
		/// </summary>
		public void RemoveFrom()
		{
			if (appliletParent != null)
			{
				if (appliletParent.AppliletNodes.Contains(this))
				{
					appliletParent.AppliletNodes.Remove(this);
				}
				if (appliletParent.Nodes.Contains(this))
				{
					appliletParent.Nodes.Remove(this);
				}

				appliletParent = null;
			}
			else if (appliletTreeView != null)
			{
				if (appliletTreeView.AppliletNodes.Contains(this))
				{
					appliletTreeView.AppliletNodes.Remove(this);
				}
				if (appliletTreeView.Nodes.Contains(this))
				{
					appliletTreeView.Nodes.Remove(this);
				}

				appliletTreeView = null;
			}
		}
		/// <summary>
		/// Does nothing until the node is inside a TreeView, which must be an AppliletTreeView
		/// because the index comes from its image cache; the same index is used for the selected
		/// image.
		/// </summary>
		public void SetImage(string imageName)
		{
			if (TreeView == null)
			{
				return;
			}

			int imageIndex = ((AppliletTreeView)TreeView).GetImageIndex(imageName);
			if (ImageIndex != imageIndex)
			{
				ImageIndex = imageIndex;
				SelectedImageIndex = imageIndex;
			}
		}
		#endregion

		#region virtual methods
		public virtual void GetMemo(SerializableData memo)
		{
		}

		public virtual void SetMemo(SerializableData memo)
		{
		}

		/// <summary>
		/// Children are built the first time the node is expanded, not when it is created.
		/// </summary>
		public virtual void BeforeExpand()
		{
			if (!initialzed)
			{
				initialzed = true;
				InitializeNode();
			}
		}
		public virtual void AfterExpand() {}
		public virtual void BeforeCollapse() {}
		public virtual void AfterColapse() { }
		public virtual void BreforeLabelEdit(){}
		public virtual void AfterLabelEdit(NodeLabelEditEventArgs e){}
		public virtual void BeforeSelect() {}
		public virtual void AfterSelect() {}
		public virtual void InitializeNode() {}
		/// <summary>
		/// Hidden children are refreshed too, so a child that becomes visible again is reinserted.
		/// </summary>
		public virtual void Refresh(bool iterative)
		{
			RefreshVisible();
			if (iterative)
			{
				foreach (var appliletNode in AppliletNodes)
				{
					appliletNode.Refresh(iterative);
				}
			}
		}
		public virtual void Clear()
		{
			AppliletNodes.Clear();
			Nodes.Clear();
		}
		public virtual AppliletPropertyObjectBase GetProperty()
		{
			return null;
		}
		#endregion

		#region protected methods
		protected virtual void AcitiveNode() { }
		#endregion

		#region private methods
		/// <summary>
		/// Keeps Nodes in step with Visible, but only while the node is still in its owner's
		/// logical list.
		/// </summary>
		private void RefreshVisible()
		{
			if (appliletParent != null)
			{
				if (appliletParent.AppliletNodes.Contains(this))
				{
					if (Visible)
					{
						if (!appliletParent.Nodes.Contains(this))
						{
							appliletParent.Nodes.Insert(GetOrder(), this);
						}
					}
					else
					{
						if (appliletParent.Nodes.Contains(this))
						{
							appliletParent.Nodes.Remove(this);
						}
					}
				}
			}
			else if (appliletTreeView != null)
				{
					if (appliletTreeView.AppliletNodes.Contains(this))
					{
						if (Visible)
						{
							if (!appliletTreeView.Nodes.Contains(this))
							{
								appliletTreeView.Nodes.Insert(GetOrder(), this);
							}
						}
						else
						{
							if (appliletTreeView.Nodes.Contains(this))
							{
								appliletTreeView.Nodes.Remove(this);
							}
						}
					}
				}
		}

		/// <summary>
		/// The insert position is the number of visible siblings before this node in the logical
		/// list; for siblings [A visible, B hidden, this] it is 1, so the node goes right after A.
		/// The node must be attached to a parent node or a tree view.
		/// </summary>
		private int GetOrder()
		{
			List<AppliletTreeNode> siblings = appliletParent != null ? appliletParent.AppliletNodes : appliletTreeView.AppliletNodes;
			List<AppliletTreeNode> visibleNodes = new List<AppliletTreeNode>();
			foreach (AppliletTreeNode node in siblings)
			{
				if (node == this)
				{
					break;
				}
				if (node.Visible)
				{
					visibleNodes.Add(node);
				}
			}
			return visibleNodes.Count;
		}

		#endregion

		#region properties
		public virtual bool CanLabelEdit
		{
			get
			{
				return false;
			}
		}
		public virtual bool Visible
		{
			get
			{
				return true;
			}
		}
		public string NodeRefresherPaht
		{
			get
			{
				return nodeRefresherPaht;
			}
			set
			{
				nodeRefresherPaht = value;
			}
		}
		public string ContextMenuPath
		{
			get
			{
				return contextMenuPath;
			}
			set
			{
				contextMenuPath = value;
			}
		}
		public bool Initialized
		{
			get
			{
				return initialzed;
			}
		}
		public List<AppliletTreeNode> AppliletNodes
		{
			get
			{
				return appliletNodes;
			}
		}
		public AppliletTreeNode AppliletParent
		{
			get
			{
				return appliletParent;
			}
		}
		/// <summary>
		/// Recurses up through parent nodes to the top-level node, which holds the view reference,
		/// so nested nodes report the same view.
		/// </summary>
		public AppliletTreeView AppliletTreeView
		{
			get
			{
				if (appliletParent != null)
				{
					return appliletParent.AppliletTreeView;
				}
				return appliletTreeView == null ? null : appliletTreeView;
			}
		}
		#endregion
	}
}
