/*
 * Resolves the pin-setting properties for a named pin from the project's device data.
 * GetPinSetPropertys first tries an exact entry or an entry selected by the pin's condition. If
 * neither is found, it scans rule entries whose pin-name patterns are tested by a rule object. The
 * matching entry's properties are copied into a PinSetPropertys; if nothing matches, the result
 * holds only the NoCustomDefine marker. Conditions are comma-separated key=value pairs checked
 * against the pin's current I/O direction from PinService. CommonPinSetRule is the fallback
 * matcher when a rule entry's class cannot be created.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;


namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
	public class PinSetInfoProvider : IPinSetInfoProvider
	{       
            /// <summary>
            /// A single instance is shared by every rule entry whose own rule class is missing or
            /// cannot be created.
            /// </summary>
            private CommonPinSetRule commonrule = new CommonPinSetRule();
           

           public PinSetInfoProvider()
            {                
            }


            #region IPinSetInfoProvider Members
           /// <summary>
           /// Get information of Pin Set
           /// </summary>
           /// <param name="pinname">Name of Pin Device</param>
           /// <param name="project">project</param>
           /// <returns></returns>
            public PinSetPropertys GetPinSetPropertys(string pinname, IProject project)
            {
                PinSetPropertys result = new PinSetPropertys();

                PinSetInformation info = GetPinSetInformation(pinname, project);
                if (info == null)
                {
                    // Pattern rules are only a fallback, so an exact or condition-selected entry
                    // is always preferred over a rule match.
                    info = GetMatchRule(pinname, project);
                }
    

                if (info != null)
                {
                    // Every key of the matched entry is copied. NoCustomDefine is added only when
                    // nothing matched, which is how PinSetPropertys.NoCustomDefine tells the two
                    // outcomes apart.
                    foreach (string key in info.AllProperty.Keys)
                    {
                        result.Add(key, info.AllProperty[key]);
                    }
                }
                else
                {
                    // Set this value for perform initial pin empty set values.
                    result.Add("NoCustomDefine", string.Empty);
                }

                return result;
            }

            #endregion

            /// <summary>
            /// Walks the collection in order, considers only PinSetRuleInformation entries, and
            /// returns the first one that passes the condition, the pattern test and IsValidRule.
            /// Returns null when no entry passes or when the platform descriptor is null.
            /// </summary>
            protected virtual PinSetRuleInformation GetMatchRule(string pinname, IProject project)
            {
               
                PinSetInformationCollection all = DeviceService.GetDeviceInformation(project).GetAllPinSetInformation();

                 foreach (PinSetInformation info in all.Values)
                 {
                     PinSetRuleInformation ruleinfo = info as PinSetRuleInformation;
                     if (ruleinfo != null)
                     {
                         // The platform descriptor is fetched again for each rule entry. A rule
                         // entry is skipped when the descriptor is null.
                         PlatformDescriptor descriptor = PlatformService.GetPlatformDescriptor(project);
                         if (descriptor != null)
                         {
                             IPinSetRule rule = null;
                             try
                             {
                                 // CreateType is checked first, so CreateInstance is attempted
                                 // only for a class name the add-in can resolve.
                                 if (!string.IsNullOrEmpty(ruleinfo.RuleClass)
                                     && descriptor.Addin.CreateType(ruleinfo.RuleClass) != null)
                                 {
                                     rule = descriptor.Addin.CreateInstance(ruleinfo.RuleClass) as IPinSetRule;
                                 }
                             }
                             finally
                             {
                                 // The fallback to commonrule covers an empty class name, an
                                 // unresolved type, and an instance that is not an IPinSetRule. An
                                 // exception from CreateType or CreateInstance still leaves the
                                 // method.
                                 if (rule == null)
                                     rule = commonrule;
                             }

                             // Rules implementing IPinSetRuleRelated are given the whole entry
                             // before IsMatch runs, so matching can read its other fields.
                             IPinSetRuleRelated related = rule as IPinSetRuleRelated;
                             if (related != null)
                             {
                                 related.RuleInformation = ruleinfo;
                             }

                             if (rule != null
                                 && IsValidCondition(pinname, ruleinfo.Conditition,project)
                                 && rule.IsMatch(pinname, ruleinfo.PinName, project)
                                 && IsValidRule(ruleinfo,project))
                             {
                                 return ruleinfo;
                             }
                         }

                     }
                 }
                
                return null;
            }

            /// <summary>
            /// Extension hook for subclasses; the base implementation accepts every rule.
            /// </summary>
            protected virtual bool IsValidRule(PinSetRuleInformation ruleinfo, IProject project)
            {
          

                return true;
            }

            /// <summary>
            /// Get PinSet Information of the device
            /// </summary>
            /// <param name="pinname"></param>
            /// <returns></returns>
            protected virtual PinSetInformation GetPinSetInformation(string pinname, IProject project)
            {
                
                // routine 1
                PinSetInformationCollection pinsets = DeviceService.GetDeviceInformation(project).GetAllPinSetInformation();

                // The exact-name entry is used only if its condition holds. For example, an entry
                // with condition "IO=O" for a pin currently in input mode is skipped, and the
                // condition-based lookup runs instead.
                if (pinsets.ContainsKey(pinname))
                {
                    if (IsValidCondition(pinname,pinsets[pinname].Conditition,project))
                        return pinsets[pinname];
                }

                // routine 2
                return pinsets.GetPinSetInformationByCondition(pinname, GetCurrentCondition(pinname, project));
            }

            protected string GetCurrentCondition(string pinname, IProject project)
            {
                PinState state = PinService.GetPinState(pinname, project);
                if (state != null)
                {
                    if (state.PinInOut == PinIO.I)
                    {
                        return "IO=I";
                    }
                    else if (state.PinInOut == PinIO.O)
                    {
                        return "IO=O";
                    }
                }

                return string.Empty;
            }

            protected virtual bool IsValidCondition(string pinname, string condition, IProject project)
            {
                condition = condition.Trim();

                // An empty or whitespace-only condition counts as unconditional and matches.
                if (string.IsNullOrEmpty(condition))
                {
                    return true;
                }

                // The condition is split on commas and the pairs are checked in order. Pairs that
                // do not split into exactly two parts, or whose key is not IO, are passed over.
                string[] cons = condition.Split(new char[] { ',' }, StringSplitOptions.RemoveEmptyEntries);


                foreach (string con in cons)
                {
                    string[] maps = con.Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);

                    if (maps != null && maps.Length == 2)
                    {
                        // The first IO pair decides the result. A matching direction returns true;
                        // a mismatch or a missing pin state breaks out and returns false. For
                        // example, "IO=I" with the pin in output mode gives false.
                        if (maps[0].Trim().Equals("IO", StringComparison.OrdinalIgnoreCase))
                        {
                            PinState state = PinService.GetPinState(pinname, project);

                            if (state == null)
                            {
                                break;
                            }
                            else if (maps[1].Trim().Equals("I", StringComparison.OrdinalIgnoreCase)
                                && state.PinInOut == PinIO.I)
                            {
                                return true;
                            }
                            else if (maps[1].Trim().Equals("O", StringComparison.OrdinalIgnoreCase)
                               && state.PinInOut == PinIO.O)
                            {
                                return true;
                            }

                            break;
                        }
                    }
                }


                // Also reached when no IO pair is present. For example, "MODE=X" gives false, so a
                // non-empty condition without an IO term never matches.
                return false;
            }
	}

    public class CommonPinSetRule : IPinSetRule
    {
        #region IPinSetRule Members

        /// <summary>
        ///  Determine if the pin name match the rule name
        /// </summary>
        /// <param name="pinname">pin name</param>
        /// <param name="rulepinname">rule name</param>
        /// <param name="project">project</param>
        /// <returns>true if match,else return false</returns>
        public bool IsMatch(string pinname, string rulepinname, IProject project)
        {
            // Only rule names containing [#n], [#p] or [#m] can match. A rule name without any of
            // them returns false, even if it equals the pin name exactly.
            if (rulepinname.Contains("[#n]")
                || rulepinname.Contains("[#p]")
                || rulepinname.Contains("[#m]"))
            {
                // The pin must be known to PinService before any pattern test is made.
                if (PinService.GetPinInformation(pinname,project) != null)
                {

                    // Each placeholder becomes ".*" and the rest is used as a regular expression
                    // without escaping or anchors. For example, "P[#m][#n]" becomes "P.*.*", which
                    // matches "P12" because the pattern may match anywhere in the name.
                    Regex regex = new Regex(rulepinname.Replace("[#n]", ".*").Replace("[#p]", ".*").Replace("[#m]", ".*"));

                    return regex.IsMatch(pinname);
                }
            }
            return false;
        }

        #endregion
    }
	
}
