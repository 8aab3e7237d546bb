/*
 * Node of the add-in tree that holds an ordered list of extensions and child nodes keyed by
 * extension Id, and turns them into built objects. BuildItems walks the tree recursively. For each
 * extension, it first builds the child node stored under that extension's Id and passes the
 * results as sub-items to the extension's builder. SortExtension reorders the extensions so their
 * InsertBefore and InsertAfter rules hold, and can recurse into every child.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore
{
    public class AddinTreeNode
    {
        private Dictionary<String, AddinTreeNode> childs;
        private List<Extension> extensions;

        public AddinTreeNode()
        {
            this.extensions = new List<Extension>();
            this.childs = new Dictionary<string, AddinTreeNode>();
        }

        public List<Extension> Extensions {
            get {
                return this.extensions;
            }
        }

        public Dictionary<String, AddinTreeNode> Childs {
            get {
                return this.childs;
            }
        }

        /// <summary>
        /// Typed variant: results of type T are collected in extension order. A result that is an
        /// IBuildFilter is handed the list built so far instead of being added, null results are
        /// skipped, and anything else throws RunCoreException. Sub-items are still built untyped,
        /// and an extension without a child node gets null rather than an empty list.
        /// </summary>
        public List<T> BuildItems<T>(Object caller)
        {
            List<T> items = new List<T>(this.Extensions.Count);
            foreach (Extension extension in Extensions)
            {
                ArrayList subItems = null;
                if (this.Childs.ContainsKey(extension.Id))
                {
                    subItems = this.Childs[extension.Id].BuildItems(caller);
                }
                Object item = extension.BuilItem(caller, subItems);
                if(item != null)
                {
                    if (item is T)
                    {
                        items.Add((T)item);
                    }
                    else if (item is IBuildFilter)
                    {
                        ((IBuildFilter)item).Filter<T>(items);
                    }
                    else
                    {
                        throw new RunCoreException("Build result of " + extension.Id + " is not type: " + typeof(T).ToString());
                    }
                }
            }
            return items;
        }

        /// <summary>
        /// Untyped variant, also used for sub-items: each non-null result is added unless it is an
        /// IBuildFilter, which instead works on the items gathered from this node's earlier
        /// extensions.
        /// </summary>
        public ArrayList BuildItems(Object caller)
        {
            ArrayList items = new ArrayList(this.Extensions.Count);
            foreach (Extension extension in Extensions)
            {
                ArrayList childItems = null;
                if (this.Childs.ContainsKey(extension.Id))
                {
                    childItems = this.Childs[extension.Id].BuildItems(caller);
                }
                Object item = extension.BuilItem(caller, childItems);
                if (item != null)
                {
                    if (item is IBuildFilter)
                    {
                        ((IBuildFilter)item).Filter(items);
                    }
                    else
                    {
                        items.Add(item);
                    }
                }
            }
            return items;
        }

        /// <summary>
        /// Sorting has to run before BuildItems for the ordering rules to affect the output. Each
        /// node sorts only its own extensions, and children are sorted only when iterative is true.
        /// </summary>
        public void SortExtension(Boolean iterative)
        {
            NodeSorter sorter = new NodeSorter(this.extensions);
            this.extensions = sorter.Sort();
            if (iterative)
            {
                foreach (KeyValuePair<String, AddinTreeNode> childNode in this.childs)
                {
                    childNode.Value.SortExtension(iterative);
                }
            }
        }

        /// <summary>
        /// Depth-first topological sort: every extension named in another's InsertAfter is emitted
        /// before it.
        /// </summary>
        private class NodeSorter {
            private List<Extension> extensions;
            private Dictionary<Extension, Boolean> visited;
            private List<Extension> sortedExtensions;
            /// <summary>
            /// Holds the extensions whose visit has started; meeting one of them again before it is
            /// marked visited means the rules form a loop.
            /// </summary>
            private HashSet<Extension> visiting = new HashSet<Extension>();

            public NodeSorter(List<Extension> extensions)
            {
                this.extensions = extensions;
                this.visited = new Dictionary<Extension, Boolean>();
                this.sortedExtensions = new List<Extension>(extensions.Count);
                foreach (Extension extension in extensions)
                {
                    this.visited[extension] = false;
                }
            }

            /// <summary>
            /// InsertBefore rules are first rewritten as InsertAfter rules on their targets, so the
            /// depth-first pass only has to follow one direction. Example: A has InsertBefore B and
            /// B has no InsertAfter, so B.InsertAfter becomes A. With input order [B, A], visiting
            /// B first visits A, giving [A, B]. The rewrite changes the Extension objects
            /// themselves.
            /// </summary>
            public List<Extension> Sort()
            {
                foreach (Extension extension in this.extensions)
                {
                    String insertbeforeList = extension.InsertBefore;
                    // Several targets are separated by |, and Ids that match no extension in this
                    // node are ignored.
                    if(!String.IsNullOrEmpty(insertbeforeList)){
                        foreach (String insertbefore in insertbeforeList.Split('|'))
                        {
                            foreach (Extension extension2 in this.extensions)
                            {
                                if (extension2.Id == insertbefore)
                                {
                                    String insertAfterList = extension2.InsertAfter;
                                    if (String.IsNullOrEmpty(insertAfterList))
                                    {
                                        extension2.InsertAfter = extension.Id;
                                    }
                                    else
                                    {
                                        extension2.InsertAfter = insertAfterList + "|" + extension.Id;
                                    }
                                }
                            }
                        }
                    } 
                }

                // Extensions are started in list order, so wherever no rule applies the original
                // order is kept.
                foreach (Extension extension in extensions)
                {
                    Visit(extension);
                }

                return sortedExtensions;
            }

            /// <summary>
            /// The visited flag is set only after the dependencies are emitted. A cycle of
            /// InsertAfter rules is reported as a RunCoreException.
            /// </summary>
            private void Visit(Extension extension)
            {
                // Already emitted: returning here keeps each extension in the result only once.
                if (this.visited[extension])
                {
                    return;
                }
                // visiting is never cleared, but a finished extension is caught by the visited
                // check above, so this fails only inside a cycle. Example: A after B and B after
                // A; visiting A visits B, which reaches A again and throws.
                if (!this.visiting.Add(extension))
                {
                    throw new RunCoreException("Cyclic ordering rules at extension: " + extension.Id);
                }

                // Empty pieces, such as the single one from a blank InsertAfter or one after a
                // trailing |, are skipped.
                foreach (String insertafter in extension.InsertAfter.Split('|'))
                {
                    if (String.IsNullOrEmpty(insertafter))
                    {
                        continue;
                    }

                    // Every extension with a matching Id is visited, so all duplicates of that Id
                    // are placed before this one.
                    foreach (Extension extension2 in this.extensions)
                    {
                        if (extension2.Id == insertafter)
                        {
                            Visit(extension2);
                        }
                    }
                }

                this.sortedExtensions.Add(extension);
                this.visited[extension] = true;
            }
        }
    }
  
}
