/*
 * Builds the tag dictionary that the code generator reads for this timer module. For each macro
 * control it makes a sub-dictionary from the macro's in-use tags. It adds level, channel and name
 * tags, marks unused macros, adds function tags from the tag service, and merges in the tags of a
 * part's active macro. It then finds the TMRD entry among the project's module files. For two
 * named files there, it adds each function's display name and its prototype rewritten to use that
 * display name.
 */
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System;
using System.Collections.Specialized;
using System.Linq;
using System.Reflection;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    public class MTMRD : ModuleControl, IModuleTagCustomer
    {
        /// <summary>
        /// Returns a root dictionary with one sub-dictionary per macro, keyed by macro name, plus
        /// two flat tags for each selected file function.
        /// </summary>
        public TagDictionary CustomTag()
        {
            TagDictionary tagDictionary = new TagDictionary();
            // The descriptor is looked up once from the related item's module GUID and passed to
            // every GetSubMacroTag call; the cast requires the related item to be a ModuleItem.
            ModuleDescriptor module = ModuleDescriptorService.GetModules(base.RelatedProjectItem.Project).GetModule(((ModuleItem)base.RelatedProjectItem).ModuleGuid);
            foreach (MacroControl allMacroControl in base.AllMacroControls)
            {
                TagDictionary tagDictionary2 = new TagDictionary();
                tagDictionary2.Tags = (StringDictionary)allMacroControl.GetInuseTagCollection();
                tagDictionary2.Name = allMacroControl.SubCodeName;
                tagDictionary2.AddTag("SubLevel", "#n1");
                tagDictionary2.AddTag("Channel", allMacroControl.Channel);
                tagDictionary2.AddTag("MacroName", allMacroControl.MacroName);
                if (!allMacroControl.InUse)
                {
                    // Unused macros get a MacroNotUse tag with an empty value; macros in use get
                    // no such tag.
                    tagDictionary2.AddTag("MacroNotUse", string.Empty);
                }
                TagService.GetMacroFuctionTag(base.RelatedProjectItem.Project, allMacroControl.MacroName, tagDictionary2);
                // Runs after the function tags are added, so keys already present are kept and the
                // active macro's tags only fill gaps.
                GetSubMacroTag(module, allMacroControl, tagDictionary2);
                tagDictionary.AddSubDictionary(allMacroControl.MacroName, tagDictionary2);
            }
            IProjectItem[] itemByType = base.RelatedProjectItem.Project.GetItemByType(ItemType.ModulesFiles, false).GetItemsByType(ItemType.ModuleFiles, false).ToArray();
            foreach (IProjectItem moduleFilesItem in itemByType)
            {
                // Function tags come from the "TMRD" module's driver file and its user file.
                if (moduleFilesItem.ItemId.Equals("TMRD"))
                {
                    IProjectItem[] items = moduleFilesItem.GetItems("inuse", "Locked", true).ToArray();
                    foreach (IProjectItem fileItem in items)
                    {
                        if (fileItem.ItemId.Equals("cg_tmm_c") || fileItem.ItemId.Equals("r_cg_tmrd_user_c"))
                        {
                            IProjectItem[] functionItems = fileItem.GetItemsByType(ItemType.ModuleFileFunction, false).ToArray();
                            foreach (IProjectItem functionItem in functionItems)
                            {
                                FileFunctionItem fileFunctionItem = (FileFunctionItem)functionItem;
                                // In preview every function is emitted; otherwise only functions
                                // whose Inuse flag is nonzero.
                                if (CodeService.IsPreview || fileFunctionItem.Inuse != 0)
                                {
                                    tagDictionary.AddTag(fileFunctionItem.LibName, fileFunctionItem.Display);
                                    // Every occurrence of the library name in the prototype is
                                    // replaced: if LibName "R_X_Start" displays as "R_X_Begin", a
                                    // prototype "void R_X_Start(void)" becomes "void
                                    // R_X_Begin(void)".
                                    tagDictionary.AddTag(fileFunctionItem.LibName + "_prototype", fileFunctionItem.Prototype.Replace(fileFunctionItem.LibName, fileFunctionItem.Display));
                                }
                            }
                        }
                    }
                }
            }
            return tagDictionary;
        }

        /// <summary>
        /// Only a MacroPart with a non-null ActiveMacro adds anything; other macro kinds leave the
        /// dictionary unchanged.
        /// </summary>
        private static void GetSubMacroTag(ModuleDescriptor module, MacroControl macro, TagDictionary tagDictionary)
        {
            if (macro is MacroPart)
            {
                MacroPart macroPart = (MacroPart)macro;
                if (macroPart.ActiveMacro != null)
                {
                    foreach (string key in ((StringDictionary)macroPart.ActiveMacro.GetInuseTagCollection()).Keys)
                    {
                        // Existing keys win, so tags set earlier in CustomTag are never
                        // overwritten.
                        if (!tagDictionary.ContainsTag(key))
                        {
                            tagDictionary.AddTag(key, ((StringDictionary)macroPart.ActiveMacro.GetInuseTagCollection())[key]);
                        }
                    }
                }
            }
        }
    }
}
