/*
 * Holds a most-recent-first list of project file paths, capped at five. Adding a path moves it to
 * the front. A duplicate is found case-insensitively and removed first, and the oldest entry is
 * dropped when the list is full. RecentProjectChanged fires on each removal and each addition.
 * GetMemo and SetMemo convert the list to and from SerializableData entries named "Project0",
 * "Project1" and so on.
 */
using System;
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class RecentProjects : IMemoCapable
    {
        private int maxNumberOfFiles;
        private List<string> projectList;

        public RecentProjects()
        {
            // Cap enforced by Add. At five entries, the last one is dropped before a new one is
            // inserted.
            maxNumberOfFiles = 5;
            projectList = new List<string>();
        }

        public static RecentProjects ReadFormMemo(SerializableData memo)
        {
            RecentProjects returnvalue = new RecentProjects();
            returnvalue.SetMemo(memo);
            return returnvalue;
        }

        /// <summary>
        /// With five entries and a new path, index 4 is dropped and the path goes to index 0.
        /// Re-adding an existing path moves it to the front, keeps the count, and raises
        /// RecentProjectChanged twice.
        /// </summary>
        public void Add(string projectFile)
        {
            Remove(projectFile);
            if (projectList.Count == maxNumberOfFiles)
            {
                projectList.RemoveAt(maxNumberOfFiles - 1);
            }
            projectList.Insert(0, projectFile);
            OnRecentProjectChanged();
        }

        /// <summary>
        /// Only the first case-insensitive match is removed. The break also ends the foreach right
        /// after the list is modified, which would otherwise throw on the next iteration.
        /// </summary>
        public void Remove(string projectFile)
        {
            int index = 0;
            foreach (string filename in projectList)
            {
                if (filename.Equals(projectFile, StringComparison.OrdinalIgnoreCase))
                {
                    projectList.RemoveAt(index);
                    OnRecentProjectChanged();
                    break;
                }
                index++;
            }
        }

        /// <summary>
        /// Returns the live list, so changes made through it bypass the cap and the change event.
        /// </summary>
        public List<string> ProjectFiles
        {
            get { return projectList; }
        }

        public event EventHandler RecentProjectChanged;
        private void OnRecentProjectChanged()
        {
            if (this.RecentProjectChanged != null)
            {
                this.RecentProjectChanged(this, new System.EventArgs());
            }
        }

        #region IMemoCapable Members

        public SerializableData GetMemo()
        {
            SerializableData memo = new SerializableData();
            for (int i = 0; i < projectList.Count; i++)
            {
                // The invariant culture keeps key names such as "Project0" the same on every
                // system locale.
                memo.SetData<string>("Project" + i.ToString(CultureService.Service.InvariantCulture), projectList[i]);
            }
            return memo;
        }

        /// <summary>
        /// Appends each stored value in the order memo.Keys yields. Existing entries are kept, the
        /// cap is not applied, and no change event is raised.
        /// </summary>
        public void SetMemo(SerializableData memo)
        {
            foreach (string key in memo.Keys)
            {
                projectList.Add(memo.GetData(key, string.Empty));
            }
        }

        #endregion
    }
}
