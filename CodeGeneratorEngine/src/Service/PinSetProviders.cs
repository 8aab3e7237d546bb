/*
 * Models pin settings and pin-set records loaded from XML, and turns a pin-set attachment string
 * into a list of concrete pin names plus a short numbers comment for code generation. PinState
 * holds optional electrical settings whose getters fall back to defaults. PinSetInformation
 * records read every value from a shared PropertyDictionary, and PinSetInformationCollection keys
 * them by pin name and condition. PinSetProviders gets its project and platform descriptor from
 * Initialize; GetPinSetText then parses the "PinSetAttach" property, expands range and bracket
 * patterns against the project's pins through PinService, and hands the result to a lazily created
 * PinSetStrategy. Register lookups map a pin's mutex function names to a port page and bit or a
 * segment channel and bit, with virtual hooks for subclasses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using System.Text.RegularExpressions;
using System.Collections;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Each setting is kept as a nullable field so that "never set" can be told apart from an
    /// explicit value; the public getters hide this by returning a default, while Equals and
    /// CopyForm work on the raw nullable fields.
    /// </summary>
    public class PinState : IEquatable<PinState>
    {
        /// <summary>
        /// Null means unset; PinInOut then reports PinIO.IO and the Boolean properties report
        /// false.
        /// </summary>
        private PinIO? pinio;
        private bool? noisefilterfunction;
        private bool? ttlbuffer;
        private bool? channelopendrain;
        private bool? pullup;

        public PinIO PinInOut
        {
            get
            {
                if (!pinio.HasValue)
                    return PinIO.IO;
                return pinio.Value;
            }
            set { pinio = value; }
        }
        public Boolean NoiseFilterFunction
        {
            get
            {
                if (!noisefilterfunction.HasValue)
                    return false;
                return noisefilterfunction.Value;
            }
            set { noisefilterfunction = value; }
        }

        public Boolean TTLBuffer
        {
            get
            {
                if (!ttlbuffer.HasValue)
                    return false;
                return ttlbuffer.Value;
            }
            set { ttlbuffer = value; }
        }
       public Boolean NChannelOpenDrain
        {
            get
            {
                if (!channelopendrain.HasValue)
                    return false;
                return channelopendrain.Value;
            }
            set { channelopendrain = value; }
        }

        public Boolean PullUp
        {
            get
            {
                if (!pullup.HasValue)
                    return false;
                return pullup.Value;
            }
            set { pullup = value; }
        }
        /// <summary>
        /// Compares the nullable fields, not the getters, so an unset PullUp and a PullUp
        /// explicitly set to false are not equal even though both getters return false. A null
        /// argument gives false.
        /// </summary>
        public Boolean Equals(PinState other)
        {
            if (!Object.ReferenceEquals(other, null))
            {
                if ((pinio == other.pinio)
                    && (noisefilterfunction == other.noisefilterfunction)
                    && (pullup == other.pullup)
                    && (ttlbuffer == other.ttlbuffer)
                    && (channelopendrain == other.channelopendrain))
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Overlays only the settings that are set in other; fields that are unset there keep this
        /// object's current value. Passing null throws NullReferenceException on the first field
        /// access.
        /// </summary>
        public void CopyForm(PinState other)
        {
            this.pinio = other.pinio.HasValue ? other.pinio.Value : this.pinio;
            this.noisefilterfunction = other.noisefilterfunction.HasValue ? other.noisefilterfunction.Value : this.noisefilterfunction;
            this.pullup = other.pullup.HasValue ? other.pullup.Value : this.pullup;
            this.ttlbuffer = other.ttlbuffer.HasValue ? other.ttlbuffer.Value : this.ttlbuffer;
            this.channelopendrain = other.channelopendrain.HasValue ? other.channelopendrain.Value : this.channelopendrain;
        }
    }
    

    /// <summary>
    /// All values live in AllProperty and are looked up by keyword on every property read, so
    /// replacing the dictionary changes every property at once.
    /// </summary>
    public class PinSetInformation : ICloneable
    {
        private PropertyDictionary allproperty = new PropertyDictionary();

        internal PinSetInformation() { }

        /// <summary>
        /// Reads "PinName", passing "None" as the fallback; Equals and
        /// PinSetInformationCollection.Add both key on this value.
        /// </summary>
        public string PinName { get { return AllProperty.GetProperty("PinName", "None"); } }
        public string Conditition
        { get { return AllProperty.GetProperty("Condition", ""); } }
        /// <summary>
        /// The register-symbol properties look up their keyword through
        /// Propertys.GetKeyWordFormPinSetSymbol rather than a literal string.
        /// </summary>
        public string Pxx { get { return AllProperty.GetProperty(Propertys.GetKeyWordFormPinSetSymbol(PinSetSymbol.Pxx), ""); } }
        public string PUxx { get { return AllProperty.GetProperty(Propertys.GetKeyWordFormPinSetSymbol(PinSetSymbol.PUxx), ""); } }
        public string PMxx { get { return AllProperty.GetProperty(Propertys.GetKeyWordFormPinSetSymbol(PinSetSymbol.PMxx), ""); } }
        public string PMCxx { get { return AllProperty.GetProperty(Propertys.GetKeyWordFormPinSetSymbol(PinSetSymbol.PMCxx), ""); } }
        public string PIMxx { get { return AllProperty.GetProperty(Propertys.GetKeyWordFormPinSetSymbol(PinSetSymbol.PIMxx), ""); } }
        public string POMxx { get { return AllProperty.GetProperty(Propertys.GetKeyWordFormPinSetSymbol(PinSetSymbol.POMxx), ""); } }
        public string PFSEGxx { get { return AllProperty.GetProperty(Propertys.GetKeyWordFormPinSetSymbol(PinSetSymbol.PFSEGxx), ""); } }
        /// <summary>
        /// MemberwiseClone is shallow, so the clone shares the same PropertyDictionary instance
        /// with the original.
        /// </summary>
        public object Clone()
        {
            return this.MemberwiseClone();
        }

        public PropertyDictionary AllProperty { get { return this.allproperty; } internal set { this.allproperty = value; } }

        /// <summary>
        /// Returns null when no reader is given; otherwise builds a record whose properties come
        /// from PropertyDictionary.ReadProperty.
        /// </summary>
        public static PinSetInformation ReadPinSetInformation(XmlTextReader xmlReader)
        {
            PinSetInformation info = null;
            if (xmlReader != null)
            {
                info = new PinSetInformation();
                info.allproperty = PropertyDictionary.ReadProperty(xmlReader);
            }
            return info;
        }
        /// <summary>
        /// Two records match when their pin names are equal ignoring case, whatever their condition
        /// or other properties; any other object falls back to Object.Equals, which is reference
        /// equality.
        /// </summary>
        public override bool Equals(object obj)
        {
            PinSetInformation info = obj as PinSetInformation;
            if (info != null)
            {
                return (info.PinName.Equals(this.PinName, StringComparison.OrdinalIgnoreCase));
            }
            return base.Equals(obj);
        }
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// Adds RuleClass on top of the base record, read from the same AllProperty dictionary.
    /// </summary>
    public class PinSetRuleInformation : PinSetInformation
    {
        private PropertyDictionary allproperty = new PropertyDictionary();

        internal PinSetRuleInformation() : base() { }
        public string RuleClass { get { return AllProperty.GetProperty("RuleClass", ""); } }


        /// <summary>
        /// Stores the parsed properties through the base AllProperty setter, so PinName,
        /// Conditition and the symbol properties all read from them. Returns null when the reader
        /// is null.
        /// </summary>
        public static PinSetInformation ReadPinSetRuleInformation(XmlTextReader xmlReader)
        {
            PinSetInformation info = null;
            if (xmlReader != null)
            {
                info = new PinSetRuleInformation();
                info.AllProperty = PropertyDictionary.ReadProperty(xmlReader);
            }
            return info;
        }
    }
    /// <summary>
    /// Holds at most one record per key, where the key combines pin name and condition.
    /// </summary>
    public class PinSetInformationCollection : Dictionary<string, PinSetInformation>
    {
        /// <summary>
        /// Adding a record whose key already exists replaces the earlier record, so the last one
        /// added wins.
        /// </summary>
        public void Add(PinSetInformation info)
        {
            // With PinName "P10" and Condition " A ", the key is "P10@A"; a blank condition gives
            // just "P10".
            var key = String.IsNullOrEmpty(info.Conditition.Trim()) ? info.PinName : info.PinName + "@" + info.Conditition.Trim();
            if (!ContainsKey(key))
                base.Add(key, info);
            else
                this[key] = info;
        }

        /// <summary>
        /// Builds the key without trimming and always with '@', so a record stored under a bare pin
        /// name (blank condition) is never returned here. Returns null when no key matches.
        /// </summary>
        public PinSetInformation GetPinSetInformationByCondition(string pinname, string currentcondition)
        {
            var key = pinname + "@" + currentcondition;
            if (ContainsKey(key))
               return this[key];
            return null;
        }

        /// <summary>
        /// Goes through Add for each item, so later items overwrite earlier ones with the same key.
        /// </summary>
        public void AddRange(ICollection<PinSetInformation> infos)
        {
            foreach (var item in infos)
            {
                Add(item);
            }
        }
        public void AddRange(PinSetInformationCollection infos)
        {
            AddRange(infos.Values);
        }
    }

    /// <summary>
    /// Initialize should run first: GetPinViewPinInuse reads the platform descriptor and the pin
    /// lookups use the stored project.
    /// </summary>
    public class PinSetProviders
    {
        private IProject project;
        private PlatformDescriptor platDesc;
        private IPinSetInfoProvider pinsetinfoprovider;
        private PinSetStrategy pinsetstrategy;

        public PinSetProviders() { }

        /// <summary>
        /// Virtual so subclasses can extend setup; the platform descriptor is looked up once per
        /// call from the project.
        /// </summary>
        public virtual void Initialize(IProject project)
        {
            this.project = project;
            this.platDesc = PlatformService.GetPlatformDescriptor(project);
        }

        public IProject Project { get { return this.project; } }

        /// <summary>
        /// Created on first access and reused afterwards; a subclass may override to supply its own
        /// provider.
        /// </summary>
        public virtual IPinSetInfoProvider PinSetInformationProvider
        {
            get
            {
                if (this.pinsetinfoprovider == null)
                {
                    this.pinsetinfoprovider = new PinSetInfoProvider();
                }
                return this.pinsetinfoprovider;
            }
        }

        /// <summary>
        /// Created on first use through the virtual CreatePinSetStrategy; if an override returns
        /// null, a default PinSetStrategy bound to this instance is used instead.
        /// </summary>
        protected PinSetStrategy PinSetStrategy
        {
            get
            {
                if (this.pinsetstrategy == null)
                {
                    this.pinsetstrategy = this.CreatePinSetStrategy();
                    if (this.pinsetstrategy == null)
                    {
                        this.pinsetstrategy = new PinSetStrategy(this);
                    }
                }
                return this.pinsetstrategy;
            }
        }

        protected virtual PinSetStrategy CreatePinSetStrategy()
        {
            return new PinSetStrategy(this);
        }

        /// <summary>
        /// Expands a '|'-separated pin list into names and builds a comment listing the pins that
        /// pass the PinService checks. Three token forms are handled: "P1[0-7]" (bracket range),
        /// "P1&amp;&amp;0-7" (prefix and range after "&amp;&amp;") and a plain name. Bracket tokens
        /// without a '-' stay as written and are expanded later by AdjustCodePropertys.
        /// </summary>
        private String[] GetPinNames(string allpins, CodePropertys codeproperty, out string comment)
        {
            List<string> pinnames = new List<string>();
            // Empty segments such as those from "P10||P11" are dropped by RemoveEmptyEntries.
            var pinnamestrings = allpins.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            comment = String.Empty;
            foreach (var pinname in pinnamestrings)
            {
                int firstLeftbracket = pinname.IndexOf("[");
                int firstRightbracket = pinname.IndexOf("]");
                int firstcondition = pinname.IndexOf("&&");
                // The bracket must start after at least one prefix character; "[0-3]" alone falls
                // through to the other branches.
                if (firstLeftbracket > 0 && firstRightbracket > firstLeftbracket)
                {
                    var rangestr = pinname.Substring(firstLeftbracket + 1, firstRightbracket - firstLeftbracket - 1);
                    // For "P2[0-3]", rangestr is "0-3" and prefix is "P2", so candidates P20 to
                    // P23 are checked by GetPinsNames.
                    if (rangestr.IndexOf("-") > 0)
                    {
                        var range = rangestr.Trim();
                        var prefix = pinname.Substring(0, firstLeftbracket);
                        var skipstr = String.Empty;
                        pinnames.AddRange(this.GetPinsNames(prefix, range, codeproperty, out skipstr));
                        if (skipstr != String.Empty)
                            comment += skipstr + ", ";
                    }
                    else
                    {
                        // Kept with its brackets, for example "P1[x]"; AdjustCodePropertys detects
                        // the '[' and resolves it with GetALLPinNames.
                        pinnames.Add(pinname);
                    }
                }
                else if (firstcondition > 0)
                {
                    // For "P1&&0-7", prefix is "P1" and the text after "&&" is treated as the
                    // range "0-7".
                    var conditionstr = pinname.Substring(firstcondition + 2);
                    var prefix = pinname.Substring(0, firstcondition);
                    var skipstr = String.Empty;
                    pinnames.AddRange(this.GetPinsNames(prefix, conditionstr, codeproperty, out skipstr));
                    if (skipstr != String.Empty)
                        comment += skipstr + ", ";
                }
                else
                {
                    // Plain names are deduplicated against the list built so far; names from
                    // ranges are appended without this check.
                    if (!pinnames.Contains(pinname))
                    {
                        pinnames.Add(pinname);
                        // A plain name is added to the result even when the project has no such
                        // pin; only its appearance in the comment depends on these checks.
                        if (PinService.ContainPin(pinname, codeproperty.Project))
                        {
                            var minadd = PinService.GetMutexPin(pinname, true, codeproperty.Project);
                      
                            // A pin goes into the comment when PinUnuse is set or when its mutex
                            // pin name equals the pin itself.
                            if (codeproperty.PinUnuse||(minadd == pinname))
                            {
                                comment += pinname + ", ";
                            }
                        }
                    }
                }
            }
            // Removes the trailing ", " left by the loop.
            if (comment.Length > 2)
                comment = comment.Substring(0, comment.Length - 2);
            return pinnames.ToArray();
        }

        /// <summary>
        /// Returns true for any MCU whose name does not start with "rz" (compared in lower case);
        /// only those MCUs are asked about PinView use.
        /// </summary>
        private Boolean GetPinViewPinInuse(string pinName, IProject project)
        {
            if (!this.platDesc.McuName.ToLower().StartsWith("rz"))
                return true;
            return PinServiceEx.GetPinInuse(PinUseCategory.PinView, pinName, project);
        }

        /// <summary>
        /// Resolves a bracket pattern such as "P1[x]" against every pin name in the project,
        /// returning matching pins ordered by the number that stands where the bracket was. The
        /// comment is a compressed number list or a plain list of names. Without a bracket pair it
        /// returns an empty array and an empty comment.
        /// </summary>
        private ICollection<string> GetALLPinNames(string allpins, CodePropertys codeproperty, out string commentstr)
        {
            int firstLeftbracket = allpins.IndexOf("[");
            int firstRightbracket = allpins.IndexOf("]");
            commentstr = string.Empty;
            IProject project = codeproperty.Project;
            SortedDictionary<int, string> range = null;
            // Requires '[' after the first character and ']' after '['; otherwise range stays
            // null.
            if (firstLeftbracket > 0 && firstRightbracket > 0 && firstRightbracket > firstLeftbracket)
            {
                range = new SortedDictionary<int, string>(Comparer<int>.Default);
                List<string> skipcomments = new List<string>();
                // remove includes both brackets, so "P1[x]" yields "[x]".
                var remove = allpins.Substring(firstLeftbracket, firstRightbracket - firstLeftbracket + 1);
                // The bracket part becomes ".+", turning "P1[x]" into the pattern "P1.+";
                // Regex.IsMatch is not anchored, so a match anywhere in a pin name counts.
                var regext = allpins.Replace(remove, ".+");
                skipcomments.AddRange(GetRegexPins(regext, project));
                foreach (var item in skipcomments)
                {

                    if (PinService.ContainPin(item, codeproperty.Project))
                    {
                        var minadd = PinService.GetMutexPin(item, true, codeproperty.Project);
                      
                        if (codeproperty.PinUnuse || (minadd == item))
                        {
                            // The tag is the digits standing where the bracket was; when nothing
                            // follows ']' the length works out to item.Length - firstLeftbracket.
                            // For example, with "P1[0-7]" (brackets at 2 and 6, length 7) and
                            // "P13", the length is 3 - 7 + 1 - 2 + 6 = 1, giving "3".
                            var tag = item.Substring(firstLeftbracket, item.Length - allpins.Length + 1 - firstLeftbracket + firstRightbracket);
                            // Tags that do not parse as integers are skipped.
                            int outvalue = -1;
                            if (int.TryParse(tag, out outvalue))
                            {
                                // SortedDictionary.Add throws ArgumentException when two pins give
                                // the same number, as "P13" and "P103" both do for "P1[0-7]" (tags
                                // "3" and "03").
                                range.Add(outvalue, item);
                            }
                        }
                    }
                }

                // With more than two numbers, the list is compressed: tile "P1" and keys {0, 1, 2,
                // 5} give "P10 - P12, P15".
                if ((range.Count > 2))
                {
                    var tile = allpins.Replace(remove, "");
                    commentstr = tile + GetNumString(tile, (range.Keys));
                }
                else if (range.Count > 0)
                {
                    // One or two pins are listed by name, ascending by number, joined with ", ".
                    foreach (var item in range.Values)
                    {
                        commentstr += item + ", ";
                    }
                    commentstr = commentstr.Substring(0, commentstr.Length - 2);
                }

            }
            if (range != null)
                return range.Values;
            return new string[0];
        }



        /// <summary>
        /// Expands a "first-last" range under a prefix and keeps only pins that exist in the
        /// project and pass the PinUnuse or mutex test, keyed by their number. A malformed range,
        /// or first greater than last, gives an empty collection and an empty comment.
        /// </summary>
        private ICollection<string> GetPinsNames(string pin, string rangestr, CodePropertys codeproperty, out string comment)
        {
            List<string> pinnames = new List<string>();
            Dictionary<int, string> range = new Dictionary<int, string>();
            // Splitting on '-' with empty entries removed means a range needs exactly two
            // non-empty parts; a sign such as "-3" cannot be written.
            var rangestrs = rangestr.Split(new char[] { '-' }, StringSplitOptions.RemoveEmptyEntries);
            comment = string.Empty;
            if (rangestrs != null && rangestrs.Length == 2)
            {
                int firstnum = -1;
                int lastnum = -1;
                var firststr = rangestrs[0].Trim();
                var laststr = rangestrs[1].Trim();
                if (int.TryParse(firststr, out firstnum) && int.TryParse(laststr, out lastnum) && firstnum <= lastnum)
                {

                    for (int j = firstnum; j <= lastnum; j++)
                    {
                        // The name is prefix plus the decimal number, so prefix "P1" and j = 10
                        // give "P110".
                        var pinname = pin + j.ToString();
                        if (!pinnames.Contains(pinname))
                        {
                            pinnames.Add(pinname);
                            if (PinService.ContainPin(pinname, codeproperty.Project))
                            {
                                var minadd = PinService.GetMutexPin(pinname, true, codeproperty.Project);
                         
                                // Only pins that pass here go into both the result and the
                                // comment; candidates that fail are silently left out.
                                if (codeproperty.PinUnuse || (minadd == pinname))
                                {
                                    range.Add(j, pinname);
                                    comment += pinname + ", ";
                                }
                            }
                        }
                    }

                    // The comment stays empty when no candidate passes.
                    if (range.Count > 0)
                    {
                        if (comment.Length > 2)
                            comment = comment.Substring(0, comment.Length - 2);
                        // When the range spans at least three numbers the plain list is replaced
                        // by the compressed form: prefix "P1", range "0-3" and kept numbers {0, 1,
                        // 3} give "P10 - P11, P13".
                        if ((lastnum - firstnum > 1))
                            comment = pin + GetNumString(pin, (range.Keys));

                    }

                }
            }
            return range.Values;
        }

        /// <summary>
        /// Returns every project pin name that matches regextext; a null project gives an empty
        /// list.
        /// </summary>
        private ICollection<string> GetRegexPins(string regextext, IProject project)
        {
            ICollection<string> pinnames = new List<string>();
            if (project != null)
            {
                Regex reg = new Regex(regextext);
                var allpinnames = PinService.GetAllPinInformation(project).Keys;

                foreach (var item in allpinnames)
                {
                    if (reg.IsMatch(item))
                        pinnames.Add(item);
                }
            }
            return pinnames;
        }

        /// <summary>
        /// Parses "A=1|B=2" into {A: 1, B: 2}, trimming keys and values.
        /// </summary>
        private IDictionary<string, string> GetSpecialValues(string svaluestr)
        {
            Dictionary<string, string> svalues = new Dictionary<string, string>();
            var svalueitems = svaluestr.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var item in svalueitems)
            {
                // Items that do not split into exactly two non-empty parts, such as "A" or
                // "A=1=2", are ignored.
                var kv = item.Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                if (kv != null && kv.Length == 2)
                {
                    var key = kv[0].Trim();
                    var value = kv[1].Trim();
                    // When a key repeats, the first value is kept.
                    if (!svalues.ContainsKey(key))
                        svalues.Add(key, value);
                }
            }
            return svalues;
        }

        /// <summary>
        /// Keeps only the '|'-separated items that carry no value, lowercased. Because empty parts
        /// are dropped, "a=" and "=a" both count as the single item "a".
        /// </summary>
        private IList<string> GetContentOlny(string svaluestr)
        {
            List<string> svalues = new List<string>();
            var svalueitems = svaluestr.Split(new char[] { '|' }, StringSplitOptions.RemoveEmptyEntries);
            foreach (var item in svalueitems)
            {
                var kv = item.Split(new char[] { '=' }, StringSplitOptions.RemoveEmptyEntries);
                if (kv != null && kv.Length == 1)
                {
                    var key = kv[0].Trim();                
                    if (!svalues.Contains(key))
                        svalues.Add(key.ToLowerInvariant());
                }
            }
            return svalues;
        }

        /// <summary>
        /// Matches the trimmed text against the enum names Channel and ChannelWithNoCombine,
        /// ignoring case; anything else, including an empty string, gives SequentMode.Default.
        /// </summary>
        private SequentMode GetSequentMode(string svaluestr)
        {
            SequentMode mode = SequentMode.Default;
            var svalue = svaluestr;
            if (svalue.Trim().Equals(SequentMode.Channel.ToString(), StringComparison.OrdinalIgnoreCase))
                mode = SequentMode.Channel;
            else if (svalue.Trim().Equals(SequentMode.ChannelWithNoCombine.ToString(), StringComparison.OrdinalIgnoreCase))
                mode = SequentMode.ChannelWithNoCombine;
            return mode;
        }

        /// <summary>
        /// Parses a tag string such as "P1[0-3]|P20 SequentMode=Channel,Foo=[x]": the first
        /// space-separated token is the pin list, and the rest is a comma-separated key=value list.
        /// With fewer than two tokens the result is empty.
        /// </summary>
        private Dictionary<string, object> InitCodePropertys(string tagstrs, CodePropertys codeproperty)
        {
            Dictionary<string, object> codeinfos = new Dictionary<string, object>();
            if (tagstrs != null)
            {
                var items = tagstrs.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
                if (items.Length > 1)
                {                 
                    // The pin list cannot contain spaces, since it is the first space-delimited
                    // token.
                    var pinnamestr = items[0];
                    var skippinnumstr = string.Empty;
                    // Stored as a string[] under "PinSetNames"; bracket entries in it are resolved
                    // later by AdjustCodePropertys.
                    codeinfos.Add("PinSetNames", GetPinNames(pinnamestr, codeproperty, out skippinnumstr));
                    if (!string.IsNullOrEmpty(skippinnumstr))
                        codeinfos.Add("NumbersComment", skippinnumstr);
                    
                    // The key=value text starts at the first occurrence of the second token and
                    // runs to the end of the string, so spaces inside it stay in the items.
                    var firstkv = tagstrs.IndexOf(items[1]);
                    var kvstrs = tagstrs.Substring(firstkv);
                    var kvitems = kvstrs.Split(new string[] { "," }, StringSplitOptions.RemoveEmptyEntries);
                    if (kvitems != null && kvitems.Length != 0)
                    {
                        foreach (var item in kvitems)
                        {
                            // An item equal to the whole pin-list token is skipped.
                            if (item == pinnamestr)
                                continue;
                            var keyvalue = item.Split(new string[] { "=" }, StringSplitOptions.RemoveEmptyEntries);
                            if (keyvalue != null && keyvalue.Length >= 1)
                            {
                                var key = keyvalue[0].Trim();
                                string value = string.Empty;
                                // More than two parts means the value itself contains '=': for
                                // "SpecialValue=[A=1|B=2]" the text after the first '=' is taken
                                // and its first and last characters are removed, giving "A=1|B=2".
                                if (keyvalue.Length > 2)
                                {
                                    value = item.Substring(item.IndexOf("=") + 1).Trim();
                                    value = value.Substring(1, value.Length - 2);
                                }
                                else if (keyvalue.Length == 2)
                                {
                                    // The value is not trimmed here, and square brackets are
                                    // removed only when both are present; "Foo=[x]" yields "x". A
                                    // key with no '=' gets an empty value.
                                    value = keyvalue[1];
                                    if (value.StartsWith("[") && value.EndsWith("]"))
                                        value = value.Substring(1, value.Length - 2);
                                }
                                // These three keys are stored as parsed objects; every other key
                                // is stored as its string value. Dictionary.Add throws
                                // ArgumentException if a key appears twice or repeats
                                // "PinSetNames" or "NumbersComment".
                                if (key.Equals("SequentMode", StringComparison.OrdinalIgnoreCase))
                                {
                                    codeinfos.Add("SequentMode", GetSequentMode(value));
                                }
                                else if (key.Equals("SpecialValue", StringComparison.OrdinalIgnoreCase))
                                {
                                    codeinfos.Add("SpecialValue", GetSpecialValues(value));                                
                                }
                                else if (key.Equals("contentonly", StringComparison.OrdinalIgnoreCase))
                                {
                                    codeinfos.Add("contentonly", GetContentOlny(value));
                                }
                                else
                                {
                                    codeinfos.Add(key, value);
                                }
                            }
                        }
                    }
                }
            }
            return codeinfos;
        }
     

        /// <summary>
        /// Builds a new property set from the input, merges in everything parsed from
        /// "PinSetAttach", and replaces "PinSetNames" with fully expanded pin names. Without
        /// "PinSetAttach" the result is just the combined copy.
        /// </summary>
        private CodePropertys AdjustCodePropertys(CodePropertys codeproperty)
        {
            CodePropertys newcodeproperty = new CodePropertys();
            newcodeproperty.Combine(codeproperty);
            Dictionary<string, object> codepropertyitems = null;
            string skipnumscomment=string.Empty;
            if (codeproperty.ContainsKey("PinSetAttach"))
            {
                codepropertyitems = InitCodePropertys(codeproperty.GetProperty("PinSetAttach"),codeproperty);
            }
            if (codepropertyitems != null && codepropertyitems.ContainsKey("NumbersComment"))
            {
                skipnumscomment = codepropertyitems["NumbersComment"] as String;
            }
            if (codepropertyitems != null)
            {
                foreach (var item in codepropertyitems.Keys)
                {
                    // String values go through Add and parsed objects such as SequentMode, the
                    // special-value dictionary and the pin-name array go through SetData.
                    if (codepropertyitems[item] is String)
                        newcodeproperty.Add(item, codepropertyitems[item] as String);
                    else
                        newcodeproperty.SetData(item, codepropertyitems[item]);
                }

                if (codepropertyitems.ContainsKey("PinSetNames"))
                {

                    string[] pinsetnames = codepropertyitems["PinSetNames"] as string[];
                    if (pinsetnames != null)
                    {
                        List<string> finalpins = new List<string>();
                        for (int i = 0; i < pinsetnames.Length; i++)
                        {
                            // Entries still carrying a bracket after GetPinNames are resolved
                            // against the project's pin names; their comment is appended to the
                            // numbers comment as is.
                            if (pinsetnames[i].IndexOf("[") > 0)
                            {
                                string skipinfo = string.Empty;
                                finalpins.AddRange(GetALLPinNames(pinsetnames[i], codeproperty, out skipinfo));
                                if (!string.IsNullOrEmpty(skipinfo))
                                    skipnumscomment += skipinfo;
                            }
                            else
                            {
                                finalpins.Add(pinsetnames[i]);
                            }
                        }
                        // Overwrites the array stored by the earlier loop with the expanded list.
                        newcodeproperty.SetData("PinSetNames", finalpins.ToArray());
                    }
                }
            }
            if (!string.IsNullOrEmpty(skipnumscomment))
            {
                newcodeproperty.Add("NumbersComment", skipnumscomment);
            }
            return newcodeproperty;
        }

        /// <summary>
        /// Compresses the numbers with no prefix: {1, 2, 3, 7} gives "1 - 3, 7".
        /// </summary>
        protected internal string GetNumString(ICollection<int> nums)
        {
            return GetNumString("", nums);
        }
        /// <summary>
        /// Collapses runs of consecutive numbers into "first - key last" and separates the rest
        /// with ", key". The first number has no key in front, so callers prepend it themselves.
        /// Numbers are taken in the collection's own order and should be ascending for runs to be
        /// found; an empty collection gives "".
        /// </summary>
        protected internal string GetNumString(string key, ICollection<int> nums)
        {
            string outstr = string.Empty;
            if (nums.Count == 1)
            {
                outstr += nums.ElementAt(0);
            }
            else if (nums.Count > 1)
            {
                outstr += nums.ElementAt(0);
                int last = nums.ElementAt(0);
                bool adjacent = false;
                for (int i = 1; i < nums.Count; i++)
                {
                    // A run has just ended, so its last number closes it.
                    if (adjacent && nums.ElementAt(i) != last + 1)
                    {
                        adjacent = false;
                        outstr += " - " + key + last;
                    }
                    // A number that is not the next in sequence starts a new entry after ", ".
                    if (nums.ElementAt(i) == last + 1)
                        adjacent = true;
                    else
                    {
                        adjacent = false;
                        outstr += ", " + key + nums.ElementAt(i);
                    }

                    last = nums.ElementAt(i);
                }
                // Closes a run that reaches the end of the collection.
                if (adjacent)
                    outstr += " - " + key + nums.ElementAt(nums.Count - 1);
            }
            return outstr;
        }

        /// <summary>
        /// Entry point for pin-set code text: adjusts the properties first, so the strategy
        /// receives expanded pin names and parsed options.
        /// </summary>
        public string GetPinSetText(CodePropertys codeproperty)
        {
            var newcodeproperty = AdjustCodePropertys(codeproperty);
            return this.PinSetStrategy.GetPinSetText(newcodeproperty.PinSetNames, newcodeproperty);
        }

        /// <summary>
        /// Returns the page as a string and the item as an integer; false when the pin has no port
        /// function or its last digit does not parse.
        /// </summary>
        protected internal Boolean GetPortPinInfo(String pinname, out String portpagechannel, out Int32 portitemchannel)
        {
            portpagechannel = string.Empty;
            portitemchannel = -1;
            string channel = string.Empty;
            if (this.GetPortPinInfo(pinname, out portpagechannel, out channel) && int.TryParse(channel, out portitemchannel))
            {              
                return true;
            }

            return false;
        }

        public PinInformation GetPinInformation(string pinname)
        {
            return PinService.GetPinInformation(pinname, this.project);
        }

        /// <summary>
        /// Uses the first mutex function of the form 'P' plus at least two digits: "P123" gives
        /// page "12" and item "3". A single digit such as "P5" is skipped, and an unknown pin
        /// returns false with empty outputs.
        /// </summary>
        protected internal Boolean GetPortPinInfo(String pinname, out String portpagechannel, out String portitemchannel)
        {
            portpagechannel = string.Empty;
            portitemchannel = string.Empty;
            PinInformation pinfo = PinService.GetPinInformation(pinname, this.project);
            if (pinfo != null)
            {
                foreach (var item in pinfo.AllMutexFunctions)
                {
                    if (item.StartsWith("P", StringComparison.OrdinalIgnoreCase))
                    {
                        var channelstr = item.Substring(1);
                        int channel = -1;
                        if (int.TryParse(channelstr, out channel) && channelstr.Length >= 2)
                        {
                            string channeltemp = channelstr;
                            portpagechannel = channeltemp.Substring(0, channeltemp.Length - 1);
                            portitemchannel = channeltemp.Substring(channeltemp.Length - 1);
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Base answer for every register; subclasses override for 16-bit registers.
        /// </summary>
        public virtual bool IsRegister16Bit(string regisername)
        {
            return false;
        }


        /// <summary>
        /// Chooses the segment mapping when the provider's symbol equals the PFSEGxx enum name,
        /// ignoring case; every other provider uses the port page and bit from the mutex function
        /// names.
        /// </summary>
        public virtual Boolean GetRegisterChannelAndBitNum(string pinname, CodePropertys codeproperty, PinSetPropertys pinsetproperty, IPinSetTextProvider proivder, out String channel, out Int32 bitnum)
        {
            channel = null;
            bitnum = -1;

            if ((proivder.Symbol.Equals(PinSetSymbol.PFSEGxx.ToString(), StringComparison.OrdinalIgnoreCase)))
                return GetPFSEGRegInfo(pinname, out channel, out bitnum);

            return GetPortPinInfo(pinname, out channel, out bitnum);
        }

        /// <summary>
        /// The base class gives no verdict and returns null; subclasses may override.
        /// </summary>
        public virtual Boolean? IsRegisterChannelAndBitNumValid(String registerchannel, Int32 bitnum, IPinSetTextProvider provider, CodePropertys codeproperty, PinSetPropertys pinsetproperty)
        {         
            return null;
        }

        /// <summary>
        /// Looks for the first mutex function starting with "SEG"; if its remainder is not an
        /// integer the search stops and false is returned instead of trying later functions.
        /// </summary>
        private Boolean GetPFSEGRegInfo(String pinname, out String channel, out Int32 bitnum)
        {
            channel = null;
            bitnum = -1;

            PinInformation pinfo = PinService.GetPinInformation(pinname, this.project);
            if (pinfo != null)
            {
                foreach (var item in pinfo.AllMutexFunctions)
                {
                    if (item.StartsWith("SEG", StringComparison.OrdinalIgnoreCase))
                    {
                        int segpinnum = -1;
                        if (!int.TryParse(item.Substring(3), out segpinnum))
                            break;

                        return GetPFSEGInfoFromSegmentPin(item, segpinnum, out channel, out bitnum);
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// The base class proposes no bit value and returns null.
        /// </summary>
        public virtual RegisterBitValue? GetSupposeRegisterBitValue(string pinname, CodePropertys codeproperty, PinSetPropertys pinsetproperty, IPinSetTextProvider proivder)
        {
            return null;
        }
        /// <summary>
        /// Splits a segment number into an 8-bit register channel and bit: segment 19 gives channel
        /// "2" and bit 3. The base version always succeeds; subclasses can override the mapping.
        /// </summary>
        protected virtual bool GetPFSEGInfoFromSegmentPin(string segpinname, int detailchannel, out string channel, out int bitnum)
        {
            bitnum = detailchannel % 8;
            int channel1 = (detailchannel / 8);
            channel = channel1.ToString();
            return true;
        }
    }
     /// <summary>
     /// Text provider for the Pxx register symbol; the base class receives the shared
     /// PinSetProviders instance.
     /// </summary>
     public class PinSetPProvider : PinSetProviderBase
    {
        public PinSetPProvider(PinSetProviders providers)
            : base(providers) { }

        /// <summary>
        /// Returns the keyword that Propertys maps to PinSetSymbol.Pxx.
        /// </summary>
        public override string Symbol
        {
            get
            {
                return Propertys.GetKeyWordFormPinSetSymbol(PinSetSymbol.Pxx);
            }
        }
    }

       

}
