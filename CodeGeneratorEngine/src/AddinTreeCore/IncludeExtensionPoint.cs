/*
 * Extension point whose item is an IncludeFilter, a deferred request to build all items under
 * another tree path. The filter keeps the path from the extension's "path" property together with
 * the caller. When applied, it builds that path's items and appends them to the list it is given.
 */
using System.Collections;
using System.Collections.Generic;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore
{
    public class IncludeExtensionPoint : IExtensionPoint
    {
        #region IExtensionPoint Members

        public bool CheckCondition
        {
            get
            {
                return true;
            }
        }

        public object BuildItem(object caller, Extension extension, ArrayList subItems)
        {
            return new IncludeFilter(extension.Property.GetProperty("path"), caller);                      
        }
        #endregion
    }

    public class IncludeFilter : IBuildFilter
    {
        string path;
        object caller;

        public IncludeFilter(string path, object caller)
        {
            this.path = path;
            this.caller = caller;
        }

        /// <summary>
        /// The included path is built when Filter runs, not when the filter is created, and the
        /// results are appended in place at the end of parentItems.
        /// </summary>
        public void Filter(ArrayList parentItems)
        {
            ArrayList childItems = AddinTree.BuildItems(path, caller, false);
            parentItems.AddRange(childItems);
        }

        public void Filter<T>(List<T> parentItems)
        {
            List<T> childItems = AddinTree.BuildItems<T>(path, caller, false);
            parentItems.AddRange(childItems);
        }

    }
}
