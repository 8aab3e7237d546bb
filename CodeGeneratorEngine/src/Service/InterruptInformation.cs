/*
 * Holds one interrupt's number, name, trigger type, trigger description, vector table address and
 * raw properties, built from XML by ReadInterruptInformation or set directly. A name containing
 * '/' is split into distinct parts that count as mutually exclusive interrupts, and InttruptMutex,
 * AllMutexInttrupts and ContainMutexInttrupt all read that split list. Equality and hashing use
 * only the interrupt number, so two entries with different names but the same number are treated
 * as the same interrupt.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Xml;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public class InterruptInformation:ICloneable
    {
        private int inttruptnumber;
        private string inttruptname;
        private string triggerdescription;
        private InttruptType interrupttype;
        /// <summary>
        /// Stays -1 unless the XML gives an address ending in H that parses as hexadecimal.
        /// </summary>
        private int vectortableaddress = -1;//vect table default is undefined 

        /// <summary>
        /// Distinct parts of the name, filled by AnalyzeInttruptName; it has more than one entry
        /// only when the name holds the separator.
        /// </summary>
        private ICollection<string> inttrupts = new List<string>();

        private PropertyDictionary allproperty = new PropertyDictionary();

        private char seperatechar = '/';

        public InterruptInformation()
        { 
        
        }

        /// <summary>
        /// The name is split before it is stored, so the mutex list matches the name from the
        /// start.
        /// </summary>
        public InterruptInformation(int inttruptnumber,string inttruptname)
        {
            AnalyzeInttruptName(inttruptname);
            this.inttruptnumber = inttruptnumber;
            this.inttruptname = inttruptname;
        }

        public object Clone()
        {
            // The list and dictionary are rebuilt so that adding or removing entries on the clone
            // leaves the original unchanged.
            InterruptInformation newguy = new InterruptInformation();
            newguy.inttruptnumber = this.inttruptnumber;
            newguy.inttruptname = this.inttruptname;
            newguy.triggerdescription = this.triggerdescription;
            newguy.InterruptType = this.interrupttype;
            newguy.vectortableaddress = this.vectortableaddress;
            newguy.inttrupts = new List<string>();
            foreach (string guy in this.inttrupts)
            {
                newguy.inttrupts.Add(guy);
            }
            newguy.allproperty = new PropertyDictionary();
            foreach (string guy in this.allproperty.Keys)
            {
                newguy.allproperty.Add(guy, this.allproperty[guy]);
            }
            return newguy;
        }

        /// <summary>
        /// A null or empty name leaves the current list as it was; otherwise the list is cleared
        /// and refilled in order, skipping exact (case-sensitive) repeats. For example,
        /// "INT0/INT1/INT0" gives INT0, INT1, and "A//B" keeps an empty part between A and B.
        /// </summary>
        public void AnalyzeInttruptName(string inttruptname)
        {
            if (!string.IsNullOrEmpty(inttruptname))
            {
                string[] names = inttruptname.Split(new char[]{seperatechar});
                if (names != null)
                {
                    inttrupts.Clear();
                    foreach (var name in names)
                    {
                        if (!this.inttrupts.Contains(name))
                        {
                            this.inttrupts.Add(name);
                        }
                    }
                }
            }
        }

        public bool InttruptMutex
        {
            get 
            {
                // For example, "INT0/INT1" gives two parts and so true, while "INT0" gives false.
                return this.inttrupts.Count>1;
            }
        }

        public ReadOnlyCollection<string> AllMutexInttrupts
        {
            // A snapshot: a later name change is not reflected in a collection already returned.
            get { return new ReadOnlyCollection<string>(this.inttrupts.ToArray()); }
        }

        public PropertyDictionary AllProperty
        {
            // The live dictionary is returned, so changes made through it affect this instance.
            get { return allproperty; }
        }

        public int InttruptNumber
        {
            get { return inttruptnumber; }
            set { inttruptnumber = value; }
        }

        public string InttruptName
        {
            get { return inttruptname; }
            set 
            {
                AnalyzeInttruptName(value);
                inttruptname = value; 
            }
        }

        public string TriggerDescription
        {
            get { return triggerdescription; }
            set { triggerdescription = value; }
        }

        public InttruptType InterruptType
        {
            get { return interrupttype; }
            set { interrupttype = value; }
        }

        public int VectorTableAddress
        {
            get { return this.vectortableaddress; }
            set { this.vectortableaddress = value; }
        }

        public bool ContainMutexInttrupt(string inttruptname)
        {
            // The trimmed argument is compared to the split names ignoring case. A null argument
            // throws.
            inttruptname = inttruptname.Trim();
            // Split parts are not trimmed, so for the name " INT0/INT1" the part " INT0" does not
            // match "INT0".
            if (this.inttrupts.Any(n => string.Equals(n, inttruptname, StringComparison.OrdinalIgnoreCase)))
            {
                return true;
            }
            return false;
        }

        public override bool Equals(object obj)
        {
            if (obj is InterruptInformation)
            {
                // Objects of other types fall back to reference equality from object.
                return ((InterruptInformation)obj).inttruptnumber == this.inttruptnumber;
            }
            return base.Equals(obj);
        }

        public override int GetHashCode()
        {
            // The hash code comes from the interrupt number, so it matches for entries that
            // Equals treats as equal.
            return this.inttruptnumber.GetHashCode();
        }

        public static InterruptInformation ReadInterruptInformation(XmlTextReader xmlReader)
        {
            InterruptInformation result = null;
            if (xmlReader != null)
            {
                // The whole property set is read first, and the named values are then picked out
                // of it.
                PropertyDictionary property = PropertyDictionary.ReadProperty(xmlReader);
                string intnumberstring = property.GetProperty("interruptnumber");
                string intnamestring = property.GetProperty("interruptname");
                string intttupetypestring = property.GetProperty("interrupttype");
                string vectortableandressstring = property.GetProperty("vectortableaddress");
                string triggerdescriptionstring = property.GetProperty("triggerdescription");
                int intnumber = -1;
                // On a failed parse TryParse writes 0, so a missing or bad number ends up as 0,
                // not -1.
                int.TryParse(intnumberstring, out intnumber);
         
                int vectortableaddress = -1;//vect table default is undefined
                // Only a value ending in H is read: "1AH" becomes "1A" and parses to 26; any other
                // form leaves -1, and a failed hex parse writes 0.
                if (vectortableandressstring.EndsWith("H", StringComparison.OrdinalIgnoreCase))
                {
                    //vect table is hexadecimal
                    int.TryParse(vectortableandressstring.Substring(0, vectortableandressstring.Length - 1), System.Globalization.NumberStyles.HexNumber, CultureService.Service.InvariantCulture, out vectortableaddress);
                }

                // A missing type defaults to Software; an unknown type name makes Enum.Parse
                // throw.
                InttruptType intttupetype = InttruptType.Software;
                if (!string.IsNullOrEmpty(intttupetypestring))
                {
                    intttupetype = (InttruptType)Enum.Parse(typeof(InttruptType), intttupetypestring, true);
                }
                // Without a name no instance is made, and the method returns null.
                if (!string.IsNullOrEmpty(intnamestring))
                {
                    result = new InterruptInformation(intnumber, intnamestring);
                    // Replacing the empty dictionary keeps every property from the XML reachable
                    // through AllProperty.
                    result.allproperty = property;
                    result.InterruptType = intttupetype;
                    result.TriggerDescription = triggerdescriptionstring;
                    result.VectorTableAddress = vectortableaddress;
                }
            }
            return result;
        }
    }
}
