/*
 * Reads five kinds of per-chip device data (pins, interrupts, registers, PIOR pin redirections and
 * pin sets) from XML files, each kind in its own subfolder under the root path. Each public loader
 * builds a start file name from the chip id and passes it to a private recursive overload. That
 * overload reads the file's elements in order, follows a dependence element into another file or
 * falls back to the kind's common file, and then appends inherited entries after the file's own.
 * After the merge, register loading applies filters. PIOR loading groups items by key/value
 * conditions held in a cache on the instance, which persists across calls. Paths are rebuilt from
 * the root on every call, so DeviceRootPath must be set before loading if the files are not under
 * the bare default folder.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.IO;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Loads per-chip device data from XML files under DeviceRootPath, one subfolder per kind of
    /// data, where a file can name another file to pull in and anything missing falls back to a
    /// shared common file.
    /// </summary>
    public class DefaultDeviceInformationLoader : IDeviceInformationLoader
    {
        /// <summary>
        /// Holds the full folder path, already ending in "DeviceInformations". The pin, interrupt,
        /// register and PIOR loaders read this field directly on every call.
        /// </summary>
        private  string devicerootpath;

        /// <summary>
        /// Each key names a subfolder under the root, for example
        /// "&lt;root&gt;/InterruptInformation". Compared in lower case, the same words are the root
        /// element names that the loaders skip over.
        /// </summary>
        private const string PinInformationkey = "PinInformation";
        private const string InttruptInformationkey = "InterruptInformation";
        private const string RegisterInformationkey = "RegisterInformation";
        private const string PiorInformationkey = "PIORInformation";
        private const string PinSetInformationkey = "PinSetInformation";

        /// <summary>
        /// The extension is added after Path.Combine, so file names passed between the loaders,
        /// including dependence names and the common names, never carry ".xml".
        /// </summary>
        private const string extendstring = ".xml";

        /// <summary>
        /// Cache of parsed PIOR conditions, keyed by key text + "_" + value text. It belongs to the
        /// instance and is never cleared, so it is shared by every PIOR load, including nested
        /// dependence and common-file loads. Because of this, identical condition text always
        /// yields the same list instance, and the item chaining in the PIOR loader depends on that.
        /// </summary>
        private Dictionary<string, ICollection<PiorCondition>> conditioncache = new Dictionary<string, ICollection<PiorCondition>>();

        /// <summary>
        /// Before DeviceRootPath is set, devicerootpath is null, so the path is the bare
        /// "/DeviceInformations" folder.
        /// </summary>
        public DefaultDeviceInformationLoader()
        {
            devicerootpath += Path.DirectorySeparatorChar + "DeviceInformations";
        }

        /// <summary>
        /// The pin, interrupt, register and PIOR loaders read the devicerootpath field, not this
        /// property. An override of the getter therefore does not change where they look, although
        /// the pin set loader reads this property through DeviceService.DeviceLoader.
        /// </summary>
        public virtual string DeviceRootPath
        {
            get { return devicerootpath; }
            // The setter appends the folder name to the value it is given, so callers pass the
            // parent directory. Reading the property back returns the path with the suffix already
            // added.
            set { devicerootpath = Path.Combine(value, "DeviceInformations"); }
        }

        /// <summary>
        /// Builds only the starting file name, for example chipid "R5F100" gives "PinInfo_R5F100",
        /// read from "&lt;root&gt;/PinInformation/PinInfo_R5F100.xml". The loader hard-codes the
        /// common name "PinInfo_Common", so an override changes the chip file but not the fallback.
        /// </summary>
        protected virtual string GetDevicePinInformationFileName(string mcuname, string chipid)
        {
            string result = "PinInfo_" + chipid;
            return result;
        }

        /// <summary>
        /// For example, chipid "R5F100" gives "IntInfo_R5F100". The fallback stays "IntInfo_Common"
        /// whatever this returns.
        /// </summary>
        protected virtual string GetDeviceInttruptInformationFileName(string mcuname, string chipid)
        {
            string result = "IntInfo_" + chipid;
            return result;
        }

        /// <summary>
        /// For example, chipid "R5F100" gives "RegInfo_R5F100". The fallback stays
        /// "RegInfo_Common".
        /// </summary>
        protected virtual string GetDeviceRegisterInformationFileName(string mcuname, string chipid)
        {
            string result = "RegInfo_" + chipid;
            return result;
        }

        /// <summary>
        /// For example, chipid "R5F100" gives "PIORInfo_R5F100". The fallback stays
        /// "PIORInfo_Common".
        /// </summary>
        protected virtual string GetDevicePiorInformationFileName(string mcuname, string chipid)
        {
            string result = "PIORInfo_" + chipid;
            return result;
        }

        /// <summary>
        /// For example, chipid "R5F100" gives "PinSetInfo_R5F100". The fallback stays
        /// "PinSetInfo_Common".
        /// </summary>
        protected virtual string GetDevicePinSetInformationFileName(string mcuname, string chipid)
        {
            string result = "PinSetInfo_" + chipid;
            return result;
        }


        /// <summary>
        /// A missing chip file is not an error; the result then holds only the common file's pins.
        /// If the common file is missing too, the result is an empty collection.
        /// </summary>
        public PinInformationCollection LoadAllPinInformation(string mcuname, string chipid)
        {
            return LoadAllPinInformation(mcuname, chipid, GetDevicePinInformationFileName(mcuname, chipid));
        }

        /// <summary>
        /// Merge order is this file's own entries first, then entries from a dependence file or the
        /// common file. An inherited entry is added only if no equal entry is already present, so
        /// the chip's own entries win.
        /// </summary>
        private PinInformationCollection LoadAllPinInformation(string mcuname, string chipid, string flilename)
        {
            // A new collection is returned on each call. Nothing is cached between pin loads.
            PinInformationCollection collection = new PinInformationCollection();
            List<PinInformation> loadList = new List<PinInformation>();

            // Stays null when nothing is inherited. It becomes non-null only through a usable
            // dependence, the common-file fallback for an unusable dependence, or a missing file.
            // An existing file with no dependence element at all therefore inherits nothing, not
            // even the common file.
            List<PinInformation> dependentList = null;

            // For example, filename "PinInfo_R5F" gives "<root>/PinInformation/PinInfo_R5F.xml".
            string absolutefilename = Path.Combine(devicerootpath, PinInformationkey, flilename) + extendstring;
            // When the file is absent, the else branch further down loads the common file instead.
            if (File.Exists(absolutefilename))
            {
                // The using block closes the file even when an invalid element throws out of the
                // loop.
                using (XmlTextReader reader = new XmlTextReader(absolutefilename))
                {
                    // With no resolver, the reader does not fetch external DTDs or entities that
                    // the file refers to.
                    reader.XmlResolver = null;
                    if (!reader.IsEmptyElement)
                    {
                        // Each Read moves to the next node in document order, descending into
                        // children. Only Element nodes are handled; text, whitespace, comments and
                        // end tags fall through the outer switch untouched.
                        while (reader.Read())
                        {
                            switch (reader.NodeType)
                            {
                                case XmlNodeType.Element:
                                    // Lower-casing with the invariant culture makes element names
                                    // match in any letter case, for example "Pin" or "PIN".
                                    string nodename = reader.LocalName.ToLower(CultureService.Service.InvariantCulture);
                                    switch (nodename)
                                    {
                                        case "pininformation":
                                            // Reading continues into the root element's children
                                            // instead of skipping them.
                                            continue;
                                        // Pins are kept in file order. Entries from the file
                                        // itself are added with no duplicate check, so two equal
                                        // pins in one file both stay.
                                        case "pin":
                                            PinInformation pininformation = PinInformation.ReadPinInformation(reader);
                                            // A null result from ReadPinInformation drops that
                                            // element without error.
                                            if (pininformation == null)
                                            {
                                                continue;
                                            }
                                            loadList.Add(pininformation);
                                            continue;
                                        case "dependence":
                                            // A missing dependencefilename attribute becomes the
                                            // empty default. It then takes the break path and
                                            // triggers the common-file fallback.
                                            string dependencefilename = PropertyDictionary.ReadProperty(reader).GetProperty("dependencefilename", string.Empty);
                                            // A dependence that names the chip id itself is
                                            // ignored. This stops only that one self-reference and
                                            // does not stop longer cycles between files.
                                            if (!string.IsNullOrEmpty(dependencefilename) && !string.Equals(dependencefilename,chipid))
                                            {
                                                // A later dependence element replaces the list built
                                                // by an earlier one, so only the last one that takes
                                                // effect is merged.
                                                dependentList = new List<PinInformation>();
                                                // The nested call keeps the same chipid, so the
                                                // self-reference test compares against the chip id
                                                // at every depth. The nested load applies its own
                                                // dependence and common-file rules to the named
                                                // file.
                                                dependentList.AddRange(LoadAllPinInformation(mcuname, chipid, dependencefilename));
                                                // Continuing skips the common fallback below. A file
                                                // with a usable dependence gets common entries only
                                                // if the dependency chain itself reaches the common
                                                // file.
                                                continue;
                                            }
                                            // A dependence with no usable file name leaves the
                                            // switch and falls through to the common-file fallback
                                            // below.
                                            break;
                                        default:
                                            // The exception leaves every enclosing recursive load
                                            // as well, so one bad element in a dependence or
                                            // common file fails the whole top-level load.
                                            throw new EngineException("Element \"" + reader.LocalName + "\" of Pin Node is invalid.");
                                    }

                                    // This is reached only for an empty or self-referencing
                                    // dependence, and it loads the common file in place of that
                                    // dependence. The name check stops the common file from
                                    // loading itself recursively.
                                    if (!string.Equals(flilename, "PinInfo_Common"))
                                    {
                                        // This replaces any list built by an earlier dependence in
                                        // the same file.
                                        dependentList = new PinInformationCollection();
                                        dependentList.AddRange(LoadAllPinInformation(mcuname, chipid, "PinInfo_Common"));
                                    }
                                    // This break leaves only the node-type switch. The while loop
                                    // keeps reading the rest of the file.
                                    break;
                            }
                        }
                    }
                }
            }
            else if (!string.Equals(flilename, "PinInfo_Common"))
            {
                // When a chip or dependence file is absent, the common file stands in for it. When
                // the common file itself is absent, no further call is made and the recursion ends
                // with an empty list.
                dependentList = new PinInformationCollection();
                dependentList.AddRange(LoadAllPinInformation(mcuname, chipid, "PinInfo_Common"));
            }

            if (dependentList != null)
            {
                // With own entries [a, b] and inherited [b2, c], where b2 equals b, the result is
                // [a, b, c]. Because loadList grows as entries are added, a duplicate repeated
                // inside the inherited list is added only once.
                foreach (PinInformation dependenceInformation in dependentList)
                {
                    // Contains uses the entry type's Equals. For interrupts that means two entries
                    // match when their interrupt numbers match.
                    if (!loadList.Contains(dependenceInformation))
                    {
                        loadList.Add(dependenceInformation);
                    }
                }
            }

            // The merged list is copied into the returned collection, so its order is own entries
            // first, then inherited ones.
            collection.AddRange(loadList);
            return collection;
        }


        /// <summary>
        /// Like the pin loader, a missing chip file yields only the common file's interrupts, and a
        /// missing common file yields an empty collection.
        /// </summary>
        public InterruptInformationCollection LoadAllInttruptInformation(string mcuname, string chipid)
        {
            return LoadAllInttruptInformation(mcuname, chipid,GetDeviceInttruptInformationFileName(mcuname, chipid));
        }

        /// <summary>
        /// Follows the same dependence and common-file rules as the pin loader, using the
        /// "IntInfo_Common" file.
        /// </summary>
        private InterruptInformationCollection LoadAllInttruptInformation(string mcuname, string chipid, string filename)
        {
            InterruptInformationCollection collection = new InterruptInformationCollection();
            List<InterruptInformation> loadList = new List<InterruptInformation>();

            List<InterruptInformation> dependentList = null;

            // For example, "IntInfo_R5F" resolves to
            // "<root>/InterruptInformation/IntInfo_R5F.xml".
            string absolutefilename = Path.Combine(devicerootpath, InttruptInformationkey, filename) + extendstring;
            if (File.Exists(absolutefilename))
            {
                using (XmlTextReader reader = new XmlTextReader(absolutefilename))
                {
                    reader.XmlResolver = null;
                    if (!reader.IsEmptyElement)
                    {
                        while (reader.Read())
                        {
                            switch (reader.NodeType)
                            {
                                case XmlNodeType.Element:
                                    string nodename = reader.LocalName.ToLower(CultureService.Service.InvariantCulture);
                                    switch (nodename)
                                    {
                                        case "interruptinformation":
                                            continue;
                                        case "interrupt":
                                            // ReadInterruptInformation returns null for an entry
                                            // without an interruptname property, so such entries
                                            // are skipped here. A missing or non-numeric
                                            // interruptnumber becomes 0, and an unknown
                                            // interrupttype name throws out of the whole load.
                                            InterruptInformation interruptinformation = InterruptInformation.ReadInterruptInformation(reader);
                                            if (interruptinformation == null)
                                            {
                                                continue;
                                            }
                                            // Interrupts from the file itself are added without a
                                            // duplicate check, so two entries with the same number
                                            // in one file are both kept.
                                            loadList.Add(interruptinformation);
                                            continue;
                                        case "dependence":
                                            string dependencefilename = PropertyDictionary.ReadProperty(reader).GetProperty("dependencefilename", string.Empty);
                                            if (!string.IsNullOrEmpty(dependencefilename) && !string.Equals(dependencefilename, chipid))
                                            {
                                                dependentList = new List<InterruptInformation>();
                                                // The nested call uses the same chipid, so the
                                                // self-reference test stays the same at every depth.
                                                dependentList.AddRange(LoadAllInttruptInformation(mcuname, chipid, dependencefilename));
                                                continue;
                                            }
                                            break;
                                        default:
                                            // As in the pin loader, this exception ends every
                                            // enclosing recursive load.
                                            throw new EngineException("Element \"" + reader.LocalName + "\" of Interrupt Node is invalid.");
                                    }

                                    if (!string.Equals(filename, "IntInfo_Common"))
                                    {
                                        // This replaces any list from an earlier dependence in the
                                        // same file.
                                        dependentList = new InterruptInformationCollection();
                                        dependentList.AddRange(LoadAllInttruptInformation(mcuname, chipid, "IntInfo_Common"));
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
            else if (!string.Equals(filename, "IntInfo_Common"))
            {
                // An absent common file ends the recursion here with nothing inherited.
                dependentList = new InterruptInformationCollection();
                dependentList.AddRange(LoadAllInttruptInformation(mcuname, chipid, "IntInfo_Common"));
            }

            if (dependentList != null)
            {
                foreach (InterruptInformation dependenceInformation in dependentList)
                {
                    // For example, if the chip file has number 5 "INTP0" and the common file has
                    // number 5 "INTP0/INTP1", only the chip's entry is kept, because equality
                    // compares the number alone.
                    if (!loadList.Contains(dependenceInformation))
                    {
                        loadList.Add(dependenceInformation);
                    }
                }
            }

            collection.AddRange(loadList);
            return collection;
        }

        /// <summary>
        /// Filters are applied only after all files have been merged, so a filter in a chip file
        /// can trim registers that came from the common file.
        /// </summary>
        public RegisterInformationCollection LoadAllRegisterInformation(string mcuname, string chipid)
        {
            // The private overload has already merged every dependence and common file, and it
            // attached only the top file's filters.
            RegisterInformationCollection collection = LoadAllRegisterInformation(mcuname, chipid, GetDeviceRegisterInformationFileName(mcuname, chipid));

            // RegisterFilters comes only from the chip's own file, so filters written in a
            // dependence or common file have no effect here.
            foreach (RegisterFilter filterstring in collection.RegisterFilters)
            {
                // A filter naming a register that is not in the merged collection is ignored.
                if (collection.ContainsKey(filterstring.RegisterName))
                {
                    RegisterInformation register = collection[filterstring.RegisterName];
                    // Filtering changes the register object held in the collection. Its
                    // OperationUnits count is then checked to decide whether to keep it.
                    register.Filter(filterstring);
                    // A register that a filter leaves with no operation units is removed
                    // completely.
                    if (register.OperationUnits.Count == 0)
                    {
                        collection.Remove(register.Name);
                    }
                }
            }

            // Register groups are filtered against the collection after the single-register
            // filtering, so they see the registers that were removed.
            foreach (RegistersInformation registers in collection.RegistersInformations)
            {
                registers.Filter(collection);
            }

            return collection;
        }

        /// <summary>
        /// Unlike the other loaders, inherited registers are merged by AddRange with no Contains
        /// check. How duplicate register names are handled depends on
        /// RegisterInformationCollection.
        /// </summary>
        private RegisterInformationCollection LoadAllRegisterInformation(string mcuname, string chipid, string filename)
        {
            // loadList gathers registers in read order. collection is filled from it at the end
            // together with the filters.
            RegisterInformationCollection collection = new RegisterInformationCollection();
            RegisterInformationCollection loadList = new RegisterInformationCollection();
            // Stays null unless a dependence, the fallback for an unusable dependence, or a
            // missing file sets it. An existing file with no dependence element inherits nothing
            // from the common file.
            RegisterInformationCollection dependentList = null;
            // Only filters from the file at this level are kept. Filters read by a dependence or
            // common-file load stay on that nested collection and are not merged into the result.
            List<RegisterFilter> filterList = new List<RegisterFilter>();

            // For example, "RegInfo_R5F" resolves to "<root>/RegisterInformation/RegInfo_R5F.xml".
            string absolutefilename = Path.Combine(devicerootpath, RegisterInformationkey, filename) + extendstring;
            if (File.Exists(absolutefilename))
            {
                using (XmlTextReader reader = new XmlTextReader(absolutefilename))
                {
                    reader.XmlResolver = null;
                    if (!reader.IsEmptyElement)
                    {
                        while (reader.Read())
                        {
                            switch (reader.NodeType)
                            {
                                case XmlNodeType.Element:
                                    string nodename = reader.LocalName.ToLower(CultureService.Service.InvariantCulture);
                                    switch (nodename)
                                    {
                                        case "registerinformation":
                                            continue;
                                        case "register":
                                            // A null result from ReadRegisterInformation drops the
                                            // element without error.
                                            RegisterInformation registerinformation = RegisterInformation.ReadRegisterInformation(reader);
                                            if (registerinformation == null)
                                            {
                                                continue;
                                            }
                                            // Registers are keyed by name, and the public overload
                                            // later looks up filters by this name.
                                            loadList.Add(registerinformation.Name, registerinformation);
                                            continue;
                                        case "registers":
                                            // A registers group is flattened here: only its
                                            // AllRegisters are added to the name-keyed list.
                                            RegistersInformation registersinformation = RegistersInformation.ReadRegistersInformation(reader);
                                            if (registersinformation == null)
                                            {
                                                continue;
                                            }
                                            // The group's registers join the same list as single
                                            // register elements. What a duplicate name does
                                            // depends on RegisterInformationCollection.
                                            loadList.AddRange(registersinformation.AllRegisters);
                                            continue;
                                        case "filter":
                                            // A single filter element and a filters group both end
                                            // up in the same filterList, in file order.
                                            RegisterFilter filterString = RegisterFilter.ReadRegisterFilterInformation(reader);
                                            if (filterString == null)
                                            {
                                                continue;
                                            }
                                            filterList.Add(filterString);
                                            continue;
                                        case "filters":
                                            RegisterFilters filterStrings = RegisterFilters.ReadRegisterFiltersInformation(reader);
                                            if (filterStrings == null)
                                            {
                                                continue;
                                            }
                                            // GetRegisterFilters supplies the group's filters,
                                            // which are appended after any read earlier.
                                            filterList.AddRange(filterStrings.GetRegisterFilters());
                                            continue;
                                        case "dependence":
                                            string dependencefilename = PropertyDictionary.ReadProperty(reader).GetProperty("dependencefilename", string.Empty);
                                            if (!string.IsNullOrEmpty(dependencefilename) && !string.Equals(dependencefilename, chipid))
                                            {
                                                dependentList = new RegisterInformationCollection();
                                                // The nested result brings its registers in through
                                                // AddRange. Its filters are handled as the comment
                                                // above filterList describes.
                                                dependentList.AddRange(LoadAllRegisterInformation(mcuname, chipid, dependencefilename));
                                                continue;
                                            }
                                            break;
                                        default:
                                            // As in the other loaders, an unknown element ends
                                            // every enclosing recursive load.
                                            throw new EngineException("Element \"" + reader.LocalName + "\" of Register Node is invalid.");
                                    }

                                    if (!string.Equals(filename, "RegInfo_Common"))
                                    {
                                        // This replaces any list from an earlier dependence in the
                                        // same file.
                                        dependentList = new RegisterInformationCollection();
                                        dependentList.AddRange(LoadAllRegisterInformation(mcuname, chipid, "RegInfo_Common"));
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
            else if (!string.Equals(filename, "RegInfo_Common"))
            {
                dependentList = new RegisterInformationCollection();
                dependentList.AddRange(LoadAllRegisterInformation(mcuname, chipid, "RegInfo_Common"));
            }


            if (dependentList != null)
            {
                // Inherited registers are appended after the file's own registers.
                loadList.AddRange(dependentList);
            }

            // The filters are attached before the registers are copied in. The public overload
            // reads them only after the whole recursion has finished.
            collection.RegisterFilters = filterList;
            collection.AddRange(loadList);
            return collection;
        }

        public PiorInfomationCollection LoadAllPiorInfomation(string mcuname, string chipid)
        {
            // A missing chip file yields only the common file's PIOR items, and a missing common
            // file yields an empty collection.
            return LoadAllPiorInfomation(mcuname, chipid,GetDevicePiorInformationFileName(mcuname, chipid));
        }

        /// <summary>
        /// A piorkey or piorvalue element sets the current condition, which applies to every
        /// pioritem after it until the next key or value element changes it.
        /// </summary>
        private PiorInfomationCollection LoadAllPiorInfomation(string mcuname, string chipid, string flilename)
        {
            PiorInfomationCollection collection = new PiorInfomationCollection();
            List<PiorInfomation> loadList = new List<PiorInfomation>();

            List<PiorInfomation> dependentList = null;

            // Key and value start empty for every file, including nested ones. Items before the
            // first piorkey or piorvalue get key text "_", which GetConditions turns into an empty
            // list, so those items are skipped.
            string keystring = string.Empty;
            string valuestring = string.Empty;

            PropertyDictionary propertyDictionary = null;
            // Holds the condition list of the last item added from this file. It starts null, so
            // the first item never chains to anything.
            ICollection<PiorCondition> conditions = null;

            // For example, "PIORInfo_R5F" resolves to "<root>/PIORInformation/PIORInfo_R5F.xml".
            string absolutefilename = Path.Combine(devicerootpath, PiorInformationkey, flilename) + extendstring;
            if (File.Exists(absolutefilename))
            {
                using (XmlTextReader reader = new XmlTextReader(absolutefilename))
                {
                    reader.XmlResolver = null;
                    if (!reader.IsEmptyElement)
                    {
                        while (reader.Read())
                        {
                            XmlNodeType nodetype = reader.NodeType;
                            switch (nodetype)
                            {
                                case XmlNodeType.Element:
                                    string nodename = reader.LocalName.ToLower(CultureService.Service.InvariantCulture);
                                    switch (nodename)
                                    {
                                        case "piorinformation":
                                            continue;
                                        case "piorkey":
                                            // A piorkey element sets only the key part; the value
                                            // part stays as it was until a piorvalue element
                                            // appears.
                                            propertyDictionary = PropertyDictionary.ReadProperty(reader);
                                            keystring = propertyDictionary.GetProperty("keyname");
                                            continue;
                                        case "piorvalue":
                                            propertyDictionary = PropertyDictionary.ReadProperty(reader);
                                            valuestring = propertyDictionary.GetProperty("keyvalue");
                                            continue;
                                        case "pioritem":
                                            propertyDictionary = PropertyDictionary.ReadProperty(reader);
                                            // Both pinname and redirectionpinname are required. If
                                            // either is empty, the item is dropped before any
                                            // condition is built.
                                            string pinname = propertyDictionary.GetProperty("pinname");
                                            string redirectionpinname = propertyDictionary.GetProperty("redirectionpinname");
                                            if (string.IsNullOrEmpty(pinname) || string.IsNullOrEmpty(redirectionpinname))
                                            {
                                                continue;
                                            }
                                            // GetConditions throws when the key and value lists
                                            // differ in count, and that exception aborts the whole
                                            // load.
                                            ICollection<PiorCondition> currentconditions = GetConditions(keystring, valuestring);
                                            // Items with no usable key/value pair are skipped, for
                                            // example when the key or value is still empty.
                                            if (currentconditions.Count <= 0)
                                            {
                                                continue;
                                            }
                                            PiorInfomationItem informationitem = new PiorInfomationItem(pinname, redirectionpinname);
                                            PiorInfomation PiorInformation = new PiorInfomation(informationitem, currentconditions);
                                            // The item keeps the element's full property
                                            // dictionary, so properties other than the two pin
                                            // names stay reachable.
                                            informationitem.AllProperty = propertyDictionary;
                                            // GetConditions returns the same cached list for the
                                            // same key and value, so reference equality means the
                                            // item is in the same condition group as the previous
                                            // one. Consecutive items in a group are chained
                                            // through NextPiorInfomation.
                                            if (object.ReferenceEquals(conditions, currentconditions) && loadList.Count > 0)
                                            {
                                                // For example, items X and Y under A=1 followed by Z
                                                // under B=2 give X.NextPiorInfomation = Y. Z starts
                                                // a new chain. A piorvalue element that sets the
                                                // same value again keeps the same cached list, so
                                                // the chain continues.
                                                loadList[loadList.Count - 1].NextPiorInfomation = PiorInformation;
                                            }
                                            loadList.Add(PiorInformation);
                                            conditions = currentconditions;
                                            continue;
                                        case "dependence":
                                            propertyDictionary = PropertyDictionary.ReadProperty(reader);
                                            string dependencefilename = propertyDictionary.GetProperty("dependencefilename", string.Empty);
                                            if (!string.IsNullOrEmpty(dependencefilename) && !string.Equals(dependencefilename, chipid))
                                            {
                                                dependentList = new List<PiorInfomation>();
                                                // The nested load shares conditioncache but starts
                                                // its own key, value and conditions, so chains never
                                                // link items across files.
                                                dependentList.AddRange(LoadAllPiorInfomation(mcuname, chipid, dependencefilename));
                                                continue;
                                            }
                                            break;
                                        default:
                                            // As in the other loaders, an unknown element ends
                                            // every enclosing recursive load.
                                            throw new EngineException("Element \"" + reader.LocalName + "\" of PIOR Node is invalid.");
                                    }

                                    if (!string.Equals(flilename, "PIORInfo_Common"))
                                    {
                                        // This replaces any list from an earlier dependence in the
                                        // same file.
                                        dependentList = new PiorInfomationCollection();
                                        dependentList.AddRange(LoadAllPiorInfomation(mcuname, chipid, "PIORInfo_Common"));
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
            else if (!string.Equals(flilename, "PIORInfo_Common"))
            {
                dependentList = new PiorInfomationCollection();
                dependentList.AddRange(LoadAllPiorInfomation(mcuname, chipid, "PIORInfo_Common"));
            }

            if (dependentList != null)
            {
                foreach (PiorInfomation dependenceInformation in dependentList)
                {
                    // Duplicates are judged by PiorInfomation's own equality. Inherited items keep
                    // the NextPiorInfomation links set while their own file was loaded.
                    if (!loadList.Contains(dependenceInformation))
                    {
                        loadList.Add(dependenceInformation);
                    }
                }
            }

            collection.AddRange(loadList);
            return collection;
        }

        /// <summary>
        /// Builds and caches conditions from comma-separated lists matched by position. For
        /// example, key "A,B" with value "1,2" gives the pairs A=1 and B=2.
        /// </summary>
        private ICollection<PiorCondition> GetConditions(string piorkey, string piorvalue)
        {
            // For example, key "A,B" with value "1,2" is cached under "A,B_1,2".
            string conditionidstring = piorkey + "_" + piorvalue;
            if (conditioncache.ContainsKey(conditionidstring))
            {
                // A hit returns the same list instance, so every item with the same condition text
                // shares one list object.
                return conditioncache[conditionidstring];
            }
            List<PiorCondition> conditions = new List<PiorCondition>();
            // If piorkey or piorvalue is null, Split throws here before the length check is
            // reached.
            string[] keys = piorkey.Split(',');
            // With empty key and value, each Split gives one empty element. The lengths match, the
            // empty pair is dropped, and an empty list results.
            string[] values = piorvalue.Split(',');
            if (keys.Length == values.Length)
            {
                for (int i = 0; i < keys.Length; i++)
                {
                    // Pairs with an empty side are dropped, so "A," with "1,2" keeps only A=1.
                    if (!string.IsNullOrEmpty(keys[i]) && !string.IsNullOrEmpty(values[i]))
                    {
                        conditions.Add(new PiorCondition(keys[i], values[i]));
                    }
                }
            }
            else
            {
                // A count mismatch such as "A,B" with "1" is a file error, not a skipped item.
                throw new EngineException("Keyname " + piorkey + " and " + piorvalue + " do not match!");
            }
            if (!conditioncache.ContainsKey(conditionidstring))
            {
                // Empty lists are cached as well, so the next call with the same text returns the
                // same empty list without splitting again.
                conditioncache.Add(conditionidstring, conditions);
            }
            return conditions;
        }

        public PinSetInformationCollection LoadAllPinSetInfomation(string mcuname, string chipid)
        {
            // A missing chip file yields only the common file's pin sets, and a missing common
            // file yields an empty collection.
            return LoadAllPinSetInfomation(mcuname, chipid, GetDevicePinSetInformationFileName(mcuname, chipid));
        }

        private PinSetInformationCollection LoadAllPinSetInfomation(string mcuname, string chipid, string flilename)
        {
            PinSetInformationCollection collection = new PinSetInformationCollection();
            // Unlike the pin and interrupt loaders, which use lists, entries here are kept in a
            // keyed collection. This is what the key-based merge at the end relies on.
            PinSetInformationCollection loadList = new PinSetInformationCollection();
            PinSetInformationCollection dependentList = null;

            // The path is built from the global DeviceService loader's root instead of this
            // instance's devicerootpath, so the two can point to different folders.
            string absolutefilename = Path.Combine(DeviceService.DeviceLoader.DeviceRootPath, PinSetInformationkey, flilename) + extendstring;
            if (File.Exists(absolutefilename))
            {
                using (XmlTextReader reader = new XmlTextReader(absolutefilename))
                {
                    reader.XmlResolver = null;
                    if (!reader.IsEmptyElement)
                    {
                        while (reader.Read())
                        {
                            switch (reader.NodeType)
                            {
                                case XmlNodeType.Element:
                                    string nodename = reader.LocalName.ToLower(CultureService.Service.InvariantCulture);
                                    switch (nodename)
                                    {
                                        case "pinsetinformation":
                                            continue;
                                        case "pinsetrule":
                                            // A pin set rule is stored in the same collection as a
                                            // plain pin set.
                                            PinSetInformation rulePinSetinformation = PinSetRuleInformation.ReadPinSetRuleInformation(reader);
                                            if (rulePinSetinformation == null)
                                            {
                                                // A null result from either reader drops that
                                                // element without error.
                                                continue;
                                            }
                                            loadList.Add(rulePinSetinformation);
                                            continue;
                                        case "pinset":
                                            PinSetInformation pinsetinformation = PinSetInformation.ReadPinSetInformation(reader);
                                            if (pinsetinformation == null)
                                            {
                                                continue;
                                            }
                                            loadList.Add(pinsetinformation);
                                            continue;
                                        case "dependence":
                                            string dependencefilename = PropertyDictionary.ReadProperty(reader).GetProperty("dependencefilename", string.Empty);
                                            if (!string.IsNullOrEmpty(dependencefilename) && !string.Equals(dependencefilename, chipid))
                                            {
                                                dependentList = new PinSetInformationCollection();
                                                // The nested call reads its file from the same
                                                // DeviceService root and uses the same chipid for
                                                // its self-reference test.
                                                dependentList.AddRange(LoadAllPinSetInfomation(mcuname, chipid, dependencefilename));
                                                continue;
                                            }
                                            break;
                                        default:
                                            // As in the other loaders, an unknown element ends
                                            // every enclosing recursive load.
                                            throw new EngineException("Element \"" + reader.LocalName + "\" of Pin Node is invalid.");
                                    }

                                    if (!string.Equals(flilename, "PinSetInfo_Common"))
                                    {
                                        // This replaces any list from an earlier dependence in the
                                        // same file.
                                        dependentList = new PinSetInformationCollection();
                                        dependentList.AddRange(LoadAllPinSetInfomation(mcuname, chipid, "PinSetInfo_Common"));
                                    }
                                    break;
                            }
                        }
                    }
                }
            }
            else if (!string.Equals(flilename, "PinSetInfo_Common"))
            {
                // An absent common file ends the recursion here with nothing inherited.
                dependentList = new PinSetInformationCollection();
                dependentList.AddRange(LoadAllPinSetInfomation(mcuname, chipid, "PinSetInfo_Common"));
            }

            if (dependentList != null)
            {
                // Inherited pin sets are matched by key, and a pin set name already loaded from
                // the chip file keeps that file's entry.
                foreach (string pinname in dependentList.Keys)
                {
                    if (!loadList.ContainsKey(pinname))
                    {
                        // An inherited pin set is added under its key, after the chip's own pin
                        // sets.
                        loadList.Add(pinname, dependentList[pinname]);
                    }
                }
            }

            // The merged keyed collection is copied into a new collection, which is returned.
            collection.AddRange(loadList);
            return collection;
        }

    }
}
