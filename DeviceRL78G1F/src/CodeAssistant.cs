/*
 * Forwards every code-generation hook to the internal code assistants registered under an add-in
 * tree path. Before preview or generation, it also fills the global tag dictionary with option,
 * pin-routing, interrupt and file-name values for the templates. The assistant list is built in
 * PrePreviewFile or PreGenerate and dropped in PostPreviewFile or PostGenerate. The per-file hooks
 * therefore have to run between a pre call and a post call; outside that window the list is null
 * and the foreach throws.
 */
using System;
using System.Globalization;
using System.Collections.Generic;
using System.Text;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    class CodeAssistant : ICodeAssistant
    {
        private const string internalAssistantPath = "/CaltaTor/TorroVio/CodeGenerator/Devices/RL78G1F/InternalCodeAssistants";

        /// <summary>
        /// Null until a pre hook builds it and again after a post hook releases it.
        /// </summary>
        List<ICodeAssistant> assistants;

        public void PrePreviewFile(FileItem fileItem, Template tempate)
        {
            // The list is rebuilt for each previewed file and released in PostPreviewFile, so
            // every preview gets assistants built for that file's project.
            assistants = AddinTree.BuildItems<ICodeAssistant>(internalAssistantPath, fileItem.Project, false);
            foreach (ICodeAssistant codeAssistant in assistants)
            {
                codeAssistant.PrePreviewFile(fileItem, tempate);
            }

            // Tags are filled after the internal assistants' pre hooks have run.
            GetGlobalTag(fileItem.Project, TagStrategy.GlobalTag);
        }

        public void PostPreviewFile(FileItem fileItem, Template tempate, StringBuilder content)
        {
            foreach (ICodeAssistant codeAssistant in assistants)
            {
                codeAssistant.PostPreviewFile(fileItem, tempate, content);
            }
            // Releasing the list here means a later per-file call without a new PrePreviewFile or
            // PreGenerate meets a null list.
            assistants = null;
        }

        /// <summary>
        /// Depends on PreGenerate having built the list first.
        /// </summary>
        public void PreGenerateFile(FileItem fileItem, Template tempate)
        {
            foreach (ICodeAssistant codeAssistant in assistants)
            {
                codeAssistant.PreGenerateFile(fileItem, tempate);
            }
        }

        public void PostGenerateFile(FileItem fileItem, Template tempate, StringBuilder content)
        {
            foreach (ICodeAssistant codeAssistant in assistants)
            {
                codeAssistant.PostGenerateFile(fileItem, tempate, content);
            }
        }

        public void PreGenerate(IProject project, PreGenerateEventArgs preEventArgs)
        {
            assistants = AddinTree.BuildItems<ICodeAssistant>(internalAssistantPath, project, false);
            foreach (ICodeAssistant codeAssistant in assistants)
            {
                codeAssistant.PreGenerate(project, preEventArgs);
            }

            // GlobalTag is the same dictionary for preview and generation, so both paths add the
            // same set of tags.
            GetGlobalTag(project, TagStrategy.GlobalTag);             
        }

        public void PostGenerate(IProject project)
        {
            foreach (ICodeAssistant codeAssistant in assistants)
            {
                codeAssistant.PostGenerate(project);
            }
            assistants = null;
        }

        /// <summary>
        /// Reads project options, pin-routing settings, in-use interrupts and project items, and
        /// adds their values as tags. GBValue must have at least eight characters, otherwise
        /// Substring throws. It is split into four two-character tags with C0 taken from the start,
        /// so "12345678" gives C0 "12", C1 "34", C2 "56" and C3 "78", and the default "FFFFFFFF"
        /// gives "FF" for each.
        /// </summary>
        private void GetGlobalTag(IProject project, TagDictionary tagDictionary)
        {
            string gbValue = OptionsService.GetOptions(project).GetData<string>("GBValue");
            tagDictionary.AddTag("GBValue", gbValue);
            tagDictionary.AddTag("GBValue_C3", gbValue.Substring(6, 2));
            tagDictionary.AddTag("GBValue_C2", gbValue.Substring(4, 2));
            tagDictionary.AddTag("GBValue_C1", gbValue.Substring(2, 2));
            tagDictionary.AddTag("GBValue_C0", gbValue.Substring(0, 2));

            string ocdmValue = OptionsService.GetOptions(project).GetData<string>("OCDM_VALUE");
            // OCDM_VALUE and SFRGD_VALUE become tags only when set and non-empty, so a blank
            // option leaves the tag undefined rather than empty.
            if (!string.IsNullOrEmpty(ocdmValue))
            {
                tagDictionary.AddTag("OCDM_VALUE", ocdmValue);
            }

            string sfrgdValue = OptionsService.GetOptions(project).GetData<string>("SFRGD_VALUE");
            if (!string.IsNullOrEmpty(sfrgdValue))
            {
                tagDictionary.AddTag("SFRGD_VALUE", sfrgdValue);
            }

            var pinCount = PlatformService.GetPlatformDescriptor(project).PinCount;

            // Each PIOR0n setting is parsed as an integer and weighted by 2 to the power n, so
            // with values 0 or 1 each setting sets bit n. Missing keys add nothing, and a
            // non-numeric value makes int.Parse throw. For example, PIOR00 = "1" and PIOR03 = "1"
            // give 1 + 8 = 9.
            int pior0Value = 0;
            if(PiorService.ContainsKey(project,"PIOR00"))
                pior0Value += int.Parse(PiorService.GetPiorValue(project,"PIOR00"), CultureInfo.InvariantCulture);
            if (PiorService.ContainsKey(project,"PIOR01"))
                pior0Value += int.Parse(PiorService.GetPiorValue(project,"PIOR01"), CultureInfo.InvariantCulture)*2;
            if (PiorService.ContainsKey(project,"PIOR02"))
                pior0Value += int.Parse(PiorService.GetPiorValue(project,"PIOR02"), CultureInfo.InvariantCulture)*4;
            if (PiorService.ContainsKey(project,"PIOR03"))
                pior0Value += int.Parse(PiorService.GetPiorValue(project,"PIOR03"), CultureInfo.InvariantCulture)*8;
            if (PiorService.ContainsKey(project,"PIOR04"))
                pior0Value += int.Parse(PiorService.GetPiorValue(project,"PIOR04"), CultureInfo.InvariantCulture)*16;
            if (PiorService.ContainsKey(project,"PIOR05"))
                pior0Value += int.Parse(PiorService.GetPiorValue(project,"PIOR05"), CultureInfo.InvariantCulture)*32;
            if (PiorService.ContainsKey(project,"PIOR06"))
                pior0Value += int.Parse(PiorService.GetPiorValue(project,"PIOR06"), CultureInfo.InvariantCulture)*64;
            if (PiorService.ContainsKey(project,"PIOR07"))
                pior0Value += int.Parse(PiorService.GetPiorValue(project,"PIOR07"), CultureInfo.InvariantCulture)*128;
            // X2 writes at least two uppercase hex digits, so 9 becomes "09" and 255 becomes "FF".
            tagDictionary.AddTag("PIOR0_VALUE", pior0Value.ToString("X2",CultureInfo.InvariantCulture));

            // PIOR1n, PIOR2n and PIOR3n below follow the same weighting to build PIOR1_VALUE,
            // PIOR2_VALUE and PIOR3_VALUE.
            int pior1Value = 0;
            if (PiorService.ContainsKey(project,"PIOR10"))
                pior1Value += int.Parse(PiorService.GetPiorValue(project,"PIOR10"), CultureInfo.InvariantCulture);
            if (PiorService.ContainsKey(project, "PIOR11"))
                pior1Value += int.Parse(PiorService.GetPiorValue(project, "PIOR11"), CultureInfo.InvariantCulture) * 2;
            if (PiorService.ContainsKey(project, "PIOR12"))
                pior1Value += int.Parse(PiorService.GetPiorValue(project, "PIOR12"), CultureInfo.InvariantCulture) * 4;
            if (PiorService.ContainsKey(project, "PIOR13"))
                pior1Value += int.Parse(PiorService.GetPiorValue(project, "PIOR13"), CultureInfo.InvariantCulture) * 8;
            if (PiorService.ContainsKey(project, "PIOR14"))
                pior1Value += int.Parse(PiorService.GetPiorValue(project, "PIOR14"), CultureInfo.InvariantCulture) * 16;
            if (PiorService.ContainsKey(project, "PIOR15"))
                pior1Value += int.Parse(PiorService.GetPiorValue(project, "PIOR15"), CultureInfo.InvariantCulture) * 32;
            if (PiorService.ContainsKey(project, "PIOR16"))
                pior1Value += int.Parse(PiorService.GetPiorValue(project, "PIOR16"), CultureInfo.InvariantCulture) * 64;
            if (PiorService.ContainsKey(project, "PIOR17"))
                pior1Value += int.Parse(PiorService.GetPiorValue(project, "PIOR17"), CultureInfo.InvariantCulture) * 128;
           tagDictionary.AddTag("PIOR1_VALUE", pior1Value.ToString("X2", CultureInfo.InvariantCulture));

            int pior2Value = 0;
            if (PiorService.ContainsKey(project,"PIOR20"))
                pior2Value += int.Parse(PiorService.GetPiorValue(project,"PIOR20"), CultureInfo.InvariantCulture);
            if (PiorService.ContainsKey(project, "PIOR21"))
                pior2Value += int.Parse(PiorService.GetPiorValue(project, "PIOR21"), CultureInfo.InvariantCulture) * 2;
            if (PiorService.ContainsKey(project, "PIOR22"))
                pior2Value += int.Parse(PiorService.GetPiorValue(project, "PIOR22"), CultureInfo.InvariantCulture) * 4;
            if (PiorService.ContainsKey(project, "PIOR23"))
                pior2Value += int.Parse(PiorService.GetPiorValue(project, "PIOR23"), CultureInfo.InvariantCulture) * 8;
            if (PiorService.ContainsKey(project, "PIOR24"))
                pior2Value += int.Parse(PiorService.GetPiorValue(project, "PIOR24"), CultureInfo.InvariantCulture) * 16;
            if (PiorService.ContainsKey(project, "PIOR25"))
                pior2Value += int.Parse(PiorService.GetPiorValue(project, "PIOR25"), CultureInfo.InvariantCulture) * 32;
            if (PiorService.ContainsKey(project, "PIOR26"))
                pior2Value += int.Parse(PiorService.GetPiorValue(project, "PIOR26"), CultureInfo.InvariantCulture) * 64;
            if (PiorService.ContainsKey(project, "PIOR27"))
                pior2Value += int.Parse(PiorService.GetPiorValue(project, "PIOR27"), CultureInfo.InvariantCulture) * 128;
            tagDictionary.AddTag("PIOR2_VALUE", pior2Value.ToString("X2", CultureInfo.InvariantCulture));

            int pior3Value = 0;
            if (PiorService.ContainsKey(project,"PIOR30"))
                pior3Value += int.Parse(PiorService.GetPiorValue(project,"PIOR30"), CultureInfo.InvariantCulture);
            if (PiorService.ContainsKey(project, "PIOR31"))
                pior3Value += int.Parse(PiorService.GetPiorValue(project, "PIOR31"), CultureInfo.InvariantCulture) * 2;
            if (PiorService.ContainsKey(project, "PIOR32"))
                pior3Value += int.Parse(PiorService.GetPiorValue(project, "PIOR32"), CultureInfo.InvariantCulture) * 4;
            if (PiorService.ContainsKey(project, "PIOR33"))
                pior3Value += int.Parse(PiorService.GetPiorValue(project, "PIOR33"), CultureInfo.InvariantCulture) * 8;
            if (PiorService.ContainsKey(project, "PIOR34"))
                pior3Value += int.Parse(PiorService.GetPiorValue(project, "PIOR34"), CultureInfo.InvariantCulture) * 16;
            if (PiorService.ContainsKey(project, "PIOR35"))
                pior3Value += int.Parse(PiorService.GetPiorValue(project, "PIOR35"), CultureInfo.InvariantCulture) * 32;
            if (PiorService.ContainsKey(project, "PIOR36"))
                pior3Value += int.Parse(PiorService.GetPiorValue(project, "PIOR36"), CultureInfo.InvariantCulture) * 64;
            if (PiorService.ContainsKey(project, "PIOR37"))
                pior3Value += int.Parse(PiorService.GetPiorValue(project, "PIOR37"), CultureInfo.InvariantCulture) * 128;
            tagDictionary.AddTag("PIOR3_VALUE", pior3Value.ToString("X2", CultureInfo.InvariantCulture));

            CommonFileItem cgMacrodriverH;
            ModuleFileFunctionItem rtcInterrupt;
            ModuleFileFunctionItem itInterrupt;

            // For each in-use interrupt, every mutually exclusive interrupt name that has a
            // matching "_IRQn" property gets a tag of that name holding the property's value.
            foreach (InterruptInformation interruptInformation in InterruptService.GetAllInuseInttruptInformation(project).Keys)
            {
                foreach (string mutexInterrupt in interruptInformation.AllMutexInttrupts)
                {
                    if (interruptInformation.AllProperty.ContainsKey(mutexInterrupt + "_IRQn"))
                    {
                        tagDictionary.AddTag(mutexInterrupt + "_IRQn", interruptInformation.AllProperty[mutexInterrupt + "_IRQn"]);
                    }
                }
            }

            // The item is looked up by id, and its display name becomes the tag; if no such item
            // exists, no tag is added.
            cgMacrodriverH = project.GetItemByType(ItemType.CommonFile, "id", "cg_macrodriver_h", true) as CommonFileItem;
            if (cgMacrodriverH != null)
                tagDictionary.AddTag("cg_macrodriver", cgMacrodriverH.Display);

            // Interrupt function tags are added only when the function item exists and is not
            // marked Unused.
            rtcInterrupt = project.GetItemByType(ItemType.ModuleFileFunction, "id", "rtc_interrupt", true) as ModuleFileFunctionItem;
            if (rtcInterrupt != null && rtcInterrupt.Inuse != FunctionItemInuseStatus.Unused)
                tagDictionary.AddTag("rtc_interrupt_function", rtcInterrupt.Display);

            itInterrupt = project.GetItemByType(ItemType.ModuleFileFunction, "id", "it_interrupt", true) as ModuleFileFunctionItem;
            if (itInterrupt != null && itInterrupt.Inuse != FunctionItemInuseStatus.Unused)
                tagDictionary.AddTag("it_interrupt_function", itInterrupt.Display);

        }

        /// <summary>
        /// Strips leading '0' characters by recursing once per zero, so "007F" becomes "07F" and
        /// then "7F", while "000" becomes the empty string and an empty string is returned
        /// unchanged.
        /// </summary>
        private string RemoveZeroInHead(string address)
        {
            string result = address;
            if (result.StartsWith("0", StringComparison.Ordinal))
            {
                result = RemoveZeroInHead(result.Substring(1));
            }
            return result;
        }
    }
}
