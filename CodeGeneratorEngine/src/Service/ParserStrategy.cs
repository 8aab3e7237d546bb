/*
 * Turns a template's token stream into a list of action tokens and runs them into an output
 * buffer. A process-wide chain of conclude steps is loaded once from the add-in tree and reduces
 * the token stack after every push. Parser does this once per instance, and GetModule calls it on
 * demand. Execute needs Parser to have run first. Module lookups by name are cached per instance.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Resources;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class ParserStrategy
    {
        static AbstractConcludeChain chainHead;
        static string chainPath;

        private Template template;
        private TokenStack parserStack;
        private List<AbstractToken> tokenList;

        private Dictionary<string, ModuleAction> modules;

        static ParserStrategy()
        {
            chainPath = "/CaltaTor/TorroVio/CodeGenerator/Service/TemplateService/Interpretor/ConcludeChains";
            CreateChain();
        }

        /// <summary>
        /// Builds the chain items from the add-in tree in the returned order and links each one to
        /// the one after it. The first item is kept as head; the head stays null when the path
        /// yields no items.
        /// </summary>
        private static void CreateChain()
        {
            AbstractConcludeChain prevChain = null;
            List<AbstractConcludeChain> chainList = AddinTree.BuildItems<AbstractConcludeChain>(chainPath, null, false);
            foreach (AbstractConcludeChain chain in chainList)
            {
                if (prevChain != null)
                {
                    prevChain.AddChain(chain);
                }
                prevChain = chain;
            }
            if (chainList.Count > 0)
            {
                chainHead = chainList[0];
            }
        }

        public ParserStrategy(Template template)
        {
            this.template = template;
            modules = new Dictionary<string, ModuleAction>();
        }

        bool parsered;
        /// <summary>
        /// Runs once per instance: each token is pushed and the chain is given the stack to reduce,
        /// then the stack is read back in reverse as the token list. When no chain exists, the flag
        /// is still set and the token list stays null.
        /// </summary>
        public void Parser()
        {
            if (parsered)
            {
                return;
            }
            parsered = true;
            if (chainHead == null)
            {
                return;
            }
            parserStack = new TokenStack();
            foreach (AbstractToken token in template.TokenizerStrategy.Tokens)
            {
                parserStack.Push(token);
                chainHead.Process(parserStack);
            }
            tokenList = parserStack.ToReverseList();
        }

        /// <summary>
        /// Parser must have run first. The loop casts every remaining entry to ActionToken, so
        /// parsing is expected to reduce all tokens to actions.
        /// </summary>
        public void Execute(StringBuilder builderBuffer)
        {
            foreach (ActionToken actionToken in tokenList)
            {
                if (actionToken is DateAction)
                {
                    // The date setting is read per project and defaults to OutputDate. With NoDate
                    // the date action is skipped; any other value runs it.
                    CreationDateType options = OptionsService.GetOptions(this.template.Project).GetData<CreationDateType>("CreationDateType", CreationDateType.OutputDate);
                    if (options == CreationDateType.OutputDate)
                    {
                        actionToken.Action(builderBuffer);
                    }
                    else if (options == CreationDateType.NoDate)
                    {
                        builderBuffer.Append("");
                    }
                    else
                    {
                        actionToken.Action(builderBuffer);
                    }
                }
                else
                {
                    actionToken.Action(builderBuffer);
                }
            }
        }



        /// <summary>
        /// Results are cached under the name as passed, while matching is case-insensitive. A name
        /// with no module returns null and is not cached, so it is searched again next time.
        /// </summary>
        public ModuleAction GetModule(string moduleName)
        {
            Parser();
            if (modules.ContainsKey(moduleName))
            {
                return modules[moduleName];
            }
            ModuleAction result = null;
            foreach (ActionToken actionToken in tokenList)
            {
                if (actionToken is ModuleAction)
                {
                    result = (ModuleAction)actionToken;
                    if (result.ModuleName.Equals(moduleName, StringComparison.OrdinalIgnoreCase))
                    {
                        modules.Add(moduleName, result);
                        return result;
                    }
                }
            }
            return null;
        }

    }
}
