/*
 * Holds one register as an ordered list of bit and bit-group units read from XML, and answers
 * questions about the whole register by asking each unit in turn. ReadRegisterInformation builds
 * the instance element by element. When the closing tag arrives it runs CheckDoubleDefineBits and
 * then CheckDoubleDefineDetailDescription. Most collection properties are computed on first access
 * from unitinfos and cached in a field, so later changes to the units do not show up in them. A
 * set of static parsers turns the text forms used in the XML into bit numbers, bit values, channel
 * lists and expanded names: "2-0", "1AH", "0110B", "bit[3-0]=0AH" and "P[0-2]".
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Xml;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{    
    /// <summary>
    /// Define register inforemation.
    /// </summary>
    public class RegisterInformation:RegisterOperationUnit,ICloneable
    {
        #region Private data member.
        /// <summary>
        /// Units in the order they were added, which for XML input is document order; lookups such
        /// as GetDetailDescription return the first match in this order.
        /// </summary>
        List<RegisterOperationUnit> unitinfos=new List<RegisterOperationUnit>();
        /// <summary>
        /// Set by the OperationBitNumbers getter when a bit number turns up in more than one unit;
        /// CheckDoubleDefineBits does its work only when this is true.
        /// </summary>
        bool needcheckdoubledefine=false;
        
        /// <summary>
        /// Owning register when this one is part of a group; null means GroupRegisterInformation
        /// falls back to this instance.
        /// </summary>
        RegisterInformation reginfo;
        /// <summary>
        /// -2 means not yet computed; any value of zero or more is a cached result of ResetValue.
        /// </summary>
        int resetvalue=-2;
        /// <summary>
        /// -2 means not yet computed; FixValue caches its result here once it is zero or more.
        /// </summary>
        int fixvalue=-2;

        /// <summary>
        /// Lazy cache of the distinct bit numbers used by all units; CheckDoubleDefineBits sets it
        /// back to null.
        /// </summary>
        List<int> operationbitnumbers;
        /// <summary>
        /// Maps each bit number claimed by two or more units to those units; it stays null when no
        /// such bit exists.
        /// </summary>
        Dictionary<int,ICollection<RegisterOperationUnit>> doubledefinebits;
        /// <summary>
        /// Lazy cache of 0 up to the register width minus one, filled by AllBitNumbers.
        /// </summary>
        List<int> allbitnumbers;

        /// <summary>
        /// Lazy caches that concatenate the INTP names and symbols of every unit in unit order;
        /// INTPToSymbolDictionary pairs them up by index.
        /// </summary>
        List<string> allsupportintps;
        List<string> allsupportsymbols;
        /// <summary>
        /// Lazy cache of single bits, with group members flattened in, filled by
        /// OperationBitInformations.
        /// </summary>
        List<RegisterBitInformation> allbitinfos;
        /// <summary>
        /// Lazy cache of every unit's detail descriptions, filled by SupportDetailDescriptions.
        /// </summary>
        List<DetailDescription> supportdetaildescriptions;

        /// <summary>
        /// Lazy cache built by INTPToSymbolDictionary.
        /// </summary>
        Dictionary<string, string> intpsymbos;
        #endregion

        public RegisterInformation()
        {
            // Passes the new instance to the inherited Initialize before any unit is added.
            Initialize(this);            
        }        

        #region Implement interfaces
        /// <summary>
        /// Makes a deep copy of units, bit infos and descriptions. Each cloned bit or group, and
        /// every bit inside a cloned group, is re-pointed at the copy through RegisterInformation.
        /// Units of any other type, and the group register in reginfo, are shared with the source
        /// rather than copied.
        /// </summary>
        public object Clone()
        {
            RegisterInformation regin = new RegisterInformation();

            // Hands the new instance to the inherited Clone overload before the fields of this
            // class are copied.
            Clone(regin);
            
            // Copying the cached reset and fix values means the copy does not re-parse them from
            // its properties.
            regin.needcheckdoubledefine = this.needcheckdoubledefine;
            regin.resetvalue = this.resetvalue;
            regin.fixvalue = this.fixvalue;
                        
            // The copy refers to the same owning group register as the source.
            regin.reginfo = this.reginfo;

            #region Number,ddd

            // Null caches stay null in the copy, so it rebuilds them lazily on first access;
            // non-null ones are copied element by element.
            if (this.operationbitnumbers != null)
            {
                regin.operationbitnumbers = new List<int>();
                for (int i = 0; i < operationbitnumbers.Count; i++)
                {
                    regin.operationbitnumbers.Add(operationbitnumbers[i]);
                }
            }

            if (this.allbitnumbers != null)
            {
                regin.allbitnumbers = new List<int>();
                for (int i = 0; i < allbitnumbers.Count; i++)
                {
                    regin.allbitnumbers.Add(allbitnumbers[i]);
                }
            }

            #endregion
            
            #region Interger detail description ,itnpsymbols ,

            if (this.allsupportintps != null)
            {
                regin.allsupportintps = new List<string>();
                for (int i = 0; i < allsupportintps.Count; i++)
                {
                    regin.allsupportintps.Add(allsupportintps[i]);
                }
            }

            if (this.allsupportsymbols != null)
            {
                regin.allsupportsymbols = new List<string>();
                for (int i = 0; i < allsupportsymbols.Count; i++)
                {
                    regin.allsupportsymbols.Add(allsupportsymbols[i]);
                }
            }

            // Cloned bit infos are bound to the copy so that a lookup back to their register
            // reaches the copy and not the source.
            if (this.allbitinfos!=null)
            {
                regin.allbitinfos = new List<RegisterBitInformation>();
                for (int i=0;i<this.allbitinfos.Count;i++)
                {
                    RegisterBitInformation bitinfo = this.allbitinfos[i].Clone() as RegisterBitInformation;
                    // The result of Clone is used through an "as" cast, so this line depends on
                    // RegisterBitInformation.Clone returning that type.
                    bitinfo.RegisterInformation = regin;
                    regin.allbitinfos.Add(bitinfo);
                }
            }


            if(this.supportdetaildescriptions!=null)
            {
                regin.supportdetaildescriptions = new List<DetailDescription>();
                for (int i = 0; i < this.supportdetaildescriptions.Count; i++)
                {
                    regin.supportdetaildescriptions.Add((DetailDescription)this.supportdetaildescriptions[i].Clone());
                }
            }

            if (this.intpsymbos != null)
            {
                regin.intpsymbos = new Dictionary<string, string>();
                foreach (string key in intpsymbos.Keys)
                {
                    regin.intpsymbos.Add(key, this.intpsymbos[key]);
                }
            }

            #endregion

            #region Infomrations

            // Starts a fresh list; the copy must not share its unit list with the source, because
            // Filter removes entries from it.
            regin.unitinfos = new List<RegisterOperationUnit>();
            foreach (RegisterOperationUnit unit in this.unitinfos)
            {
                // A group is cloned, and then each bit inside the cloned group is re-pointed,
                // because the group clone alone would leave its members bound to the source
                // register.
                RegisterBitGroupInformation t = unit as RegisterBitGroupInformation;
                if (t != null)
                {
                    RegisterOperationUnit tt = (RegisterOperationUnit)t.Clone();
                    tt.RegisterInformation = regin;
                    RegisterBitGroupInformation ttt = tt as RegisterBitGroupInformation;
                    foreach (string ky in ttt.AllRegisterBitInformations.Keys)
                    {
                        ttt.AllRegisterBitInformations[ky].RegisterInformation = regin;
                    }
                    regin.unitinfos.Add(tt);
                }
                else
                {
                    RegisterBitInformation b = unit as RegisterBitInformation;

                    if (b != null)
                    {
                        RegisterOperationUnit bb = (RegisterOperationUnit)b.Clone();
                        bb.RegisterInformation = regin;
                        regin.unitinfos.Add(bb);
                    }
                    else
                    {
                        // A unit that is neither a bit nor a group is added by reference, not
                        // cloned.
                        regin.unitinfos.Add(unit);
                    }
                }
            }

            #endregion

            #region Double define bits
            // The double-define map is rebuilt with its own clones, so its entries are separate
            // objects from the ones placed into the copy's unitinfos above.
            if (this.doubledefinebits != null)
            {
                regin.doubledefinebits = new Dictionary<int, ICollection<RegisterOperationUnit>>();
                foreach (int key in doubledefinebits.Keys)
                {
                    // Each key gets a new List so that the copy's collections are independent of
                    // the source's.
                    ICollection<RegisterOperationUnit> values = new List<RegisterOperationUnit>();

                    foreach (RegisterOperationUnit unit in doubledefinebits[key])
                    {
                        RegisterBitGroupInformation t = unit as RegisterBitGroupInformation;
                        if (t != null)
                        {
                            RegisterOperationUnit tt = (RegisterOperationUnit)t.Clone();
                            tt.RegisterInformation = regin;
                            RegisterBitGroupInformation ttt = tt as RegisterBitGroupInformation;
                            foreach (string ky in ttt.AllRegisterBitInformations.Keys)
                            {
                                ttt.AllRegisterBitInformations[ky].RegisterInformation = regin;
                            }

                            values.Add(tt);
                        }
                        else
                        {
                            RegisterBitInformation b = unit as RegisterBitInformation;
                            if (b != null)
                            {
                                
                                RegisterOperationUnit bb = (RegisterOperationUnit)b.Clone();
                                bb.RegisterInformation = regin;
                                values.Add(bb);
                            }
                            else
                            {
                                values.Add(unit);
                            }
                        }                        
                    }

                    regin.doubledefinebits.Add(key, values);
                }
            }
            #endregion

            return regin;
        }
        #endregion
        #region Public methods
        /// <summary>
        /// Null units are skipped. Adding a unit does not clear any cached collection, so units
        /// should be added before those properties are first read.
        /// </summary>
        public void AddRegisterOperationUnit(RegisterOperationUnit unit)
        {
            if(unit!=null)
            {
                unitinfos.Add(unit);
            }
        }

        /// <summary>
        /// Finds bits claimed by more than one unit. Reading OperationBitNumbers first is what sets
        /// needcheckdoubledefine, so that read has to come before the flag test. Example: unit A on
        /// bits {0,1} and unit B on {1,2} give temp {0:[A],1:[A,B],2:[B]} and single-use list
        /// [0,2]. Since 2 is not 3, bits 0 and 2 are removed, leaving {1:[A,B]}.
        /// </summary>
        internal void CheckDoubleDefineBits()
        {
            // This read also sets needcheckdoubledefine when a duplicate exists, which the next
            // line relies on.
            ICollection<int> tnumbers = this.OperationBitNumbers;

            if (needcheckdoubledefine && tnumbers.Count>0)
            {
                Dictionary<int, ICollection<RegisterOperationUnit>> temp = new Dictionary<int, ICollection<RegisterOperationUnit>>();
                List<int> doublebitnumbers = new List<int>();

                // Each bit number maps to every unit that uses it, in unit order.
                foreach (RegisterOperationUnit unit in this.unitinfos)
                {
                    foreach (int i in unit.OperationBitNumbers)
                    {
                        if (!temp.ContainsKey(i))
                        {
                            temp.Add(i, new List<RegisterOperationUnit>());
                        }

                        // Despite its name, this list ends up holding the bits used by exactly one
                        // unit. A bit is added on first sight and removed as soon as a second unit
                        // claims it. A third claim adds it and removes it again.
                        if(!doublebitnumbers.Contains(i))
                           doublebitnumbers.Add(i);

                        temp[i].Add(unit);
                        if (temp[i].Count > 1)
                        {
                            doublebitnumbers.Remove(i);
                        }
                    }
                }

                // If every bit is used once, the two counts match and doubledefinebits stays null;
                // otherwise the single-use bits are taken out and only the shared ones remain.
                if (doublebitnumbers.Count != temp.Count)
                {
                    foreach (int temi in doublebitnumbers)
                    {
                        temp.Remove(temi);
                    }

                    this.doubledefinebits = temp;
                }
            }

            // Clears the cache so the next OperationBitNumbers read recomputes it from the current
            // units.
            operationbitnumbers = null;
        }

        /// <summary>
        /// Passes the check to each unit in order; this method keeps no state of its own.
        /// </summary>
        internal override void CheckDoubleDefineDetailDescription()
        {
            foreach (RegisterOperationUnit unit in unitinfos)
            {
                unit.CheckDoubleDefineDetailDescription();
            }
        }


        #endregion

        #region Public property

        /// <summary>
        /// Reads the "bitlength" property, default "bit8", with a case-insensitive parse; text that
        /// does not parse gives Bit8.
        /// </summary>
        public RegisterBitLength RegisterBitLength
        {
            get
            {
                string bitlengthstr= this.AllProperty.GetProperty("bitlength", "bit8");

                RegisterBitLength bitlength;

                if (!Enum.TryParse<RegisterBitLength>(bitlengthstr, true, out bitlength))
                {
                    bitlength = RegisterBitLength.Bit8;
                }

                return bitlength;
            }
        }

        /// <summary>
        /// Reset value.
        /// </summary>
        public int ResetValue
        {
            // Parsed once and cached. Text ending in "H" is read as hex, so "FFH" gives 255.
            // Anything else is read as decimal. A failed parse gives 0, which is also cached.
            get
            {
                // A negative parsed value is never cached, so it is parsed again on every read.
                if (resetvalue < 0)
                {
                    string resetstr = this.AllProperty.GetProperty("resetvalue", "0");
                    // The suffix test is case-sensitive, so "ffh" goes to the decimal branch and
                    // fails.
                    if (resetstr.EndsWith("H"))
                    {
                        int.TryParse(resetstr.Substring(0, resetstr.Length - 1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out resetvalue);
                    }
                    else
                    {
                        int.TryParse(resetstr, out resetvalue);
                    }
                }

                return resetvalue;
            }
        }

        /// <summary>
        /// Fix the reset value for initialization. If reset value not include initialization omit bits(FF),
        /// fix it.
        /// </summary>
        public int FixValue
        {
            // Returns the reset value with the bits of all operation units cleared. Example: reset
            // 0xFF with unit bits {0,1,2} gives 255 - 1 - 2 - 4 = 248.
            get
            {
                if (fixvalue >= 0)
                {
                    return fixvalue;
                }

                // Set to 0 before the work so that a reset value of 0 or less returns 0. Since 0
                // is not negative, that result is cached as well.
                fixvalue = 0;
                // Reading ResetValue first also fills the resetvalue field, which the bit test
                // below reads directly.
                int tvalue = this.ResetValue;

                if (tvalue > 0)
                {
                    ICollection<int> tnumbers = this.OperationBitNumbers;

                    foreach (int i in tnumbers)
                    {
                        // Subtraction is valid here because each bit number occurs only once in
                        // OperationBitNumbers, so no bit is taken away twice.
                        if ((resetvalue >> i) % 2 == 1)
                        {
                            tvalue = tvalue - (int)Math.Pow(2, i);
                        }
                    }

                    fixvalue = tvalue;
                }
                return fixvalue;
            }
        }

        public int Address
        {
            get
            {
                // Only decimal text parses; a hex form such as "10H" or a missing value yields 0.
                string addrstr= this.AllProperty.GetProperty("address", "0");
                int addr = 0;
                int.TryParse(addrstr, out addr);
                return addr;
            }
        }

        /// <summary>
        /// An explicit "displayname" property always wins. Without one, a "symbol" containing
        /// "-&gt;" supplies the trimmed text after the first arrow. Otherwise Name is used.
        /// </summary>
        public override string DisplayName
        {
            get
            {
                string dname = this.Name;

                if (!this.AllProperty.ContainsKey("displayname")
                    && this.AllProperty.ContainsKey("symbol"))
                {
                    //EHD4_EHD40->EHD40
                    string symboln = this.AllProperty.GetProperty("symbol");

                    // The text is cut at the first "->", so for "A->B->C" the display name is
                    // "B->C".
                    int index = symboln.IndexOf("->");

                    if (index >= 0)
                    {
                        dname = symboln.Substring(index + 2).Trim();
                    }
                }

                return this.AllProperty.GetProperty("displayname", dname);
            }
        }

        public RegisterAccess RegisterAccess
        {
            get
            {
                string accessstr = this.AllProperty.GetProperty("bitlength", "bit8");

                RegisterAccess access = RegisterAccess.ReadAndWrite;

                Enum.TryParse<RegisterAccess>(accessstr, out access);

                return access;
            }
        }
        #endregion

        #region Support functions
        /// <summary>
        /// Two registers are equal when their Name strings match. Any other kind of object is
        /// compared by the base implementation.
        /// </summary>
        public override bool Equals(object obj)
        {
            RegisterInformation other = obj as RegisterInformation;
            if (other != null)
            {
                return other.Name == this.Name;
            }
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            return base.GetHashCode();
        }

        /// <summary>
        /// Never returns null: a register outside any group reports itself as its own group.
        /// </summary>
        public RegisterInformation GroupRegisterInformation
        {
            get
            {
                if (reginfo == null)
                {
                    return this;
                }
                else
                {
                    return reginfo;
                }
            }
            internal set
            {
                reginfo = value;
            }
        }

        /// <summary>
        /// True only when the owning register is a RegistersInformation; a null owner gives false.
        /// </summary>
        public bool IsGroupRegister
        {
            get
            {
                return reginfo is RegistersInformation;
            }
        }

        /// <summary>
        /// Replaces the text in this register's properties, then in each unit, then in each
        /// supported detail description. Reading SupportDetailDescriptions here fills its cache if
        /// it was still empty.
        /// </summary>
        public override void ReplaceChannel(string source, string des)
        {
            RegisterInformation.ReplaceChannel(AllProperty, source, des);

            
            foreach (RegisterOperationUnit unit in this.OperationUnits)
            {
                unit.ReplaceChannel(source, des);
            }

            foreach (DetailDescription description in this.SupportDetailDescriptions)
            {
                ReplaceChannel(description.AllProperty, source, des);
            }
        }

        /// <summary>
        /// Applies only when the filter's register name matches Name, ignoring case. It first drops
        /// whole units that touch a closed bit number. It then removes, from units touching a bit
        /// in CloseBitValues, the detail descriptions matching the closed values on that unit's
        /// bits.
        /// </summary>
        public virtual void Filter(RegisterFilter filter)
        {
            if (this.Name.Equals(filter.RegisterName, StringComparison.OrdinalIgnoreCase))
            {
                foreach (int closenumber in filter.CloseBitNumbers)
                {
                    // Iterates a snapshot from ToArray so that units can be removed from unitinfos
                    // during the loop.
                    foreach (RegisterOperationUnit unit in unitinfos.ToArray())
                    {
                        if (unit.ContianBitNumber(closenumber))
                        {
                            unitinfos.Remove(unit);
                        }
                    }
                }

                foreach (int intnumber in filter.CloseBitValues.Keys)
                {
                    foreach (RegisterOperationUnit unit in unitinfos.ToArray())
                    {
                        if (unit.ContianBitNumber(intnumber))
                        {
                            RegisterBitValueCollection removebitvalues = new RegisterBitValueCollection();

                            // Copies only the closed values that fall on this unit's own bit
                            // numbers, so descriptions are matched against the unit's bits.
                            filter.CloseBitValues.CopyTo(removebitvalues,unit.OperationBitNumbers);

                            unit.RemoveDetailDescription(removebitvalues);
                        }
                    }
                }
                
            }
        }        
        
        /// <summary>
        /// Runs a plain string Replace on every property value.
        /// </summary>
        public static void ReplaceChannel(PropertyDictionary propertys, string source, string des)
        {
            // The keys are snapshotted into a list so that values are reassigned without
            // enumerating Keys at the same time.
            List<string> keys = new List<string>(propertys.Keys.Cast<string>());
            for (int i = 0; i < propertys.Count; i++)
            {
                string key = keys[i];
                propertys[key] = propertys[key].Replace(source, des);
            }
        }
        #endregion

        #region Xml file operation
        /// <summary>
        /// Reads one register element with the reader placed on its start tag. Child "bit" and
        /// "bitgroup" elements become units in document order. The double-define checks run only
        /// when an end tag named endstr is reached, matched case-insensitively. Returns null for a
        /// null reader.
        /// </summary>
        public static RegisterInformation ReadRegisterInformation(XmlTextReader xmlReader,string endstr)
        {
            RegisterInformation reginfo = null;
            if (xmlReader != null)
            {
                // Captured before the properties are read. An empty element has no end tag, so it
                // returns early, before the double-define checks.
                bool IsEmpty = xmlReader.IsEmptyElement;
                reginfo = new RegisterInformation();
                reginfo.AllProperty = PropertyDictionary.ReadProperty(xmlReader);
                if (IsEmpty)
                {
                    return reginfo;
                }
                // If the input ends before the matching end tag, the loop stops and the register
                // is returned without the double-define checks.
                while (xmlReader.Read())
                {
                    switch (xmlReader.NodeType)
                    {
                        case XmlNodeType.Element:
                            {
                                // Element names are lower-cased with the invariant culture, so
                                // "Bit" and "BITGROUP" are matched too.
                                string enname = xmlReader.LocalName.ToLower(CultureService.Service.InvariantCulture);
                                switch (enname)
                                {
                                    // The group reader receives this register so its units are
                                    // bound to it from the start.
                                    case "bitgroup":
                                        {
                                            //Read bit group information.
                                            RegisterBitGroupInformation bitrange = RegisterBitGroupInformation.ReadRegisterBitGroupInformation(xmlReader,reginfo);

                                            if (bitrange != null)
                                            {
                                                reginfo.AddRegisterOperationUnit(bitrange);
                                            }
                                            break;
                                        }
                                    case "bit":
                                        {
                                            //Read single bit information.                                            
                                            RegisterBitInformation bitinfo = RegisterInformation.ReadRegisterBitInformation(xmlReader,reginfo);

                                            if (bitinfo != null)
                                            {
                                                reginfo.AddRegisterOperationUnit(bitinfo);
                                            }
                                            break;
                                        }
                                    default:
                                        break;
                                }
                            }
                            break;
                        case XmlNodeType.EndElement:
                            {
                                // Only the named end tag finishes the register. End tags of nested
                                // elements fall through to the next Read.
                                if (xmlReader.LocalName.Equals(endstr, StringComparison.OrdinalIgnoreCase))
                                {
                                    // Order matters: the bit check reads OperationBitNumbers,
                                    // which sets the flag that CheckDoubleDefineBits tests, before
                                    // the per-unit description checks run.
                                    reginfo.CheckDoubleDefineBits();

                                    reginfo.CheckDoubleDefineDetailDescription();

                                    return reginfo;
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            return reginfo;
        }

        /// <summary>
        /// Uses "register" as the closing tag name.
        /// </summary>
        public static RegisterInformation ReadRegisterInformation(XmlTextReader xmlReader)
        {
            return RegisterInformation.ReadRegisterInformation(xmlReader, "register");
        }

        /// <summary>
        /// Reads only the attributes of a detaildescription element into a description owned by the
        /// given unit; the element's children are not read here.
        /// </summary>
        internal static DetailDescription ReadDetailDescriptionInformation(XmlTextReader xmlReader,RegisterOperationUnit unit)
        {
            DetailDescription description = null;

            if (xmlReader != null)
            {
                description = new DetailDescription(unit);
                description.AllProperty = PropertyDictionary.ReadProperty(xmlReader);
            }

            return description;
        }

        /// <summary>
        /// Reads a "bit" element into a single-bit unit bound to reginfo, then collects its
        /// detaildescription children until the "bit" end tag.
        /// </summary>
        internal static RegisterBitInformation ReadRegisterBitInformation(XmlTextReader xmlReader,RegisterInformation reginfo)
        {
            RegisterBitInformation unit = null;
            if (xmlReader != null)
            {
                unit = new RegisterBitInformation(reginfo);
                // The properties are read before the empty-element test below.
                unit.AllProperty = PropertyDictionary.ReadProperty(xmlReader);
                // A self-closing bit has no end tag and no detail descriptions.
                if (xmlReader.IsEmptyElement)
                {
                    return unit;
                }

                // Reaching the end of input returns the unit built so far.
                while (xmlReader.Read())
                {
                    switch (xmlReader.NodeType)
                    {
                        case XmlNodeType.EndElement:
                            {
                                // The first end tag named "bit" ends the unit, ignoring case.
                                if (xmlReader.LocalName.Equals("bit",StringComparison.OrdinalIgnoreCase))
                                {
                                    return unit;
                                }
                            }
                            break;

                        case XmlNodeType.Element:
                            {
                                string elementname = xmlReader.LocalName.ToLower(CultureService.Service.InvariantCulture);
                                switch (elementname)
                                {
                                    case "detaildescription":
                                        {
                                            DetailDescription description = ReadDetailDescriptionInformation(xmlReader,unit);
                                            if (description != null)
                                            {
                                                // Each description is stored under its own
                                                // BitValues, which act as its key within the unit.
                                                unit.AddDetailDescription(description.BitValues, description);
                                            }
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }
                            break;
                        default:
                            break;
                    }
                }
            }
            return unit;
        }
        #endregion

        #region Support register bit operation class.

        /// <summary>
        /// Built on first read as the union of all unit bit numbers, in first-seen order. A repeat
        /// sets needcheckdoubledefine instead of being added again. Example: units on {0,1} and
        /// {1,2} give [0,1,2] and set the flag.
        /// </summary>
        public override ICollection<int> OperationBitNumbers
        {
            get
            {
                // Units whose OperationBitNumbers is null are skipped.
                if (operationbitnumbers == null)
                {
                    operationbitnumbers = new List<int>();

                    foreach (RegisterOperationUnit unit in unitinfos)
                    {
                        ICollection<int> tnumbers = unit.OperationBitNumbers;
                        if (tnumbers != null)
                        {
                            foreach (int i in tnumbers)
                            {
                                if (!operationbitnumbers.Contains(i))
                                {
                                    operationbitnumbers.Add(i);
                                }
                                else
                                {
                                    this.needcheckdoubledefine = true;
                                }
                            }
                        }
                    }
                }
                return this.operationbitnumbers;
            }
        }

        /// <summary>
        /// True only after CheckDoubleDefineBits has found at least one shared bit.
        /// </summary>
        public bool HasDoubleDefineBits
        {
            get
            {
                return doubledefinebits != null && doubledefinebits.Count > 0;
            }
        }

        /// <summary>
        /// Returns the live map when one exists; otherwise a new empty dictionary, which is not
        /// stored, so adding to it has no effect.
        /// </summary>
        public IDictionary<int, ICollection<RegisterOperationUnit>> DoubleDefineBits
        {
            get
            {
                if (doubledefinebits != null)
                {
                    return this.doubledefinebits;
                }
                return new Dictionary<int, ICollection<RegisterOperationUnit>>();
            }
        }

        /// <summary>
        /// Every bit position from 0 up to one less than the integer value of RegisterBitLength,
        /// cached after the first read.
        /// </summary>
        public ICollection<int> AllBitNumbers
        {
            get
            {
                if (allbitnumbers == null)
                {
                    allbitnumbers = new List<int>();

                    for (int i = 0; i < (int)RegisterBitLength; i++)
                    {
                        allbitnumbers.Add(i);
                    }
                }
                return allbitnumbers;
            }
        }

        /// <summary>
        /// Built on first read by concatenating each unit's list in unit order, duplicates
        /// included; the order lines up with AllSupportSymbols for INTPToSymbolDictionary.
        /// </summary>
        public override ICollection<string> AllSupportINTPs
        {
            get
            {
                if (allsupportintps == null)
                {
                    allsupportintps = new List<string>();
                    foreach (RegisterOperationUnit unit in unitinfos)
                    {
                        this.allsupportintps.AddRange(unit.AllSupportINTPs);
                    }
                }
                return allsupportintps;
            }
        }

        /// <summary>
        /// Concatenated the same way as AllSupportINTPs, so entry i of each list is meant to
        /// describe the same item.
        /// </summary>
        public override ICollection<string> AllSupportSymbols
        {
            get
            {
                if (allsupportsymbols == null)
                {
                    allsupportsymbols = new List<string>(); ;
                    foreach (RegisterOperationUnit unit in unitinfos)
                    {
                        this.allsupportsymbols.AddRange(unit.AllSupportSymbols);
                    }
                }
                return allsupportsymbols;
            }
        }

        /// <summary>
        /// Flattens the units into single bits. A bit is taken as is; any other unit is treated as
        /// a group, and every bit inside it is added. Cached after the first read.
        /// </summary>
        public ICollection<RegisterBitInformation> OperationBitInformations
        {
            get
            {
                if (allbitinfos == null)
                {
                    allbitinfos = new List<RegisterBitInformation>();
                    foreach (RegisterOperationUnit unit in this.OperationUnits)
                    {
                        RegisterBitInformation bitinfo = unit as RegisterBitInformation;
                        
                        if (bitinfo != null)
                        {
                            allbitinfos.Add(bitinfo);
                        }
                        else
                        {
                            RegisterBitGroupInformation bgroupinfo = unit as RegisterBitGroupInformation;
                            foreach (RegisterBitInformation info in bgroupinfo.AllRegisterBitInformations.Values)
                            {
                                allbitinfos.Add(info);
                            }
                        }
                    }
                }

                return allbitinfos;
            }
        }

        /// <summary>
        /// Returns the live list, not a copy, so callers see and share later additions and
        /// removals.
        /// </summary>
        public ICollection<RegisterOperationUnit> OperationUnits
        {
            get
            {
                return this.unitinfos;
            }
        }

        /// <summary>
        /// Asks each unit in order and returns the first non-null description; null when no unit
        /// matches.
        /// </summary>
        public override DetailDescription GetDetailDescription(RegisterBitValueCollection bitvalues)
        {
            foreach (RegisterOperationUnit unit in unitinfos)
            {
                DetailDescription des = unit.GetDetailDescription(bitvalues);
                if (des != null)
                {
                    return des;
                }
            }

            return null;
        }

        /// <summary>
        /// When the source description's register has shared bits, the unit that owns that
        /// description is tried first, compared by reference, so an ambiguous value resolves to the
        /// same unit. If that fails, or there are no shared bits, the plain lookup is used.
        /// </summary>
        public override DetailDescription GetDetailDescription(RegisterBitValueCollection bitvalues, DetailDescription sourcedes)
        {
            if (sourcedes != null && sourcedes.OperationUnit.RegisterInformation.HasDoubleDefineBits)
            {
                foreach (RegisterOperationUnit unit in unitinfos)
                {
                    if (sourcedes == null || (sourcedes.OperationUnit == unit))
                    {
                        DetailDescription des = unit.GetDetailDescription(bitvalues);
                        if (des != null)
                        {
                            return des;
                        }
                    }
                }
            }

            return GetDetailDescription(bitvalues);
        }

        /// <summary>
        /// Merges this register's properties into the target's property set. It then replaces the
        /// target's units with new bit and group units bound to the target, filled through each
        /// unit's CopyTo.
        /// </summary>
        public void CopyTo(RegisterInformation reginfo)
        {
            CollectionOperation.Combine(reginfo.AllProperty, this.AllProperty);

            // The target's old units are discarded, not merged.
            reginfo.unitinfos = new List<RegisterOperationUnit>();
            foreach (RegisterOperationUnit unit in unitinfos)
            {
                RegisterOperationUnit ounit = null;
                // Units that are neither bits nor groups get no counterpart and are dropped from
                // the target.
                if (unit is RegisterBitInformation)
                {
                    ounit = new RegisterBitInformation(reginfo);
                }
                else if (unit is RegisterBitGroupInformation)
                {
                    ounit = new RegisterBitGroupInformation(reginfo);
                }

                if (ounit != null)
                {
                    unit.CopyTo(ounit);
                    reginfo.unitinfos.Add(ounit);
                }
            }
        }

        /// <summary>
        /// Concatenates each unit's descriptions in unit order on first read and caches them.
        /// </summary>
        public override ICollection<DetailDescription> SupportDetailDescriptions
        {
            get
            {
                if (supportdetaildescriptions == null)
                {
                    supportdetaildescriptions = new List<DetailDescription>();
                    foreach (RegisterOperationUnit unit in unitinfos)
                    {
                        var tcol = unit.SupportDetailDescriptions;
                        supportdetaildescriptions.AddRange(tcol);
                    }
                }
                return supportdetaildescriptions;
            }
        }

        /// <summary>
        /// Read chanels. including defined channels:
        /// <para>0</para>
        /// <para>1,2,3</para>
        /// <para>0-3</para>
        /// <para>3-0</para>
        /// <para>0-3,6-8</para>
        /// </summary>
        /// <param name="channelsstr"></param>
        /// <returns></returns>
        public static ICollection<string> ReadChannels(string channelsstr)
        {
            // Expands a comma list into distinct channel strings in input order. Example: "3-0,5"
            // gives "3","2","1","0","5". Tokens that are not ranges are kept as trimmed text
            // without being checked as numbers.
            List<string> channels = new List<string>();

            foreach (string str in StringOperation.Split(channelsstr, ","))
            {
                string tstr = str.Trim();
                string[] tstrs = StringOperation.Split(tstr, "-");
                // A token containing "-" is expanded through ReadContinusBitNumbers, which also
                // accepts hex bounds such as "0AH-0CH". An unparsable range adds nothing.
                if (tstrs.Length > 1)
                {
                    foreach (int i in ReadContinusBitNumbers(tstr))
                    {
                        string t = i.ToString();
                        if (!channels.Contains(t))
                        {
                            channels.Add(t);
                        }
                    }
                }
                else if (tstrs.Length > 0)
                {
                    string t = tstrs[0].Trim();
                    if (!channels.Contains(t))
                    {
                        channels.Add(t);
                    }
                }
            }
            return channels;
        }

        /// <summary>
        /// Read continus names.
        /// </summary>
        /// <param name="bitnumstr"></param>
        /// <returns></returns>
        public static ICollection<string> ReadContinusNames(string bitnumstr)
        {
            // Expands one bracketed range into names. Example: "P[0-2]_X" gives P0_X, P1_X and
            // P2_X, and "Q[2-0]" gives Q2, Q1 and Q0. Text without a usable "[a-b]" gives an empty
            // list.
            List<string> names = new List<string>();
            // The dash must not be the first character, and the "[" is searched backward from the
            // first dash.
            int stringindex = bitnumstr.IndexOf("-");
            if (stringindex > 0)
            {
                int leftminute = bitnumstr.LastIndexOf("[", stringindex);
                if (leftminute >= 0)
                {
                    int rightminute = bitnumstr.IndexOf("]", leftminute);
                    // Requires at least one character between the brackets.
                    if (rightminute > 0 && rightminute > leftminute + 1)
                    {
                        ICollection<int> tnumbers = ReadContinusBitNumbers(bitnumstr.Substring(leftminute + 1, rightminute - leftminute - 1));
                        if (tnumbers.Count > 0)
                        {
                            // Everything before "[" becomes the prefix and everything after "]"
                            // the suffix. Each number is placed between them in range order.
                            string prefix = bitnumstr.Substring(0, leftminute);
                            string suffix = bitnumstr.Substring(rightminute + 1);

                            foreach (int i in tnumbers)
                            {
                                names.Add(prefix + i + suffix);
                            }
                        }
                    }
                }
            }

            return names;
        }

        /// <summary>
        /// Read continus names.
        /// </summary>
        /// <param name="bitnumstr"></param>
        /// <returns></returns>
        public static ICollection<string> ReadNames(string bitnumstr,string gropsplitor)
        {
            // Splits on gropsplitor and expands each part that has "[", "]" and "-" through
            // ReadContinusNames. Example: "A|B[0-1]" gives "A", "B0", "B1".
            List<string> names = new List<string>();
            string[] strs = StringOperation.Split(bitnumstr,gropsplitor);

            foreach (string str in strs)
            {
                string tstr = str.Trim();
                if (tstr.Contains("[") && tstr.Contains("]") && tstr.Contains("-"))
                {
                    CollectionOperation.Combine(names, ReadContinusNames(tstr));
                }
                else
                {
                    // Parts that are not expanded are added in their untrimmed form, so
                    // surrounding spaces are kept.
                    names.Add(str);
                }
            }
            return names;
        }

        /// <summary>
        /// Uses "|" as the group separator.
        /// </summary>
        public static ICollection<string> ReadNames(string bitnumstr)
        {
            return ReadNames(bitnumstr, "|");
        }  

        /// <summary>
        /// True as soon as any unit reports itself INTP-related; a register with no units gives
        /// false.
        /// </summary>
        public override bool IsINTPRelatedUnit
        {
            get
            {
                foreach (RegisterOperationUnit unit in OperationUnits)
                {
                    if (unit.IsINTPRelatedUnit)
                    {
                        return true;
                    }
                }
                return false;
            }
        }

        /// <summary>
        /// Has a value only when some unit is INTP-related and the "INTPRegisterType" property
        /// parses, case-sensitively, to the enum; otherwise null.
        /// </summary>
        public INTPRegisterType? INTPRegisterType
        {
            get
            {
                if (IsINTPRelatedUnit)
                {
                    if (AllProperty.ContainsKey("INTPRegisterType"))
                    {
                        // The global:: prefix picks the enum type, since this property has the
                        // same name. The starting value is replaced by TryParse.
                        INTPRegisterType intptype = global::INTPRegisterType.IF;
                        if (Enum.TryParse<INTPRegisterType>(AllProperty.GetProperty("INTPRegisterType"), out intptype))
                        {
                            return intptype;
                        }
                    }
                }

                return null;
            }
        }

        /// <summary>
        /// Built once and cached. It stays empty unless INTPRegisterType has a value and the INTP
        /// and symbol lists are equal in length and not empty. Entry i of one list is paired with
        /// entry i of the other. A repeated INTP name makes Dictionary.Add throw ArgumentException.
        /// </summary>
        public IDictionary<string, string> INTPToSymbolDictionary
        {
            get
            {
                if (intpsymbos == null)
                {
                    intpsymbos = new Dictionary<string, string>();

                    // The empty dictionary is already stored in intpsymbos before this return, so
                    // the check is not repeated on later reads.
                    if (!INTPRegisterType.HasValue)
                    {
                        return intpsymbos;
                    }

                    if (AllSupportINTPs.Count > 0
                        && AllSupportINTPs.Count == AllSupportSymbols.Count)
                    {
                        for (int i = 0; i < AllSupportINTPs.Count; i++)
                        {
                            intpsymbos.Add(AllSupportINTPs.ElementAt(i), AllSupportSymbols.ElementAt(i));
                        }
                    }
                }
                return intpsymbos;
            }
        }

        /// <summary>
        /// True when no supported description is dynamically defined; a register with no
        /// descriptions also gives true.
        /// </summary>
        public bool NoDynamicDetailDescription
        {
            get
            {
                ICollection<DetailDescription> descriptions = this.SupportDetailDescriptions;

                foreach (DetailDescription description in descriptions)
                {
                    if (description.IsDynamicDefine)
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// True when every supported description is dynamically defined; with no descriptions it is
        /// also true, so both this and NoDynamicDetailDescription can be true at once.
        /// </summary>
        public bool NoStaticDetailDescription
        {
            get
            {
                ICollection<DetailDescription> descriptions = this.SupportDetailDescriptions;

                foreach (DetailDescription description in descriptions)
                {
                    if (!description.IsDynamicDefine)
                    {
                        return false;
                    }
                }

                return true;
            }
        }

        /// <summary>
        /// Uses "|" as the group separator.
        /// </summary>
        public static ICollection<int> ReadBitNumbers(string bitnumstr)
        {
            return ReadBitNumbers(bitnumstr, "|");
        }

        /// <summary>
        /// 将bitnumstr解析成带组的int链表
        /// </summary>
        /// <param name="bitnumstr"></param>
        /// <param name="gropsplitor"></param>
        /// <returns></returns>
        public static ICollection<int> ReadBitNumbers(string bitnumstr,string gropsplitor)
        {
            // Parses each group in turn. Example: "0|2-4|1AH|101B" gives 0; then 2, 3, 4; then 26;
            // then bits 0 and 2 from binary 101.
            List<int> bitnumbers = new List<int>();

            string[] numberstrs = StringOperation.Split(bitnumstr, gropsplitor);

            foreach (string numberstr in numberstrs)
            {
                string tstr = numberstr.Trim();
              
                // The binary suffix is tested first. A binary group yields the positions of its
                // set bits, not its numeric value.
                if (tstr.EndsWith("B"))
                {
                    tstr = tstr.Substring(0, tstr.Length - 1);

                    CollectionOperation.Combine(bitnumbers, ReadBinaryBitNumbers(tstr));
                }
                else if (tstr.EndsWith("H") && !tstr.Contains("-"))
                {
                    // A hex group without a dash is one bit number, e.g. "1AH" adds 26. A group
                    // with a dash goes to the range branch, which understands "H" on both ends.
                    tstr = tstr.Substring(0, tstr.Length - 1);

                    int tvalue = -1;

                    if (int.TryParse(tstr, NumberStyles.HexNumber, CultureInfo.InvariantCulture, out tvalue))
                    {
                        bitnumbers.Add(tvalue);
                    }
                }
                else
                {
                    // Uses the trimmed original token, because tstr may already have lost a suffix
                    // in the tests above.
                    string tstr2 = numberstr.Trim();
                    string[] tstrs = StringOperation.Split(tstr2, "-");
                   
                    if (tstrs.Length > 1)
                    {
                        CollectionOperation.Combine(bitnumbers, ReadContinusBitNumbers(tstr2));
                    }
                    else if (tstrs.Length > 0)
                    {
                        string tstr3 = tstrs[0].Trim();

                        int tvalue2 = -1;

                        if (int.TryParse(tstr3, out tvalue2))
                        {
                            // Only single decimal numbers are checked for duplicates here; the
                            // other branches merge through CollectionOperation.Combine.
                            if (!bitnumbers.Contains(tvalue2))
                            {
                                bitnumbers.Add(tvalue2);
                            }
                        }
                    }
                }
            }            

            return bitnumbers;
        }

        /// <summary>
        /// Expands "start-end" in either direction, with both ends inclusive. "2-4" gives 2,3,4 and
        /// "3-0" gives 3,2,1,0. Only the first two pieces after the split are used, and any text
        /// that cannot be parsed gives an empty list.
        /// </summary>
        public static ICollection<int> ReadContinusBitNumbers(string bitnumstr)
        {
            List<int> bitnumbers = new List<int>();

            string[] strs= StringOperation.Split(bitnumstr,"-");
            if(strs.Length>1)
            {
                string sstr = strs[0].Trim();

                int startvalue=-1;

                // Decimal is tried first. If the start is decimal but the end is not, as in
                // "3-5H", nothing is added.
                if (int.TryParse(sstr, out startvalue))
                {

                    string estr = strs[1].Trim();
                    int endvalue = -1;
                    if (int.TryParse(estr, out endvalue))
                    {
                        if (startvalue > endvalue)
                        {
                            for (int i = startvalue; i >= endvalue; i--)
                            {
                                if (!bitnumbers.Contains(i))
                                {
                                    bitnumbers.Add(i);
                                }
                            }
                        }
                        else
                        {
                            for (int i = startvalue; i <= endvalue; i++)
                            {
                                if (!bitnumbers.Contains(i))
                                {
                                    bitnumbers.Add(i);
                                }
                            }
                        }
                    }
                }
                else if (sstr.EndsWith("H") && int.TryParse(sstr.Substring(0,sstr.Length-1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out startvalue))
                {

                    // Hex applies only when both ends carry the "H" suffix, e.g. "0AH-0CH" gives
                    // 10,11,12.
                    string estr = strs[1].Trim();
                    int endvalue = -1;
                    if (estr.EndsWith("H") && int.TryParse(estr.Substring(0, estr.Length-1), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out endvalue))
                    {
                        if (startvalue > endvalue)
                        {
                            for (int i = startvalue; i >= endvalue; i--)
                            {
                                if (!bitnumbers.Contains(i))
                                {
                                    bitnumbers.Add(i);
                                }
                            }
                        }
                        else
                        {
                            for (int i = startvalue; i <= endvalue; i++)
                            {
                                if (!bitnumbers.Contains(i))
                                {
                                    bitnumbers.Add(i);
                                }
                            }
                        }
                    }
                }
            }
            
            return bitnumbers;
        }

        /// <summary>
        /// Turns a binary string into the positions of its 1 bits, counted from the right. Example:
        /// "0110" is 6, which gives bits 1 and 2.
        /// </summary>
        public static ICollection<int> ReadBinaryBitNumbers(string bitnumstr)
        {
            List<int> bitnumbers = new List<int>();

            // Convert.ToInt32 with base 2 throws FormatException on any character other than 0 or
            // 1.
            int number = Convert.ToInt32(bitnumstr, 2);

            // A value of zero, such as "000", gives an empty list.
            if(number>0)
            {
                bitnumbers.AddRange(ReadBitNumbers(number, bitnumstr.Length));
            }

            return bitnumbers;
        }

        /// <summary>
        /// Turns hex text into set-bit positions, with each hex digit counting as four bits.
        /// Example: "1A" is 26 over 8 bits, which gives bits 1, 3 and 4. Text that does not parse
        /// gives an empty list.
        /// </summary>
        public static ICollection<int> ReadHexBitNumbers(string bitnumstr)
        {
            List<int> bitnumbers = new List<int>();
            int number = -1;
            if(int.TryParse(bitnumstr,NumberStyles.HexNumber,CultureInfo.InvariantCulture,out number))
            {
                return ReadBitNumbers(number, bitnumstr.Length * 4);
            }
            return bitnumbers;
        }

        /// <summary>
        /// Read bit numbers,through the length read from right to left.
        /// </summary>
        /// <param name="number"></param>
        /// <param name="length"></param>
        /// <returns></returns>
        public static ICollection<int> ReadBitNumbers(int number,int length)
        {
            // Checks positions 0 to length-1 only, so higher set bits are ignored. Example: number
            // 13 with length 3 gives bits 0 and 2, and bit 3 is dropped.
            List<int> bitnumbers = new List<int>();

            for (int i = 0; i < length; i++)
            {
                if ((number>>i) % 2 == 1)
                {
                    bitnumbers.Add(i);
                }
            }

            return bitnumbers;
        }

        /// <summary>
        /// Read bit value through number and bit numbers.
        /// </summary>
        /// <param name="bitvalue"></param>
        /// <param name="bitnums"></param>
        /// <returns></returns>
        public static RegisterBitValueCollection ReadBitValues(int bitvalue, ICollection<int> bitnums)
        {
            // Gives every listed bit a value taken from bitvalue at that position. Example:
            // bitvalue 5 with bits {0,1,2} gives 0=1, 1=0, 2=1.
            RegisterBitValueCollection values = new RegisterBitValueCollection();
            for (int i = 0; i < bitnums.Count; i++)
            {
                if ((bitvalue>>bitnums.ElementAt(i)) % 2 == 1)
                {
                    values.Add(bitnums.ElementAt(i), RegisterBitValue.Value1);
                }
                else
                {
                    values.Add(bitnums.ElementAt(i), RegisterBitValue.Value0);
                }
            }

            return values;
        }

        /// <summary>
        /// Read bit values.
        /// <para>0=1|2=0|3=1</para>
        /// <para>0B,10H</para>
        /// <para>bit[2-0]=011B|bit[7-3]=10H</para>
        /// <para>0B,10H</para>
        /// </summary>
        /// <param name="bitvaluestr"></param>
        /// <returns></returns>
        public static RegisterBitValueCollection ReadBitValues(string bitvaluestr,string groupsplitor)
        {
            // Splits on groupsplitor and merges the pieces. Example: "bit0=1|bit[3-1]=101B" gives
            // 0=1, 3=1, 2=0, 1=1.
            RegisterBitValueCollection values = new RegisterBitValueCollection();

            string[] valuestrs = StringOperation.Split(bitvaluestr, groupsplitor);
            foreach (string str in valuestrs)
            {
                string t=str.Trim();
                // The suffix test is case-sensitive and looks at the whole trimmed part, so it
                // matches when the value after "=" ends in B or H.
                if (t.EndsWith("B") || t.EndsWith("H"))
                {
                    RegisterBitValueCollection tvalues = ReadContinusBitValues(t);
                    values.Add(tvalues);
                }
                else
                {
                    RegisterBitValueCollection tvalues = ReadOneBitValue(str);
                    values.Add(tvalues);
                }
            }
            return values;
        }

        public static RegisterBitValueCollection ReadBitValues(string bitvaluestr)
        {
            return ReadBitValues(bitvaluestr, "|");
        }

        /// <summary>
        /// Parses a single "bitN=V" entry, where the "bit" prefix is matched ignoring case.
        /// Example: "Bit3 = 1" gives bit 3 set to Value1.
        /// </summary>
        public static RegisterBitValueCollection ReadOneBitValue(string bitnums)
        {
            RegisterBitValueCollection bitvalues = new RegisterBitValueCollection();

            // Anything without exactly one "=" gives an empty collection.
            string[] bitandvalue = StringOperation.Split(bitnums, "=");
            if (bitandvalue.Length == 2)
            {
                string bitstr = bitandvalue[0].Trim();
                if (bitstr.StartsWith("bit", StringComparison.OrdinalIgnoreCase))
                {
                    bitstr = bitstr.Substring(3);

                    int bitnumber = -1;

                    if (int.TryParse(bitstr, out bitnumber))
                    {
                        string bitvaluestr = bitandvalue[1].Trim();

                        int bitvalue = -1;

                        // Only the values 0 and 1 produce an entry; "bit3=2" or a non-number
                        // leaves the collection empty.
                        if (int.TryParse(bitvaluestr, out bitvalue))
                        {
                            if (bitvalue == 0)
                            {
                                bitvalues.Add(bitnumber, RegisterBitValue.Value0);
                            }
                            else if (bitvalue == 1)
                            {
                                bitvalues.Add(bitnumber, RegisterBitValue.Value1);
                            }
                        }
                    }
                }
            }
            return bitvalues;
        }

        /// <summary>
        /// Parses "bit[range]=value". Example: "bit[3-0]=0AH" reads hex 0A (10), whose set
        /// positions are 1 and 3, so bits 3 and 1 get Value1 and bits 2 and 0 get Value0.
        /// </summary>
        public static RegisterBitValueCollection ReadContinusBitValues(string bitnumsstr)
        {
            RegisterBitValueCollection bitvalues = new RegisterBitValueCollection();

            string[] bitnumsandvalues = StringOperation.Split(bitnumsstr, "=");
            if (bitnumsandvalues.Length == 2)
            {
                string bitnumsstr2 = bitnumsandvalues[0].Trim();
                // The text is accepted when either the "bit[" prefix or the "]" suffix is present.
                if (bitnumsstr2.StartsWith("bit[", StringComparison.OrdinalIgnoreCase)
                    || bitnumsstr2.EndsWith("]", StringComparison.OrdinalIgnoreCase))
                {
                    // Drops the first four characters and the last one, which are "bit[" and "]"
                    // for the accepted form.
                    bitnumsstr2 = bitnumsstr2.Substring(4, bitnumsstr2.Length - 5);

                    // An empty range ends the parse with no values.
                    List<int> bitnumbers = new List<int>(ReadContinusBitNumbers(bitnumsstr2));

                    if (bitnumbers.Count > 0)
                    {
                        string bitvalue = bitnumsandvalues[1].Trim();

                        List<int> setbits = new List<int>();

                        // Positions of the value's set bits are compared directly with the range's
                        // bit numbers. So "bit[2-0]=011B" gives 2=0, 1=1, 0=1.
                        if (bitvalue.EndsWith("B", StringComparison.OrdinalIgnoreCase))
                        {
                            bitvalue = bitvalue.Substring(0, bitvalue.Length - 1);
                            
                            setbits.AddRange(ReadBinaryBitNumbers(bitvalue));
                        }
                        else if (bitvalue.EndsWith("H", StringComparison.OrdinalIgnoreCase))
                        {
                            bitvalue = bitvalue.Substring(0, bitvalue.Length - 1);

                            setbits.AddRange(ReadHexBitNumbers(bitvalue));
                        }

                        // A value with neither suffix leaves setbits empty, so every bit in the
                        // range is set to Value0.
                        for (int i = 0; i < bitnumbers.Count; i++)
                        {
                            bitvalues.Add(bitnumbers[i], setbits.Contains(bitnumbers[i])?RegisterBitValue.Value1:RegisterBitValue.Value0);
                        }
                    }
                }
            }
            return bitvalues;
        }
        #endregion
    }
}
