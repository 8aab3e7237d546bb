using System.Collections.Specialized;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Builds the template tags of files, functions and macros: a file's tag is its item id with
    /// the file name as value, a function's tags are its library name with the name shown to the
    /// user and, with "_prototype", its prototype under that name.
    /// </summary>
    public static class TagService
    {
        public static void GetCommonFileTag(IProject project, TagDictionary tags)
        {
            foreach (IProjectItem item in project.GetItemsByType(ItemType.CommonFile, true))
            {
                tags.AddTag(item.ItemId, item.Display);
            }
        }

        public static void GetCommonFunctionTag(IProject project, TagDictionary tags)
        {
            foreach (IProjectItem item in project.GetItemsByType(ItemType.CommonFileFunction, true))
            {
                AddFunctionTag((FileFunctionItem)item, tags);
            }
        }

        public static void GetMacroFileTag(IProjectItem moduleFilesItem, TagDictionary tags)
        {
            foreach (IProjectItem item in moduleFilesItem.GetItemsByType(ItemType.ModuleFile, true))
            {
                tags.AddTag(item.ItemId, item.Display);
            }
            foreach (IProjectItem item in moduleFilesItem.GetItemsByType(ItemType.ModuleFileFunction, true))
            {
                AddFunctionTag((FileFunctionItem)item, tags);
            }
        }

        /// <summary>
        /// Tags of the functions under the file items whose "macroname" is the given macro.
        /// </summary>
        public static void GetMacroFuctionTag(IProject project, string macroName, TagDictionary tags)
        {
            IProjectItem modulesFiles = project.GetItemByType(ItemType.ModulesFiles, false);
            if (modulesFiles == null)
            {
                return;
            }
            foreach (IProjectItem item in modulesFiles.GetItems("macroname", macroName, true))
            {
                foreach (IProjectItem function in item.GetItemsByType(ItemType.ModuleFileFunction, true))
                {
                    AddFunctionTag((FileFunctionItem)function, tags);
                }
            }
        }

        /// <summary>
        /// The macro's in-use tags, its name, channel and level, its function tags, the tags of
        /// its active part and a sub dictionary for each of its sub macros (a part's too: the SAU
        /// reads its channels' sub macros from them).
        /// </summary>
        public static TagDictionary GetMacroTag(ModuleDescriptor module, MacroControl macro)
        {
            TagDictionary tags = new TagDictionary();
            tags.Tags = (StringDictionary)macro.GetInuseTagCollection();
            tags.Name = macro.SubCodeName;
            tags.AddTag("SubLevel", "#n" + macro.SubLevel);
            tags.AddTag("Channel", macro.Channel);
            tags.AddTag("MacroName", macro.MacroName);
            if (!macro.InUse)
            {
                tags.AddTag("MacroNotUse", string.Empty);
            }
            GetMacroFuctionTag(macro.RelatedProject, macro.MacroName, tags);
            MacroPart part = macro as MacroPart;
            if (part != null && part.ActiveMacro != null)
            {
                StringDictionary partTags = (StringDictionary)part.ActiveMacro.GetInuseTagCollection();
                foreach (string key in partTags.Keys)
                {
                    if (!tags.ContainsTag(key))
                    {
                        tags.AddTag(key, partTags[key]);
                    }
                }
            }
            if (macro is MacroAdvance)
            {
                foreach (MacroControl subMacro in ((MacroAdvance)macro).MacroControls)
                {
                    tags.AddSubDictionary(subMacro.MacroName, GetMacroTag(module, subMacro));
                }
            }
            ITagCustomer customer = macro as ITagCustomer;
            if (customer != null)
            {
                customer.CustomTag(tags);
            }
            return tags;
        }

        private static void AddFunctionTag(FileFunctionItem function, TagDictionary tags)
        {
            // A preview lists every function; the first function of a library name wins.
            if ((CodeService.IsPreview || function.Inuse != FunctionItemInuseStatus.Unused) && !tags.ContainsTag(function.LibName))
            {
                tags.AddTag(function.LibName, function.Display);
                tags.AddTag(function.LibName + "_prototype", function.Prototype.Replace(function.LibName, function.Display));
            }
        }
    }
}
