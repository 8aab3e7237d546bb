/*
 * Static helpers shared by the control operators. The class decides whether a control may
 * currently claim resources and turns comma-separated resource strings into collections. It also
 * lists redirect pin conflicts and fills register sets with default bit values. The parsers treat
 * null as empty, trim entries and keep only the first copy of a repeated entry.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections.Specialized;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public class ControlOperator
    {
        /// <summary>
        /// Separator between entries in the pin, function, interrupt and tag strings.
        /// </summary>
        public const string Splitor = ",";
        /// <summary>
        /// Separates a tag name from its value, as in "name=value".
        /// </summary>
        public const string EqualSplitor = "=";

        #region can privider resource
        /// <summary>
        /// Starts from the control being enabled and the macro in use. A macro that implements
        /// IResourceProviderChecker receives that result and may override it either way.
        /// </summary>
        public static bool CanPrivderResource(Control ctrl, MacroControl macro)
        {
            bool canPrivder = ctrl.Enabled && macro.InUse;
            var macroCheck = macro as IResourceProviderChecker;
            if (macroCheck != null)
            {
                canPrivder = macroCheck.CanProviderResource(ctrl, canPrivder);
            }
            return canPrivder;
        }
        #endregion
        #region Get Redirect Pin class

        /// <summary>
        /// For each listed pin, asks the device information for the pins it redirects to and
        /// collects the non-empty conflict strings. An empty result means no redirect conflicts.
        /// </summary>
        public static StringCollection GetRedirectPins(string mutexpins, MacroControl macro)
        {
            StringCollection result = new StringCollection();
            string[] pins = macro.SplitString(mutexpins);
            string tempPin;
            foreach (string pinindex in pins)
            {
                tempPin = pinindex.Trim();
                // Each entry is trimmed before the device lookup, so " P1" and "P1" resolve the
                // same.
                ICollection<string> redirectPins = DeviceService.GetDeviceInformation(macro.RelatedProject).GetRedirectPinInformations(tempPin, macro.RelatedProject);
                foreach (string redirectPin in redirectPins)
                {
                    if (!string.IsNullOrEmpty(macro.GetPiorPinConflictString(redirectPin, tempPin, true)))
                    {
                        result.Add(macro.GetPiorPinConflictString(redirectPin, tempPin, true));
                    }
                }
            }

            return result;
        }

        #endregion
        #region if combox and checkbox contain the same resource
        #region FunCollection

        /// <summary>
         ///get funCollection by functions
         /// </summary>
        /// <param name="functions">the function name string split ','</param>
         /// <returns>FunCollection collection</returns>
        public static FunCollection GetFunctionCollectionStatic(string functions)
        {
            FunCollection funCollection = new FunCollection();
            if (functions != null)
            {
                // RemoveEmptyEntries drops the empty pieces of "a,,b" or a trailing comma. An
                // entry of spaces only survives the split, trims to "", and is added as an empty
                // string once.
                string[] funs = functions.Split(new string[] { Splitor }, System.StringSplitOptions.RemoveEmptyEntries);
                if ((funs != null) && (funs.Length != 0))
                {
                    foreach (string fun in funs)
                    {
                        string temp = fun.Trim();
                        // Example: " F1, F2,F1" yields F1 and F2, in first-seen order.
                        if (!funCollection.Contains(temp))
                        {
                            funCollection.Add(temp);
                        }
                    }
                }
            }

            return funCollection;
        }
        #endregion

        #region IntCollection
        /// <summary>
         ///get int collection by interrupts
         /// </summary>
        /// <param name="interrupts">the interrupt name string split ','</param>
         /// <returns>IntCollection collection</returns>
        public static IntCollection GetInterruptCollectionStatic(string interrupts)
        {
            IntCollection intCollection = new IntCollection();
            if (interrupts != null)
            {
                string[] ints = interrupts.Split(new string[] { Splitor }, System.StringSplitOptions.RemoveEmptyEntries);
                if ((ints != null) && (ints.Length != 0))
                {
                    foreach (string interrupt in ints)
                    {
                        string temp = interrupt.Trim();
                        if (!intCollection.Contains(temp))
                        {
                            intCollection.Add(temp);
                        }
                    }
                }
            }

            return intCollection;
        }
        #endregion

        #region tag collection
        /// <summary>
        /// get tag collection by tags
        /// </summary>
        /// <param name="tagstrs">the tag name and value string join with '=' and split ','</param>
        /// <returns>TagCollection collection</returns>
        public static TagCollection GetTagCollectionStatic(string tagstrs)
        {
            TagCollection tagCollection = new TagCollection();
            if (tagstrs != null)
            {
                // Example: "A=1, B,C=2=3" gives A="1", B="" and C="2"; parts after the second '='
                // are dropped.
                string[] tags = tagstrs.Split(new string[] { Splitor }, System.StringSplitOptions.RemoveEmptyEntries);
                if ((tags != null) && (tags.Length != 0))
                {
                    foreach (string tag in tags)
                    {
                        // With RemoveEmptyEntries, "=x" splits to just "x", so it becomes key "x"
                        // with an empty value.
                        string[] tmparr = tag.Split(new string[] { EqualSplitor }, System.StringSplitOptions.RemoveEmptyEntries);
                        if ((tmparr != null) && (tmparr.Length >= 1))
                        {
                            string temp = tmparr[0].Trim();
                            // The first occurrence of a tag name wins; a later "A=2" after "A=1"
                            // is ignored.
                            if (!tagCollection.ContainsKey(temp))
                            {
                                if (tmparr.Length == 1)
                                {
                                    tagCollection.Add(temp, string.Empty);
                                }
                                else
                                {
                                    tagCollection.Add(temp, tmparr[1].Trim());
                                }
                            }
                        }
                    }
                }
            }

            return tagCollection;
        }
        #endregion

        #region pin collection

        /// <summary>
         ///get ping collection by pins
         /// </summary>
        /// <param name="pins">the pin name string split ','</param>
         /// <returns>PinCollection collection</returns>
        public static PinCollection GetPinCollectionStatic(string pins)
        {
            // Same parsing rules as the function and interrupt parsers: trimmed, comma-separated
            // and de-duplicated.
            PinCollection pinCollection = new PinCollection();
            if (pins != null)
            {
                string[] redirectPins = pins.Split(new string[] { Splitor }, System.StringSplitOptions.RemoveEmptyEntries);
                if ((redirectPins != null) && (redirectPins.Length != 0))
                {
                    foreach (string pinIndex in redirectPins)
                    {
                        string temp = pinIndex.Trim();
                        if (!pinCollection.Contains(temp))
                        {
                            pinCollection.Add(temp);
                        }
                    }
                }
            }

            return pinCollection;
        }
        #endregion

        #region GetDefaultRegisterSetCollection

        /// <summary>
        /// Changes the collection passed in and returns that same instance, so the caller's
        /// collection itself gains the default bit values.
        /// </summary>
        public static RegisterSetCollection GetDefaultRegisterSetCollectionStatic(RegisterSetCollection inusedset,MacroControl macro)
        {
            // The conversion runs before the loop, so the keys iterated are those of the converted
            // collection.
            inusedset.ConvertBitInfoToRegInfo(macro.RelatedProject);
            foreach (string regName in inusedset.Keys)
            {
                RegisterBitValueCollection cbv = RegisterService.GetRegisterDefaultBitValues(regName, macro.RelatedProject);
                // A register with no listed bits receives all of its default bit values.
                if (inusedset[regName].Keys.Count == 0)
                {
                    inusedset[regName].Add(cbv);
                }
                else
                {
                    // A register with listed bits receives a copy of the defaults limited to the
                    // bits already keyed, through CopyTo with those keys.
                    RegisterBitValueCollection newbitvalues = new RegisterBitValueCollection();
                    cbv.CopyTo(newbitvalues,inusedset[regName].Keys);
                    inusedset[regName].Add(newbitvalues);
                }
            }

            return inusedset;
        }
        #endregion
        #endregion
    }
}
