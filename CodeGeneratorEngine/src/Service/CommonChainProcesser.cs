/*
 * Handles "common" tags: CommonChain replaces the tag token with a CommonAction, and rendering
 * that action runs every ICommonChainProcesser built from the add-in tree at a fixed path, passing
 * the action so each processor can branch on its attach text. CommonChainProcesserBase handles
 * attach "init" by writing calls to the project's init functions in ascending "init" metadata
 * order, and "include" by writing an #include line for each in-use .h module file; any other
 * attach value writes nothing.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class CommonChain : AbstractConcludeChain
    {
        protected override bool InternalProcess(TokenStack tokenStack)
        {
            if (tokenStack.Count < 1)
            {
                return false;
            }

            if (tokenStack.Top().KeyWord != "common")
            {
                return false;
            }

            List<AbstractToken> subTokens = new List<AbstractToken>();
            // Add "common" keyword token to action token.
            subTokens.Add(tokenStack.Pop());

            tokenStack.Push(new CommonAction(subTokens));

            return true;
        }
    }

    public class CommonAction : ActionToken
    {
        /// <summary>
        /// Add-in tree path under which the processors are registered and built.
        /// </summary>
        private const string path = "/CaltaTor/TorroVio/CodeGenerator/Service/TeplateService/CommonChainProcesser";

        string attach;

        public CommonAction(List<AbstractToken> subTokens)
            :base(subTokens)
        {
        }

        public override void Action(StringBuilder resultBuffer)
        {
            if (attach == null)
            {
                attach = GetTokenAttach();
            }

            // Processors append to the same buffer in the order the add-in tree returns them.
            foreach (ICommonChainProcesser processer in AddinTree.BuildItems<ICommonChainProcesser>(path, this.Template.Project, false))
            {
                processer.CommonProcess(this.Template.Project, this, resultBuffer);
            }
        }

        public string Attach
        {
            get { return attach; }
        }
    }

    public class CommonChainProcesserBase : ICommonChainProcesser
    {
        public void CommonProcess(IProject project, CommonAction action, StringBuilder resultBuffer)
        {
            if (action.Attach == "init")
            {
                IEnumerable<IProjectItem> initFunctions = project.GetItemsByType(ItemType.ModuleFileFunction, "init", true);

                ProcessInit(initFunctions, resultBuffer);
            }
            else if (action.Attach == "include")
            {
                // For example, an in-use file displayed as uart.h produces #include "uart.h"
                // followed by CRLF; files with Inuse 0 or another extension are skipped.
                foreach (FileItem fileItem in project.GetItemsByType(ItemType.ModuleFile, true))
                {
                    if (fileItem.Inuse != 0 && fileItem.Extension == ".h")
                    {
                        resultBuffer.Append("#include \"");
                        resultBuffer.Append(fileItem.Display);
                        resultBuffer.Append("\"\r\n");
                    }
                }
            }
        }

        protected virtual void ProcessInit(IEnumerable<IProjectItem> initFunctions, StringBuilder resultBuffer)
        {
            // Copied into a list so it can be sorted in place; the foreach below casts each item
            // to FileFunctionItem, so an item of any other type throws.
            List<IProjectItem> initItems = new List<IProjectItem>(initFunctions);
            Sort(initItems);

            foreach (FileFunctionItem initItem in initItems)
            {
                // Items marked Unused are skipped after sorting. Each remaining item becomes an
                // indented call, e.g. "    Foo_Init();" plus CRLF.
                if (initItem.Inuse != FunctionItemInuseStatus.Unused)
                {
                    resultBuffer.Append("    ");
                    resultBuffer.Append(initItem.Display);
                    resultBuffer.Append("();\r\n");
                }
            }
        }

        /// <summary>
        /// Bubble sort by Compare: pass i moves the largest of the first count - i items to the
        /// end. Swaps happen only on a strictly greater order, so items with equal order keep the
        /// query's order; e.g. orders 2, 0, 0 become 0, 0, 2 with the two zeros in their original
        /// relative order.
        /// </summary>
        private void Sort(List<IProjectItem> items)
        {
            IProjectItem[] arrSortItems = items.ToArray();
            IProjectItem tempSortItem = null;
            int count = arrSortItems.Count<IProjectItem>();
            for (int i = 0; i < count; i++)
            {
                for (int j = 1; j < count - i; j++)
                {
                    if (Compare(arrSortItems[j - 1], arrSortItems[j]) > 0)
                    {
                        tempSortItem = arrSortItems[j - 1];
                        arrSortItems[j - 1] = arrSortItems[j];
                        arrSortItems[j] = tempSortItem;
                    }
                }
            }

            items.Clear();
            items.AddRange(arrSortItems);
        }

        private int Compare(IProjectItem x, IProjectItem y)
        {
            // Items without "init" metadata count as order 0, so they sort before any item with a
            // positive order.
            int xOrder = x.GetMetadata<int>("init", 0);
            int yOrder = y.GetMetadata<int>("init", 0);

            if (xOrder > yOrder)
            {
                return 1;
            }
            else if (xOrder == yOrder)
            {
                return 0;
            }
            else
            {
                return -1;
            }
        }
    }
}
