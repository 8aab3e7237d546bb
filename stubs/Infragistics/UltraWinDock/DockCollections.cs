// Stand-in for Infragistics.Win.UltraWinDock.DockAreasCollection and DockablePanesCollection,
// written for this project: UltraDockManager.DockAreas and DockAreaPane.Panes.
using System;
using System.Collections;
using System.Collections.Generic;

namespace Infragistics.Win.UltraWinDock
{
    /// <summary>
    /// The dock areas of a manager. Adding an area puts it on the manager's host control.
    /// </summary>
    public class DockAreasCollection : IEnumerable<DockAreaPane>
    {
        private readonly UltraDockManager manager;
        private readonly List<DockAreaPane> areas = new List<DockAreaPane>();

        internal DockAreasCollection(UltraDockManager manager)
        {
            this.manager = manager;
        }

        public int Count
        {
            get
            {
                return this.areas.Count;
            }
        }

        public void Add(DockAreaPane area)
        {
            if (area == null)
            {
                throw new ArgumentNullException("area");
            }
            if (area.Manager != null)
            {
                throw new ArgumentException("The dock area already belongs to a dock manager.", "area");
            }
            this.areas.Add(area);
            area.Attach(this.manager);
        }

        public IEnumerator<DockAreaPane> GetEnumerator()
        {
            return new List<DockAreaPane>(this.areas).GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }

    /// <summary>
    /// The panes of a dock area, in display order. A pane is in at most one area: adding it
    /// here takes it out of the area it was in.
    /// </summary>
    public class DockablePanesCollection : IEnumerable<DockablePaneBase>
    {
        private readonly DockAreaPane area;
        private readonly List<DockableControlPane> panes = new List<DockableControlPane>();

        internal DockablePanesCollection(DockAreaPane area)
        {
            this.area = area;
        }

        public int Count
        {
            get
            {
                return this.panes.Count;
            }
        }

        internal IList<DockableControlPane> Items
        {
            get
            {
                return this.panes;
            }
        }

        public void Add(DockableControlPane pane)
        {
            if (pane == null)
            {
                throw new ArgumentNullException("pane");
            }
            if (pane.DockAreaPane == this.area)
            {
                return;
            }
            if (pane.DockAreaPane != null)
            {
                pane.DockAreaPane.Panes.Remove(pane);
            }
            this.panes.Add(pane);
            pane.DockAreaPane = this.area;
            this.area.RefreshLayout();
        }

        public void Remove(DockableControlPane pane)
        {
            if (pane != null && this.panes.Remove(pane))
            {
                pane.DockAreaPane = null;
                this.area.OnPaneRemoved(pane);
            }
        }

        public IEnumerator<DockablePaneBase> GetEnumerator()
        {
            foreach (DockableControlPane pane in this.panes.ToArray())
            {
                yield return pane;
            }
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return this.GetEnumerator();
        }
    }
}
