namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    #region using

    using System.Collections.Generic;
    using System;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
    #endregion

    /// <summary>
    /// The features of Propertys for PinSet
    /// </summary>
    public class Propertys
    {
        /// <summary>
        /// The keyword SequentMode
        /// </summary>
        public const string KeyWord_SequentMode = "SequentMode";

        /// <summary>
        /// The keyword PinSetNames
        /// </summary>
        public const string KeyWord_PinSetNames = "PinSetNames";

        /// <summary>
        /// The keyword PinSetAttach
        /// </summary>
        public const string KeyWord_PinSetAttach = "PinSetAttach";

        /// <summary>
        /// The keyword contentonly
        /// </summary>
        public const string KeyWord_ContentOnly = "contentonly";

        /// <summary>
        /// The keyword emptystring.
        /// </summary>
        public const string KeyWord_EmptyString = "emptystring";

        /// <summary>
        /// The keyword NoHeaderComment
        /// </summary>
        public const string KeyWord_NoHeaderComment = "NoHeaderComment";

        /// <summary>
        /// The keyword NoComment
        /// </summary>
        public const string KeyWord_NoComment = "NoComment";

        /// <summary>
        /// The keyword LineComment.
        /// </summary>
        public const string KeyWord_LineComment = "LineComment";

        /// <summary>
        /// The keyword SpecialValue.
        /// </summary>
        public const string KeyWord_SpecialValue = "SpecialValue";

        /// <summary>
        /// The keyword Project.
        /// </summary>
        public const string KeyWord_Project = "Project";

        /// <summary>
        /// The keyword PinUnuse
        /// </summary>
        public const string KeyWord_PinUnuse = "PinUnuse";

        /// <summary>
        /// The keyword NoCustomDefine
        /// </summary>
        public const string KeyWord_NoCustomDefine = "NoCustomDefine";

        #region Field

        /// <summary>
        /// The NumbersComment Key Word
        /// </summary>
        internal const string NumbersComment = "NumbersComment";

        /// <summary>
        /// The LineComment AlignCount Key Word
        /// </summary>
        internal const string LineCommentAlignCount = "CommentAlignCount";

        /// <summary>
        /// Default LineCommentCount.
        /// </summary>
        internal const int DefaultLineCommentCount = 25;

        /// <summary>
        /// The Properycollection.
        /// </summary>
        private Dictionary<string, object> dataDictionary =
            new Dictionary<string, object>(StringComparer.OrdinalIgnoreCase);

        #endregion

        #region functions help to add or remove,find Pinset Properties.

        /// <summary>
        /// Gets the keyWord from pin set symbol.
        /// </summary>
        /// <param name="symbol">The pin set text provider Symbol.</param>
        /// <returns>The key-word of symbol.</returns>
        public static string GetKeyWordFormPinSetSymbol(PinSetSymbol symbol)
        {
            // Lower-casing makes symbols such as PUxx match the "puxx" keys used in ContentOnly
            // and in the sort sequence.
            return symbol.ToString().ToLower(CultureService.Service.InvariantCulture);
        }

        #endregion

        #region Provides a basic operation about dictionary

        /// <summary>
        /// check Property information contains a special key information.
        /// </summary>
        /// <param name="key">The checked data key.</param>
        /// <returns>true if it contains an key.</returns>
        public bool ContainsKey(string key)
        {
            return this.dataDictionary.ContainsKey(key);
        }

        /// <summary>
        /// Add string value property data to collection.
        /// </summary>
        /// <param name="key">The key of property.</param>
        /// <param name="value">The value of property.</param>
        public void Add(string key, string value)
        {
            // Keys are trimmed only in Add and GetProperty. GetData, SetData and ContainsKey use
            // the key as given, though lookups ignore case.
            key = key.Trim();
            if (this.dataDictionary.ContainsKey(key))
            {
                this.dataDictionary[key] = value;
            }
            else
            {
                this.dataDictionary.Add(key, value);
            }
        }

        /// <summary>
        /// Get the string value from specified key in the propertys.
        /// </summary>
        /// <param name="key">The specified key.</param>
        /// <returns>Return the string value of specified key.</returns>
        public string GetProperty(string key)
        {
            return this.GetProperty(key, string.Empty);
        }

        /// <summary>
        /// Get the string value from specified key .
        /// </summary>
        /// <param name="key">The specified key.</param>
        /// <param name="defaultvalue">The default value.</param>
        /// <returns>Return the string value of specified key.</returns>
        public string GetProperty(string key, string defaultvalue)
        {
            key = key.Trim();
            // A key holding a non-string value yields the default, just like a missing key.
            if (this.dataDictionary.ContainsKey(key) && this.dataDictionary[key] is string)
            {
                return this.dataDictionary[key] as string;
            }

            return defaultvalue;
        }

        /// <summary>
        /// Get the data from property collection of specified type.
        /// </summary>
        /// <typeparam name="T">The data type.</typeparam>
        /// <param name="key">The specified data key.</param>
        /// <returns>Return the data of specified type.</returns>
        public T GetData<T>(string key)
        {
            T result = default(T);
            return this.GetData(key, result);
        }

        /// <summary>
        /// Get the data from property collection of specified type.
        /// </summary>
        /// <typeparam name="T">The data type.</typeparam>
        /// <param name="key">The specified data key.</param>
        /// <param name="defaultValue">The default value.</param>
        /// <returns>
        /// Return the data of specified type.
        /// </returns>
        public T GetData<T>(string key, T defaultValue)
        {
            // Reading a missing key stores the default under that key. After that, ContainsKey
            // returns true for it.
            if (!this.dataDictionary.ContainsKey(key))
            {
                this.dataDictionary.Add(key, defaultValue);
                return defaultValue;
            }

            object data = this.dataDictionary[key];
            if (data is T)
            {
                return (T)data;
            }

            // A key present with a value of another type returns default(T), not the supplied
            // defaultValue.
            return default(T);
        }

        /// <summary>
        /// Set the data to property collection of specified type data.
        /// </summary>
        /// <typeparam name="T">The data type.</typeparam>
        /// <param name="key">The specified data key.</param>
        /// <param name="value">The data value.</param>
        public void SetData<T>(string key, T value)
        {
            if (!this.dataDictionary.ContainsKey(key))
            {
                this.dataDictionary.Add(key, value);
            }
            else
            {
                this.dataDictionary[key] = value;
            }
        }

        /// <summary>
        /// Combines the specified patch propertys with current propertys.
        /// </summary>
        /// <param name="propertys">The patch propertys.</param>
        public void Combine(Propertys propertys)
        {
            // Values already present win. Only keys missing here are copied from the patch.
            foreach (string key in propertys.dataDictionary.Keys)
            {
                if (!this.ContainsKey(key))
                {
                    this.SetData(key, propertys.dataDictionary[key]);
                }
            }
        }

        /// <summary>
        /// Gets the property information count.
        /// </summary>
        /// <value>
        /// The count.
        /// </value>
        public int Count
        {
            get { return this.dataDictionary.Keys.Count; }
        }

        #endregion

        /// <summary>
        /// Gets the content only types.
        /// </summary>
        /// <value>
        /// The content only.
        /// </value>
        public IList<string> ContentOnly
        {
            get
            {
                // Through GetData, reading this stores an entry under "contentonly" when it is
                // missing. Without a list, an empty one is returned, meaning no filtering.
                IList<string> result = this.GetData<object>(Propertys.KeyWord_ContentOnly) as IList<string>;
                if (result == null)
                {
                    result = new List<string>();
                }

                return result;
            }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has header comment.
        /// </summary>
        /// <value>
        /// if true then this instance not has header comment.
        /// </value>
        public bool NoHeaderComment
        {
            // NoComment also suppresses the header.
            get { return this.ContainsKey(Propertys.KeyWord_NoComment) || this.ContainsKey(Propertys.KeyWord_NoHeaderComment); }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has line comment.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance has line comment; otherwise, <c>false</c>.
        /// </value>
        public bool NoLineComment
        {
            // Line comments are off unless "LineComment" is present; only its presence counts, not
            // its value.
            get { return this.ContainsKey(Propertys.KeyWord_NoComment) || !this.ContainsKey(Propertys.KeyWord_LineComment); }
        }

        /// <summary>
        /// Gets a value indicating whether this instance has no comment.
        /// </summary>
        /// <value>
        /// if true then this instance not has comment
        /// </value>
        public bool NoComment
        {
            // True when NoComment is set, or when both header and line comments are off.
            get { return this.ContainsKey(Propertys.KeyWord_NoComment) || (this.NoLineComment && this.NoHeaderComment); }
        }

        /// <summary>
        /// Gets the sequent mode.
        /// </summary>
        /// <value>
        /// The sequent mode.
        /// </value>
        public SequentMode SequentMode
        {
            // Reading this stores SequentMode.Default when the key is missing.
            get { return this.GetData(Propertys.KeyWord_SequentMode, SequentMode.Default); }
        }
    }

    /// <summary>
    /// Pin set information
    /// </summary>
    public class PinSetTextResult : Dictionary<RegisterName, BitValueCollection>
    {
        /// <summary>
        /// Adds the specified collection .
        /// </summary>
        /// <param name="result">The collection .</param>
        public void Add(PinSetTextResult result)
        {
            // The entry already held for a register wins; a later duplicate register is ignored.
            foreach (RegisterName key in result.Keys)
            {
                if (!this.ContainsKey(key))
                {
                    this.Add(key, result[key]);
                }
            }
        }
    }

    /// <summary>
    /// The register name information .
    /// </summary>
    public class RegisterName
    {
        /// <summary>
        /// The name symbol.
        /// </summary>
        /// <example> for "shifts[2]" , the symbol value is "shifts" and the channel value is "shifts[2]".</example>
        private string namesymbol = string.Empty;

        /// <summary>
        /// The register channel.
        /// </summary>
        /// <example> for "shifts[2]" , the symbol value is "shifts" and the channel value is "shifts[2]".</example>
        private string channel = string.Empty;

        /// <summary>
        /// Initializes a new instance of the <see cref="RegisterName"/> class.
        /// </summary>
        /// <param name="namesymbol">The name symbol.</param>
        /// <param name="channel">The register channel.</param>
        public RegisterName(string namesymbol, string channel)
        {
            this.namesymbol = namesymbol;
            this.channel = channel;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="RegisterName"/> class.
        /// </summary>
        /// <param name="namesymbol">The name symbol.</param>
        public RegisterName(string namesymbol)
            : this(namesymbol, string.Empty)
        {
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>
        /// The name.
        /// </value>
        public string Name
        {
            get
            {
                // Example: symbol "P" with channel "0" gives "P0". This is the name used for
                // register lookup and output.
                return this.namesymbol + this.channel;
            }
        }

        /// <summary>
        /// Gets the symbol.
        /// </summary>
        /// <value>
        /// The symbol.
        /// </value>
        public string Symbol
        {
            get
            { return this.namesymbol; }
        }

        /// <summary>
        /// Gets the register channel.
        /// </summary>
        /// <value>
        /// The channel.
        /// </value>
        public string Channel
        {
            get { return this.channel; }
        }

        /// <summary>
        /// Determines whether the specified <see cref="object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            RegisterName name = obj as RegisterName;
            // Two names are equal when both symbol and channel match.
            if (name != null && name.namesymbol == this.namesymbol && name.channel == this.channel)
            {
                return true;
            }

            return base.Equals(obj);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            return ((this.namesymbol ?? string.Empty).GetHashCode() * 31) ^ (this.channel ?? string.Empty).GetHashCode();
        }
    }

    /// <summary>
    /// The bit value information
    /// </summary>
    public class BitValue
    {
        /// <summary>
        /// The bit number.
        /// </summary>
        private int bitnumber;

        /// <summary>
        /// The value of bit.
        /// </summary>
        private RegisterBitValue value;

        /// <summary>
        /// Initializes a new instance of the <see cref="BitValue"/> class.
        /// </summary>
        /// <param name="bitnumber">The bit number.</param>
        /// <param name="value">The value of bit.</param>
        public BitValue(int bitnumber, RegisterBitValue value)
        {
            this.bitnumber = bitnumber;
            this.value = value;
        }

        /// <summary>
        /// Gets the bit number.
        /// </summary>
        /// <value>
        /// The bit number.
        /// </value>
        public int BitNumber
        {
            get { return this.bitnumber; }
        }

        /// <summary>
        /// Gets the value of bit
        /// </summary>
        /// <value>
        /// The value of bit.
        /// </value>
        public RegisterBitValue Value
        {
            get { return this.value; }
        }

        /// <summary>
        /// Determines whether the specified <see cref="object" />, is equal to this instance.
        /// </summary>
        /// <param name="obj">The <see cref="object" /> to compare with this instance.</param>
        /// <returns>
        ///   <c>true</c> if the specified <see cref="object" /> is equal to this instance; otherwise, <c>false</c>.
        /// </returns>
        public override bool Equals(object obj)
        {
            return base.Equals(obj);
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
        /// </returns>
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
    }

    /// <summary>
    /// The bit value information collection
    /// </summary>
    public class BitValueCollection : Dictionary<int, BitValue>
    {
        /// <summary>
        /// Gets the array of the specified range.
        /// </summary>
        /// <param name="value">The expectd bit value.</param>
        /// <returns>
        /// return the array of the specified range.
        /// </returns>
        public ICollection<BitValue> GetBitValues(RegisterBitValue value)
        {
            // Filters by value only; the order follows the dictionary's enumeration.
            List<BitValue> result = new List<BitValue>();
            foreach (BitValue bitvalue in this.Values)
            {
                if (bitvalue.Value == value)
                {
                    result.Add(bitvalue);
                }
            }

            return result;
        }

        /// <summary>
        /// Adds the specified values of the bit value collection.
        /// </summary>
        /// <param name="values">The bit value of register.</param>
        public void Add(ICollection<BitValue> values)
        {
            foreach (BitValue value in values)
            {
                // Keyed by bit number, so a later value for the same bit replaces the earlier one
                // and no bit appears twice.
                if (!this.ContainsKey(value.BitNumber))
                {
                    this.Add(value.BitNumber, value);
                }
                else
                {
                    this[value.BitNumber] = value;
                }
            }
        }
    }

    /// <summary>
    /// A default pin set code generator strategy 
    /// </summary>
    public class PinSetStrategy : IPinSetStrategy
    {
        /// <summary>
        /// The pinset information provider.
        /// </summary>
        private PinSetProviders pinsetinfoprovider;

        /// <summary>
        /// The default pinset register channel sortest information
        /// </summary>
        private List<string> defaultsortedpinsets = new List<string>();

        /// <summary>
        /// The pinset text providers by symbol.
        /// </summary>
        private Dictionary<string, IPinSetTextProvider> pinsetprovides = new Dictionary<string, IPinSetTextProvider>();

        /// <summary>
        /// Initializes a new instance of the <see cref="PinSetStrategy"/> class.
        /// </summary>
        /// <param name="pinsetinfoprovider">The pinset information provider is equal to the pinsets file provider pipe.</param>
        public PinSetStrategy(PinSetProviders pinsetinfoprovider)
        {
            this.pinsetinfoprovider = pinsetinfoprovider;
            // The order added to defaultsortedpinsets fixes the order of the generated register
            // groups: PU, PIM, PFSEG, POM, PMC, P, PM. Register symbols not listed here are
            // dropped when sorting.
            if (this.AdddeDaultProviders)
            {
                this.defaultsortedpinsets.Add(Propertys.GetKeyWordFormPinSetSymbol(PinSetSymbol.PUxx));
                this.defaultsortedpinsets.Add(Propertys.GetKeyWordFormPinSetSymbol(PinSetSymbol.PIMxx));
                this.defaultsortedpinsets.Add(Propertys.GetKeyWordFormPinSetSymbol(PinSetSymbol.PFSEGxx));
                this.defaultsortedpinsets.Add(Propertys.GetKeyWordFormPinSetSymbol(PinSetSymbol.POMxx));
                this.defaultsortedpinsets.Add(Propertys.GetKeyWordFormPinSetSymbol(PinSetSymbol.PMCxx));
                this.defaultsortedpinsets.Add(Propertys.GetKeyWordFormPinSetSymbol(PinSetSymbol.Pxx));
                this.defaultsortedpinsets.Add(Propertys.GetKeyWordFormPinSetSymbol(PinSetSymbol.PMxx));

                // The order in which providers are added does not affect output order;
                // SortPinSetText reorders by the sequence above.
                this.AddPinSetProvider(new PinSetPFSEGProvider(pinsetinfoprovider));
                this.AddPinSetProvider(new PinSetPUProvider(pinsetinfoprovider));
                this.AddPinSetProvider(new PinSetPMCProvider(pinsetinfoprovider));
                this.AddPinSetProvider(new PinSetPOMProvider(pinsetinfoprovider));
                this.AddPinSetProvider(new PinSetPIMProvider(pinsetinfoprovider));
                this.AddPinSetProvider(new PinSetPProvider(pinsetinfoprovider));
                this.AddPinSetProvider(new PinSetPMProvider(pinsetinfoprovider));
            }
        }

        /// <summary>
        /// Gets a value indicating whether adddeDa the ult pinset providers.
        /// </summary>
        /// <value>
        /// if true adddeDa pinsetsset providers.
        /// </value>
        protected virtual bool AdddeDaultProviders
        {
            get
            {
                return true;
            }
        }

        /// <summary>
        /// Gets the PinSet information provider.
        /// </summary>
        /// <value>
        /// The PinSet information provider.
        /// </value>
        public PinSetProviders PinSetProviders
        {
            get
            {
                return this.pinsetinfoprovider;
            }
        }

        /// <summary>
        /// Add pinset text provider.
        /// </summary>
        /// <param name="provider">The provider.</param>
        public void AddPinSetProvider(IPinSetTextProvider provider)
        {
            // One provider per symbol; adding another with the same symbol replaces it.
            if (!this.pinsetprovides.ContainsKey(provider.Symbol))
            {
                this.pinsetprovides.Add(provider.Symbol, provider);
            }
            else
            {
                this.pinsetprovides[provider.Symbol] = provider;
            }
        }

        /// <summary>
        /// Remove pinset text provider.
        /// </summary>
        /// <param name="symbol">The provider.</param>
        public void RemovePinSetProvider(string symbol)
        {
            this.pinsetprovides.Remove(symbol);
        }

        /// <summary>
        /// Provider all of pinset information sequent.
        /// </summary>
        /// <param name="pinnames">The exported pin names.</param>
        /// <param name="codeproperty">The code property.</param>
        /// <param name="propertys">The pinset propertys.</param>
        /// <returns>
        /// Return the  sequent pin.
        /// </returns>
        public virtual IList<string> GetDefaultPinSetSequent(
            string[] pinnames,
            CodePropertys codeproperty,
            PinSetPropertys[] propertys)
        {
            // Returns the shared list itself, so a caller that changes it changes later ordering.
            return this.defaultsortedpinsets;
        }

        /// <summary>
        /// Filter the pinset text provider by specified codeproperty information.
        /// </summary>
        /// <param name="providers">The pinset text providers.</param>
        /// <param name="pinnames">The exported pin names.</param>
        /// <param name="codeproperty">The code property.</param>
        /// <param name="propertys">The pinset propertys.</param>
        public virtual void FilterPinSetTextProvider(
            ICollection<IPinSetTextProvider> providers,
            string[] pinnames,
            CodePropertys codeproperty,
            PinSetPropertys[] propertys)
        {
            // An empty ContentOnly list keeps every provider.
            if (codeproperty.ContentOnly.Count > 0)
            {
                // Iterates over a copy because removing from the collection while enumerating it
                // would throw.
                foreach (IPinSetTextProvider provider in System.Linq.Enumerable.ToArray(providers))
                {
                    // The provider symbol is lower-cased to match the lower-case ContentOnly keys.
                    if (!codeproperty.ContentOnly.Contains(provider.Symbol.ToLowerInvariant()))
                    {
                        providers.Remove(provider);
                    }
                }
            }
        }

        /// <summary>
        /// Filter pinset text to ignore some register.
        /// </summary>
        /// <param name="textresult">The text result.</param>
        /// <param name="pinnames">The exported pin names.</param>
        /// <param name="codeproperty">The code property.</param>
        /// <param name="propertys">The pinset propertys.</param>
        protected virtual void FilterPinSetText(
            PinSetTextResult textresult,
            string[] pinnames,
            CodePropertys codeproperty,
            PinSetPropertys[] propertys)
        {
        }

        /// <summary>
        /// Gets the pin set text.
        /// </summary>
        /// <param name="textresult">The pinset register text.</param>
        /// <param name="pinnames">The exported pin names.</param>
        /// <param name="codeproperty">The code property.</param>
        /// <param name="propertys">The propertys.</param>
        /// <returns>Return the pin set register text.</returns>
        protected virtual string GetPinSetText(
            PinSetTextResult textresult,
            string[] pinnames,
            CodePropertys codeproperty,
            PinSetPropertys[] propertys)
        {
            string result = string.Empty;

            // add head comment
            if (!codeproperty.NoHeaderComment)
            {
                // The header is built first but thrown away below if no register remains, so
                // output is never a lone header.
                result = codeproperty.EmptyString + this.GetHeaderComment(pinnames, codeproperty)
                         + "\r\n";
            }

            // Sorting also drops registers whose symbol is not in the sequence.
            PinSetTextResult sorttextresult = this.SortPinSetText(textresult, pinnames, codeproperty, propertys);
            if (sorttextresult.Keys.Count == 0)
            {
                // Nothing to write: an empty string, with no header.
                return string.Empty;
            }

            foreach (RegisterName registerkey in sorttextresult.Keys)
            {
                string pinsettext = this.GetPinSetText(registerkey, sorttextresult[registerkey], codeproperty);
                if (!string.IsNullOrEmpty(pinsettext))
                {
                    // Each register group is prefixed with the indent string; the lines inside it
                    // are indented by the per-register GetPinSetText.
                    result += codeproperty.EmptyString + pinsettext;
                }
            }

            return result;
        }

        /// <summary>
        /// Sorts the pin set text .
        /// </summary>
        /// <param name="textresult">The pinsetregister text.</param>
        /// <param name="pinnames">The exported pin names.</param>
        /// <param name="codeproperty">The code property.</param>
        /// <param name="propertys">The pinset propertys.</param>
        /// <returns>Return the sort pin set register information.</returns>
        protected virtual PinSetTextResult SortPinSetText(
            PinSetTextResult textresult,
            string[] pinnames,
            CodePropertys codeproperty,
            PinSetPropertys[] propertys)
        {
            PinSetTextResult sortResult = new PinSetTextResult();
            foreach (string pinset in this.GetDefaultPinSetSequent(pinnames, codeproperty, propertys))
            {
                foreach (RegisterName key in textresult.Keys)
                {
                    // A key symbol matches a sequence entry either directly or with "xx" appended,
                    // e.g. "PU" plus "xx" equals "puxx" when case is ignored. Within one entry,
                    // the order follows textresult's enumeration.
                    if (key.Symbol.Equals(pinset, StringComparison.OrdinalIgnoreCase)
                        || (key.Symbol + "xx").Equals(pinset, StringComparison.OrdinalIgnoreCase))
                    {
                        sortResult.Add(key, textresult[key]);
                    }
                }
            }

            // In both channel modes the symbol order is then regrouped by channel.
            if (codeproperty.SequentMode == SequentMode.Channel
                || codeproperty.SequentMode == SequentMode.ChannelWithNoCombine)
            {
                sortResult = this.SortPinSetTextByChannel(sortResult, codeproperty.SequentMode);
            }

            return sortResult;
        }

        /// <summary>
        /// Sorts the pin set text by channel.
        /// </summary>
        /// <param name="textresult">The pinsetregister text.</param>
        /// <param name="mode">The sequent mode.</param>
        /// <returns>
        /// Return the sort pin set register information.
        /// </returns>
        protected virtual PinSetTextResult SortPinSetTextByChannel(PinSetTextResult textresult, SequentMode mode)
        {
            PinSetTextResult sortResult = new PinSetTextResult();
            List<string> channellist = new List<string>();
            // Collects each channel once, in first-seen order, before sorting.
            foreach (RegisterName key in textresult.Keys)
            {
                if (!channellist.Contains(key.Channel))
                {
                    channellist.Add(key.Channel);
                }
            }

            // Channels are sorted with Macro.ChannelComparer. Within one channel, registers keep
            // the symbol order from SortPinSetText.
            channellist.Sort(new Macro.ChannelComparer());
            foreach (string p in channellist)
            {
                foreach (RegisterName key in textresult.Keys)
                {
                    if (key.Channel == p)
                    {
                        sortResult.Add(key, textresult[key]);
                    }
                }
            }

            return sortResult;
        }

        /// <summary>
        /// Gets the pin set text of regigster collection.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="bitvalues">The bit value collection.</param>
        /// <param name="codeproperty">The code property.</param>
        /// <returns>return the pinset text.</returns>
        protected virtual string GetPinSetText(RegisterName name, BitValueCollection bitvalues, CodePropertys codeproperty)
        {
            string result = string.Empty;
            // The clear line (&=) is written before the set line (|=) for the same register.
            ICollection<BitValue> bitvalue0 = bitvalues.GetBitValues(RegisterBitValue.Value0);
            result += this.GetPinSetText(name, bitvalue0, RegisterBitValue.Value0, codeproperty);
            if (!string.IsNullOrEmpty(result))
            {
                // The line comment covers only the cleared bits of this line.
                result += this.GetLineComment(name, bitvalue0, result, codeproperty) + "\r\n";
            }

            ICollection<BitValue> bitvalue1 = bitvalues.GetBitValues(RegisterBitValue.Value1);
            string pinsettext = this.GetPinSetText(name, bitvalue1, RegisterBitValue.Value1, codeproperty);
            // A register with no bits to set gives no second line. A register with neither gives
            // an empty string, which the caller skips.
            if (!string.IsNullOrEmpty(pinsettext))
            {
                if (!string.IsNullOrEmpty(result))
                {
                    // The first line's indent comes from the caller, so only a following line
                    // needs the indent string added here.
                    result += codeproperty.EmptyString + pinsettext;
                }
                else
                {
                    result += pinsettext;
                }

                // The alignment length passed here is the whole accumulated text, including any
                // first line.
                result += this.GetLineComment(name, bitvalue1, result, codeproperty) + "\r\n";
            }

            return result;
        }

        /// <summary>
        /// Gets the line comment with the indent that aligns it after the code.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="bitvalues">The bit values.</param>
        /// <param name="lineresult">The line result.</param>
        /// <param name="codeproperty">The code property.</param>
        /// <returns>return the line comment with align.</returns>
        protected virtual string GetLineComment(RegisterName name, ICollection<BitValue> bitvalues, string lineresult, CodePropertys codeproperty)
        {
            string comment = string.Empty;
            if (!codeproperty.NoLineComment)
            {
                int contentIndent = 0;
                // Without the align-count key the comment is always set off by 4 spaces.
                if (codeproperty.ContainsKey(Propertys.LineCommentAlignCount))
                {
                    contentIndent = codeproperty.GetData<int>(Propertys.LineCommentAlignCount);
                    // Example: align count 40 and a line of 22 characters gives 18 spaces. For a
                    // line of 45 characters, the fallback 25 is also too short, so the indent
                    // stays 40 here.
                    if (contentIndent > lineresult.Length)
                    {
                        contentIndent = contentIndent - lineresult.Length;
                    }
                    else if (Propertys.DefaultLineCommentCount > lineresult.Length)
                    {
                        contentIndent = Propertys.DefaultLineCommentCount - lineresult.Length;
                    }
                }

                // A zero indent, from a missing key or a stored 0, becomes the minimum of 4
                // spaces.
                if (contentIndent == 0)
                {
                    contentIndent = 4;
                }

                // The bits are copied into a keyed collection because the comment builder works
                // per bit number.
                BitValueCollection collection = new BitValueCollection();
                collection.Add(bitvalues);
                string identstr = this.GetEmptyString(contentIndent);
                comment = identstr + this.GetLineComment(name, collection);
            }

            return comment;
        }

        /// <summary>
        /// Gets the pin set text of regigster bits collection.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="bitvalues">The bit values.</param>
        /// <param name="value">The value.</param>
        /// <param name="codeproperty">The code property.</param>
        /// <returns>Return the pinset text.</returns>
        protected virtual string GetPinSetText(RegisterName name, ICollection<BitValue> bitvalues, RegisterBitValue value, CodePropertys codeproperty)
        {
            string result = string.Empty;
            int pinset_flagvalue = 0;
            foreach (BitValue pinset_flagbitvalue in bitvalues)
            {
                // Builds the bit mask. Example: bits 0 and 3 give 1 + 8 = 9.
                pinset_flagvalue = pinset_flagvalue + (int)Math.Pow(2, pinset_flagbitvalue.BitNumber);
            }

            // Cleared bits are written as an AND with the inverted mask; set bits as an OR with
            // the mask.
            if (value == RegisterBitValue.Value0)
            {
                result += this.GetRegisterValueAndText(name.Name, pinset_flagvalue, codeproperty);
            }
            else
            {
                result += this.GetRegisterValueOrText(name.Name, pinset_flagvalue, codeproperty);
            }

            return result;
        }

        /// <summary>
        /// Gets the empty string help to align comment.
        /// </summary>
        /// <param name="count">The count.</param>
        /// <returns> return the specified length string of ' '.</returns>
        private string GetEmptyString(int count)
        {
            string result = string.Empty;
            if (count > 0)
            {
                for (int i = 0; i < count; i++)
                {
                    result = result + " ";
                }
            }

            return result;
        }
        #region IPinSetStrategy member

        /// <summary>
        /// Gets the pin set text.
        /// </summary>
        /// <param name="pinnames">The exported pin names.</param>
        /// <param name="codeproperty">The code property.</param>
        /// <returns>Return the pin set register text.</returns>
        public virtual string GetPinSetText(string[] pinnames, CodePropertys codeproperty)
        {
            // Null or empty input gives empty output, with no header.
            if (pinnames == null || pinnames.Length == 0)
            {
                return string.Empty;
            }

            List<string> usedlist = new List<string>();
            foreach (string pinname in pinnames)
            {
                // Only pins that pass CheckPinInused are generated. If none pass, the loop below
                // does nothing and providers receive empty arrays.
                if (this.CheckPinInused(pinname, codeproperty))
                {
                    usedlist.Add(pinname);
                }
            }

            pinnames = new List<string>(usedlist).ToArray();

            PinSetPropertys[] allpropertys = new PinSetPropertys[pinnames.Length];
            for (int i = 0; i < pinnames.Length; i++)
            {
                allpropertys[i] = this.PinSetProviders.PinSetInformationProvider.GetPinSetPropertys(
                    pinnames[i],
                    codeproperty.Project);
                // SpecialValue entries replace same-named keys in every pin's properties.
                if (codeproperty.SpecialValue.Count > 0)
                {
                    foreach (string key in codeproperty.SpecialValue.Keys)
                    {
                        allpropertys[i].Add(key, codeproperty.SpecialValue[key]);
                    }
                }
            }

            string result = string.Empty;
            if (codeproperty.SequentMode == SequentMode.ChannelWithNoCombine)
            {
                // In this mode each pin is generated on its own, with its own header, and the
                // texts are concatenated.
                result = this.GetPinSetTextByChannleWithNoCombine(pinnames, codeproperty, allpropertys);
            }
            else
            {
                result = this.GetPinSetText(pinnames, codeproperty, allpropertys);
            }

            return result;
        }

        /// <summary>
        /// Checks the pin inused.
        /// </summary>
        /// <param name="pinName">Name of the pin.</param>
        /// <param name="codeproperty">The code property.</param>
        /// <returns>If the current pin in unused and the pin is a master pin of mutex pin set then return true.</returns>
        protected virtual bool CheckPinInused(string pinName, CodePropertys codeproperty)
        {
            // Pins unknown to the project are never generated.
            if (PinService.ContainPin(pinName, codeproperty.Project))
            {
                string mainPin = PinService.GetMutexPin(pinName, true, codeproperty.Project);
                // With PinUnuse every known pin counts. Otherwise only the main pin of its mutex
                // group counts, so each group is emitted once.
                if (codeproperty.PinUnuse || (mainPin == pinName))
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Get the using status from input pin.
        /// </summary>
        /// <param name="pinName">Name of the pin.</param>
        /// <param name="project">The project to get the mcu name from.</param>
        /// <returns>true if the specified pin is used in project.</returns>
        private bool GetPinViewPinInuse(string pinName, IProject project)
        {
            string mcuName = PlatformService.GetPlatformDescriptor(project).McuName;
            if (mcuName.ToLower().StartsWith("rz"))
            {
                return PinServiceEx.GetPinInuse(PinUseCategory.PinView, pinName, project);
            }

            return true;
        }

        /// <summary>
        /// Gets the pin set text by Single channel.
        /// </summary>
        /// <param name="pinnames">The exported pin names.</param>
        /// <param name="codeproperty">The code property.</param>
        /// <param name="propertys">The pinset propertys.</param>
        /// <returns>
        /// Return the pin set register text.
        /// </returns>
        private string GetPinSetTextByChannleWithNoCombine(
            string[] pinnames,
            CodePropertys codeproperty,
            PinSetPropertys[] propertys)
        {
            string pinsettext = string.Empty;
            string finalResult = string.Empty;
            for (int i = 0; i < pinnames.Length; i++)
            {
                // Property index i belongs to pin i; the two arrays must stay parallel.
                pinsettext = this.GetPinSetText(new string[] { pinnames[i] }, codeproperty, new PinSetPropertys[] { propertys[i] });
                if (!string.IsNullOrEmpty(pinsettext))
                {
                    finalResult += pinsettext;
                }
            }

            return finalResult;
        }

        /// <summary>
        /// Gets the pin set text.
        /// </summary>
        /// <param name="pinnames">The exported pin names.</param>
        /// <param name="codeproperty">The code property.</param>
        /// <param name="propertys">The pinset propertys.</param>
        /// <returns>
        /// Return the pin set register text.
        /// </returns>
        protected virtual string GetPinSetText(string[] pinnames, CodePropertys codeproperty, PinSetPropertys[] propertys)
        {
            PinSetTextResult result = new PinSetTextResult();
            ICollection<IPinSetTextProvider> pinsettextproviders = new List<IPinSetTextProvider>(
                this.pinsetprovides.Values);
            // Providers excluded by ContentOnly are removed before validity is checked.
            this.FilterPinSetTextProvider(pinsettextproviders, pinnames, codeproperty, propertys);
            foreach (IPinSetTextProvider provider in pinsettextproviders)
            {
                if (provider.IsValid(pinnames, codeproperty, propertys))
                {
                    PinSetTextResult ret = provider.GetPinSetText(pinnames, codeproperty, propertys);
                    if (ret != null)
                    {
                        // If two providers return the same register, the first one enumerated
                        // keeps it.
                        result.Add(ret);
                    }
                }
            }

            this.FilterPinSetText(result, pinnames, codeproperty, propertys);
            return this.GetPinSetText(result, pinnames, codeproperty, propertys);
        }

        #endregion

        #region logic about PinSet provid registers value

        /// <summary>
        /// Gets the register value with and text.
        /// </summary>
        /// <param name="regisername">The regisername.</param>
        /// <param name="value">The value.</param>
        /// <param name="codeproperty">The code property.</param>
        /// <returns>Return the register text about and value.</returns>
        protected virtual string GetRegisterValueAndText(string regisername, int value, CodePropertys codeproperty)
        {
            // No bits to clear means no statement.
            if (value == 0)
            {
                return string.Empty;
            }

            long max = this.GetRegisterMaxValue(regisername);
            string format = this.GetRegisterFormatString(regisername);
            // Example: mask 9 on an 8-bit register gives 0xFF - 9 = 0xF6, so the statement is "&=
            // 0xF6U;", which clears bits 0 and 3 only.
            return this.GetRegisterValueAndTextCore(regisername, (max - value).ToString(format, CultureService.Service.InvariantCulture), codeproperty.Project);
        }


        /// <summary>
        /// Gets the register and value text.
        /// </summary>
        /// <param name="regisername">The regisername.</param>
        /// <param name="value">The value.</param>
        /// <param name="project">The project.</param>
        /// <returns>Return the regsiter and value text.</returns>
        protected virtual string GetRegisterValueAndTextCore(string regisername, string value, IProject project)
        {
            RegisterInformation regInfo = RegisterService.GetRegisterInformation(regisername, project);
            if (regInfo != null)
            {
                // The register's own symbol is used when known; otherwise the name built from
                // symbol and channel is used.
                return regInfo.Symbol + " &= 0x" + value + "U;";
            }
            else
            {
                return regisername + " &= 0x" + value + "U;";
            }
        }

        /// <summary>
        /// Gets the register value or text.
        /// </summary>
        /// <param name="regisername">The regisername.</param>
        /// <param name="value">The value.</param>
        /// <param name="codeproperty">The code property.</param>
        /// <returns>Return the register text about or value.</returns>
        protected virtual string GetRegisterValueOrText(string regisername, int value, CodePropertys codeproperty)
        {
            // No bits to set means no statement.
            if (value == 0)
            {
                return string.Empty;
            }

            long max = this.GetRegisterMaxValue(regisername);
            string format = this.GetRegisterFormatString(regisername);
            // Example: mask 9 gives "|= 0x09U;". The width of two or four hex digits follows the
            // register size.
            return this.GetRegisterValueOrTextCore(regisername, value.ToString(format, CultureService.Service.InvariantCulture), codeproperty.Project);
        }


        /// <summary>
        /// Gets the register value or text.
        /// </summary>
        /// <param name="regisername">The regisername.</param>
        /// <param name="project">The project.</param>
        /// <param name="value">The value.</param>
        /// <returns>Return the regsiter or value text.</returns>
        protected virtual string GetRegisterValueOrTextCore(string regisername, string value, IProject project)
        {
            RegisterInformation regInfo = RegisterService.GetRegisterInformation(regisername, project);
            if (regInfo != null)
            {
                return regInfo.Symbol + " |= 0x" + value + "U;";
            }
            else
            {
                return regisername + " |= 0x" + value + "U;";
            }
        }

        /// <summary>
        /// Gets the register format string.
        /// </summary>
        /// <param name="regname">The regname.</param>
        /// <returns> Return format string.</returns>
        public virtual string GetRegisterFormatString(string regname)
        {
            // Two hex digits for 8-bit registers and four for 16-bit ones, so inverted masks keep
            // leading F digits.
            string format = "X2";
            if (this.PinSetProviders.IsRegister16Bit(regname))
            {
                format = "X4";
            }

            return format;
        }

        /// <summary>
        /// Gets the register max value.
        /// </summary>
        /// <param name="regname">The regname.</param>
        /// <returns>
        /// Return max value.
        /// </returns>
        public virtual long GetRegisterMaxValue(string regname)
        {
            // All-ones value for the register width; the AND mask is derived by subtracting from
            // it.
            int max = 0xFF;
            if (this.PinSetProviders.IsRegister16Bit(regname))
            {
                max = 0xFFFF;
            }

            return max;
        }

        #endregion

        #region Comment

        /// <summary>
        /// Gets the header comment.
        /// </summary>
        /// <param name="pinsetnames">The pinset names.</param>
        /// <param name="codeproperty">The code property.</param>
        /// <returns>Return the header comment.</returns>
        private string GetHeaderComment(string[] pinsetnames, CodePropertys codeproperty)
        {
            string result = "/* Set ";
            // A NumbersComment text replaces the pin list, except in the per-pin mode, where each
            // header names its own pin.
            if (codeproperty.ContainsKey(Propertys.NumbersComment) && codeproperty.SequentMode != SequentMode.ChannelWithNoCombine)
            {
                result += codeproperty.GetProperty(Propertys.NumbersComment);
            }
            else if (pinsetnames.Length != 0)
            {
                foreach (string pinname in pinsetnames)
                {
                    result += pinname + ", ";
                }

                // delete the lastest ',' and ' '
                result = result.Substring(0, result.Length - 2);
            }

            return result + " pin */";
        }

        /// <summary>
        /// Gets the line comment.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="bits">The bit value.</param>
        /// <returns>Return the line comment.</returns>
        protected virtual string GetLineComment(RegisterName name, BitValueCollection bits)
        {
            string comment = "/* set ";
            Dictionary<string, BitValueCollection> infolist = new Dictionary<string, BitValueCollection>();
            infolist.Add(name.Symbol, bits);
            comment = comment + this.GetCombinePinComments(infolist);
            return comment + " */";
        }

        /// <summary>
        /// Gets the combine pin comments.
        /// </summary>
        /// <param name="infos">The infos.</param>
        /// <returns>Return combine pin comments.</returns>
        private string GetCombinePinComments(IDictionary<string, BitValueCollection> infos)
        {
            string result = string.Empty;
            foreach (string registerkey in infos.Keys)
            {
                BitValueCollection bitvalues = infos[registerkey];
                ICollection<BitValue> pinset_flagbitvalue_0 = bitvalues.GetBitValues(RegisterBitValue.Value0);
                string commenttext = string.Empty;
                if (pinset_flagbitvalue_0.Count > 0)
                {
                    List<int> channellist = new List<int>();
                    foreach (BitValue value in pinset_flagbitvalue_0)
                    {
                        channellist.Add(value.BitNumber);
                    }

                    // Bit numbers are sorted ascending before they are formatted.
                    channellist.Sort();
                    commenttext = commenttext + "bit" + this.PinSetProviders.GetNumString("bit", channellist) + " to 0";
                }

             
                ICollection<BitValue> pinset_flagbitvalue_1 = bitvalues.GetBitValues(RegisterBitValue.Value1);
                if (pinset_flagbitvalue_1.Count > 0)
                {
                    // When both clear and set bits exist, the two parts are joined by " and ".
                    if (!string.IsNullOrEmpty(commenttext))
                    {
                        commenttext += " and ";
                    }

                    List<int> channellist = new List<int>();
                    foreach (BitValue value in pinset_flagbitvalue_1)
                    {
                        channellist.Add(value.BitNumber);
                    }

                    channellist.Sort();
                    commenttext = commenttext + "bit" + this.PinSetProviders.GetNumString("bit", channellist) + " to 1";
                }

                result += commenttext;
            }

            return result;
        }
        #endregion
    }
}
