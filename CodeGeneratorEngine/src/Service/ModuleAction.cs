/*
 * Renders one module block of a template. SubTokens[0] is cast to the header VerbToken, and its
 * attributes are parsed lazily by ModuleAttributeParser; the first pair's key serves as the module
 * name. Action produces output only when the module's own tags contain "alwaysaction" or the
 * configuration TagStrategy contains the module name. ActionCore temporarily installs the module's
 * tag table as TagStrategy.ModuleTokenTag while sub-tokens and action attributes write into a
 * private buffer. GetSubModule finds direct child modules by name and caches them.
 */
using System.Collections.Generic;
using System.Text;
using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// ModuleAction class
    /// </summary>
    internal class ModuleAction : ActionToken
    {
        /// <summary>
        /// Module name
        /// </summary>
        private List<KeyValuePairToken> attributs;

        /// <summary>
        /// Sub module may comes.
        /// </summary>
        private Dictionary<string, ModuleAction> subModules;

        /// <summary>
        /// Constructor of ModuleAction
        /// </summary>
        /// <param name="subTokens">Sub abstract tokens</param>
        public ModuleAction(List<AbstractToken> subTokens)
            : base(subTokens)
        {
            // The constructor expects the second sub-token to be a VariableAction whose leading
            // line break is trimmed. If it is another type, the as-cast yields null and the call
            // throws.
            this.subModules = new Dictionary<string, ModuleAction>();
            (this.SubTokens[1] as VariableAction).TrimBeginEnter();
        }

        /// <summary>
        /// Gets a sub module action.
        /// </summary>
        /// <param name="moduleName">Module name.</param>
        /// <returns>The module action.</returns>
        public ModuleAction GetSubModule(string moduleName)
        {
            // Only successful lookups are cached, so a name that is never found is rescanned on
            // every call.
            if (this.subModules.ContainsKey(moduleName))
            {
                return this.subModules[moduleName];
            }

            ModuleAction module = null;
            // Only direct sub-tokens are searched, not deeper modules, and the first module with a
            // matching name wins. Reading ModuleName triggers that sub-module's own attribute
            // parse.
            foreach (AbstractToken token in this.SubTokens)
            {
                if (token is ModuleAction)
                {
                    module = (ModuleAction)token;
                    if (module.ModuleName == moduleName)
                    {
                        this.subModules.Add(moduleName, module);
                        return module;
                    }
                }
            }

            // No direct child module has this name.
            return null;
        }

        /// <summary>
        /// Delegate function
        /// </summary>
        /// <param name="resultBuffer">AbstractToken list</param>
        public override void Action(StringBuilder resultBuffer)
        {
            // Attributes are parsed once, on first use, by whichever member needs them first.
            if (this.attributs == null)
            {
                this.ParserModuleAttribute();
            }

            TagDictionary tagTable = this.GetModuleTags();

            // "alwaysaction" bypasses the module-name check against the configuration.
            if (tagTable.ContainsTag("alwaysaction"))
            {
                this.ActionCore(resultBuffer, tagTable);
                return;
            }

            // Compare "module name" and "the result of configuration file".
            if (this.Template.TagStrategy.ContainsTag(this.attributs[0].Key))
            {
                // This is reached only when the configuration has a tag named like the first
                // attribute key; if neither check passes, nothing is appended.
                this.ActionCore(resultBuffer, tagTable);
                return;
            }
        }

        /// <summary>
        /// Without check module name.
        /// </summary>
        /// <param name="resultBuffer">Result buffer</param>
        public void ActionWithoutCheckName(StringBuilder resultBuffer)
        {
            // Unlike Action, this always renders, whatever the configuration holds.
            if (this.attributs == null)
            {
                this.ParserModuleAttribute();
            }

            this.ActionCore(resultBuffer, this.GetModuleTags());
        }

        /// <summary>
        /// Get Module key/value sets.
        /// </summary>
        /// <returns>The key/value sets.</returns>
        public TagDictionary GetModuleTags()
        {
            if (this.attributs == null)
            {
                this.ParserModuleAttribute();
            }

            // A fresh table is built on each call, so changes to the configuration are picked up
            // every time.
            TagDictionary tagTable = new TagDictionary();
            bool attributed = true;

            foreach (KeyValuePairToken token in this.attributs)
            {
                // The first pair with a given key wins and later duplicates are ignored. Values
                // like "[!key]" are resolved through IntepretValue.
                if (!tagTable.ContainsTag(token.Key))
                {
                    tagTable.AddTag(token.Key, this.IntepretValue(token.Value));
                }

                // Only the first attribute, the module name, is checked. For example, if the first
                // key is db and the configuration maps db to sql, both "attribute" and
                // "modulename" become sql, and a later attribute with either of those keys is then
                // skipped.
                if (attributed)
                {
                    // Compare "module name" and "the result of configuration file".
                    if (this.Template.TagStrategy.ContainsTag(token.Key))
                    {
                        // Compare "module name" and "the result of configuration file".
                        tagTable.AddTag("attribute", this.Template.TagStrategy[token.Key]);
                        tagTable.AddTag("modulename", this.Template.TagStrategy[token.Key]);
                    }

                    attributed = false;
                }
            }

            return tagTable;
        }

        /// <summary>
        /// Action core.
        /// </summary>
        /// <param name="resultBuffer">Result buffer.</param>
        /// <param name="moduleTokenTag">Module token tag.</param>
        private void ActionCore(StringBuilder resultBuffer, TagDictionary moduleTokenTag)
        {
            // The previous table is saved so that nested modules, which do the same, restore their
            // parent's tags when they finish.
            TagDictionary oldTagTable = this.Template.TagStrategy.ModuleTokenTag;
            this.Template.TagStrategy.ModuleTokenTag = moduleTokenTag;

            // Writing to a private buffer means that an exception leaves resultBuffer without
            // partial output.
            StringBuilder tempStringBuilder = new StringBuilder();
            try
            {
                // Only ActionToken sub-tokens produce text; other token types contribute nothing.
                foreach (AbstractToken token in this.SubTokens)
                {
                    if (token is ActionToken)
                    {
                        ((ActionToken)token).Action(tempStringBuilder);
                    }
                }

                // Attribute pairs that are ActionAttribute run after the body, so their text
                // follows it.
                foreach (KeyValuePairToken token in this.attributs)
                {
                    if (token is ActionAttribute)
                    {
                        ((ActionAttribute)token).Action(tempStringBuilder);
                    }
                }
                
            }
            finally
            {
                // The saved tag table is restored even when rendering throws.
                this.Template.TagStrategy.ModuleTokenTag = oldTagTable;
            }

            resultBuffer.Append(tempStringBuilder.ToString());         
        }

        /// <summary>
        /// Parse module attribute.
        /// </summary>
        private void ParserModuleAttribute()
        {
            // The parser throws EngineException when it finds no pairs, so attributs[0] exists
            // once this returns.
            this.attributs = ModuleAttributeParser.ReadFromToken((VerbToken)this.SubTokens[0]);
        }

        /// <summary>
        /// Get full value.
        /// </summary>
        /// <param name="value">Vale.</param>
        /// <returns>Full value.</returns>
        private string IntepretValue(string value)
        {
            // For example, "[!lang]" (length 7) gives Substring(2, 4) = "lang", and the
            // configuration value of that tag is returned.
            if ((value != null) && value.StartsWith("[!", System.StringComparison.Ordinal) && value.EndsWith("]", System.StringComparison.Ordinal))
            {
                string tagKey = value.Substring(2, value.Length - 3);
                return this.Template.TagStrategy.GetTagValue(tagKey);
            }
            else
            {
                // Null and plain values pass through unchanged.
                return value;
            }
        }

        /// <summary>
        /// Gets Module name.
        /// </summary>
        public string ModuleName
        {
            get
            {
                if (this.attributs == null)
                {
                    this.ParserModuleAttribute();
                }

                // The module name is the key of the first parsed pair.
                return this.attributs[0].Key;
            }
        }
    }
}
