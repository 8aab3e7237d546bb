/*
 * Two add-in tree conditions that decide whether an extension applies to the project passed as
 * caller. UsingCompilerExtensionPoint holds when the project's current compiler name equals one of
 * the '|'-separated names in the compiler property. UsingPlatformExtensionPoint checks the current
 * platform against optional include and exclude lists for chip, pin count and ROM size, plus an
 * exclude list for RAM end address; every rule that is present must pass. Both conditions return
 * false when the caller is not an IProject.
 */
using System;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    internal class UsingCompilerExtensionPoint : IConditionExtensionPoint
    {
        #region IConditionFunction Members
        public bool IsValid(object caller, AddinTreeCore.IConditionExtension condition)
        {
            IProject project = caller as IProject;
            if (project != null)
            {
                CompilerDescriptor currentCompiler = CompilerService.GetCompilerDescriptor(project);
                // Example: compiler="A | B" splits into "A " and " B", and Trim lets them match a
                // name of exactly A or B; the comparison is case-sensitive.
                foreach (string compiler in condition.ConditionProperty.GetProperty("compiler").Split('|'))
                {
                    if (currentCompiler.Name == compiler.Trim())
                    {
                        return true;
                    }
                }
            }
            return false;
        }
        #endregion
    }

    internal class UsingPlatformExtensionPoint : IConditionExtensionPoint
    {
        #region IConditionFunction Members
        public bool IsValid(object caller, AddinTreeCore.IConditionExtension condition)
        {
            IProject project = caller as IProject;
            if (project != null)
            {
                PlatformDescriptor currentPlatform = PlatformService.GetPlatformDescriptor(project);
                // An include list fails the whole condition unless at least one entry matches; an
                // absent key imposes no restriction.
                if (condition.ConditionProperty.ContainsKey("inchip"))
                {
                    bool matched = false;
                    foreach (string platform in condition.ConditionProperty.GetProperty("inchip").Split('|'))
                    {
                        // A chip entry may name the chip by any of four identifiers: ChipId,
                        // McuName, DeviceName or McuType.
                        if (currentPlatform.ChipId == platform.Trim()
                            || currentPlatform.McuName == platform.Trim()
                            || currentPlatform.DeviceName == platform.Trim()
                            || currentPlatform.McuType == platform.Trim())
                        {
                            matched = true;
                            break;
                        }
                    }
                    if (!matched)
                    {
                        return false;
                    }
                }

                // Exclude lists reject as soon as any entry matches, and they are checked after
                // the include list, so a chip listed in both is rejected.
                if (condition.ConditionProperty.ContainsKey("exchip"))
                {
                    foreach (string platform in condition.ConditionProperty.GetProperty("exchip").Split('|'))
                    {
                        if (currentPlatform.ChipId == platform.Trim() 
                            || currentPlatform.McuName == platform.Trim()
                            || currentPlatform.DeviceName == platform.Trim()
                            || currentPlatform.McuType == platform.Trim())
                        {
                            return false;
                        }
                    }
                }

                // Pin counts are compared as exact text after trimming, with the same include rule
                // as chips.
                if (condition.ConditionProperty.ContainsKey("inpin"))
                {
                    bool matched = false;
                    foreach (string platform in condition.ConditionProperty.GetProperty("inpin").Split('|'))
                    {
                        if (currentPlatform.PinCount == platform.Trim())
                        {
                            matched = true;
                            break;
                        }
                    }
                    if (!matched)
                    {
                        return false;
                    }
                }

                if (condition.ConditionProperty.ContainsKey("expin"))
                {
                    foreach (string platform in condition.ConditionProperty.GetProperty("expin").Split('|'))
                    {
                        if (currentPlatform.PinCount == platform.Trim())
                        {
                            return false;
                        }
                    }
                }

                // ROM sizes follow the same include rule, compared as trimmed text.
                if (condition.ConditionProperty.ContainsKey("inrom"))
                {
                    bool matched = false;
                    foreach (string platform in condition.ConditionProperty.GetProperty("inrom").Split('|'))
                    {
                        if (currentPlatform.RomSize == platform.Trim())
                        {
                            matched = true;
                            break;
                        }
                    }
                    if (!matched)
                    {
                        return false;
                    }
                }

                if (condition.ConditionProperty.ContainsKey("exrom"))
                {
                    foreach (string platform in condition.ConditionProperty.GetProperty("exrom").Split('|'))
                    {
                        if (currentPlatform.RomSize == platform.Trim())
                        {
                            return false;
                        }
                    }
                }

                // RAMEndAddress has only an exclude form: a match rejects, and there is no
                // matching include key.
                if (condition.ConditionProperty.ContainsKey("RAMEndAddress"))
                {
                    foreach (string platform in condition.ConditionProperty.GetProperty("RAMEndAddress").Split('|'))
                    {
                        if (currentPlatform.RamEndAddress == platform.Trim())
                        {
                            return false;
                        }
                    }
                }
                // Reached only when every rule present has passed; a condition with none of these
                // keys is true for any project.
                return true;
            }
            return false;
        }
        #endregion
    }
}
