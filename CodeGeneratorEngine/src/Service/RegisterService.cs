/*
 * Keeps per-project register state in static dictionaries keyed by the IProject instance: the
 * device's register descriptions, the current in-use bit values of each register, a bit-name
 * index, the bit names defined by more than one register, and a cached RegisterSetProviders.
 * InitializeRegisterInformation fills the first four for a project and must run before the
 * name-based lookups, which otherwise return null, empty collections or false. RemoveRegisterInfo
 * drops all five maps, so a later initialization rebuilds them. Setters write into the stored
 * in-use collections, and default checks compare those against values derived from each register's
 * reset value. The macro methods walk macro trees recursively and merge their register sets.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using System.Collections;

namespace  CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// the new register API component, which is used to replace the API of the old RegiserInf component
    /// </summary>
    public static class RegisterService
    {
        /// <summary>
        /// Register descriptions per project. An entry here is the guard that makes initialization
        /// run only once per project.
        /// </summary>
        private static Dictionary<IProject, RegisterInformationCollection> projectreginfoMap = new Dictionary<IProject, RegisterInformationCollection>();
        /// <summary>
        /// Current in-use bit values per project, keyed by register name without regard to case.
        /// SetRegisterBitValues changes these collections in place.
        /// </summary>
        private static Dictionary<IProject, Dictionary<string, RegisterBitValueCollection>> regbitinuse = new Dictionary<IProject, Dictionary<string, RegisterBitValueCollection>>();
        /// <summary>
        /// Bit information per project, keyed by bit name. A name defined by several registers is
        /// kept only under combined register_bit keys, not under its plain name.
        /// </summary>
        private static Dictionary<IProject, Dictionary<string, RegisterBitInformation>> regbitinfo = new Dictionary<IProject, Dictionary<string, RegisterBitInformation>>();
        //store the double defined registers' bits  
        private static Dictionary<IProject, Dictionary<string, ICollection<RegisterBitInformation>>> doubledefineregbitinfo = new Dictionary<IProject, Dictionary<string, ICollection<RegisterBitInformation>>>();

        /// <summary>
        /// RegisterSetProviders built lazily by GetRegisterSetProviders, one per project.
        /// </summary>
        private static Dictionary<IProject, RegisterSetProviders> instancedir = new Dictionary<IProject, RegisterSetProviders>();

        private const string RegSetProvidersPath = "/CaltaTor/TorroVio/CodeGenerator/Service/RegisterService/RegisterSetProviders";


        /// <summary>
        /// initialize the register informations
        /// </summary>
        /// <param name="project"></param>
        public static void InitializeRegisterInformation(IProject project)
        {
            // Returns at once when the project already has register descriptions. When the device
            // information is null nothing is stored, so a later call tries again.
            if (!projectreginfoMap.ContainsKey(project))
            {
                var reginfos = new RegisterInformationCollection();
                var inuses = new Dictionary<string, RegisterBitValueCollection>(StringComparer.OrdinalIgnoreCase);
                var bitinfos = new Dictionary<string, RegisterBitInformation>();
                DeviceInformation info = DeviceService.GetDeviceInformation(project);
                if (info != null)
                {
                    RegisterInformationCollection infos = info.GetAllRegisterInformation();

                    // The register map is stored before the bit maps are built. Because the catch
                    // below rethrows, an exception while walking bits leaves this entry without
                    // the bit maps, and later calls stop at the guard above.
                    reginfos.AddRange(infos);
                    projectreginfoMap.Add(project, reginfos);

                    var invaildnames = new List<string>();
                    var doublenamedefinemap = new Dictionary<string, ICollection<RegisterBitInformation>>();

                    foreach (string registername in infos.Keys)
                    {
                        try
                        {
                            RegisterBitValueCollection values = new RegisterBitValueCollection();
                            values.Add(infos[registername].ResetValue, infos[registername].OperationBitNumbers);
                            inuses.Add(registername, values);

                            foreach (RegisterBitInformation info1 in infos[registername].OperationBitInformations)
                            {
                                // The first register to define a bit name stores it under the
                                // plain name.
                                if (!bitinfos.ContainsKey(info1.Name))
                                {
                                    bitinfos.Add(info1.Name, info1);
                                }
                                else
                                {
                                    // On a repeated name, both the first definer and the current
                                    // one are stored under combined keys and listed under that
                                    // name; the plain key is removed after the loop. For example,
                                    // when registers A and B both define EN, the keys become A_EN
                                    // and B_EN, the list is [A's EN, B's EN], and no EN key
                                    // remains.
                                    ICollection<RegisterBitInformation> doublenamebits = null;
                                    if (!doublenamedefinemap.ContainsKey(info1.Name))
                                    {
                                        doublenamebits = new List<RegisterBitInformation>();
                                    }
                                    else
                                    {
                                        // A third definer reuses the list already in the map, so
                                        // adding to it here updates the stored entry. When C
                                        // defines EN after A and B, A_EN already exists, so only
                                        // C_EN is added.
                                        doublenamebits = doublenamedefinemap[info1.Name];
                                    }

                                    string cname = CombineBitName(bitinfos[info1.Name].RegisterInformation.Name, info1.Name);
                                    if (!bitinfos.ContainsKey(cname))
                                    {
                                        bitinfos.Add(cname, bitinfos[info1.Name]);
                                        doublenamebits.Add(bitinfos[info1.Name]);
                                    }

                                    cname = CombineBitName(info1.RegisterInformation.Name, info1.Name);
                                    if (!bitinfos.ContainsKey(cname))
                                    {
                                        bitinfos.Add(cname, info1);
                                        doublenamebits.Add(info1);
                                    }

                                    // invaildnames holds each repeated name once. So the duplicate
                                    // map gets one Add per name, and the removal loop below
                                    // removes each plain name once.
                                    if (!invaildnames.Contains(info1.Name))
                                    {
                                        invaildnames.Add(info1.Name);
                                        doublenamedefinemap.Add(info1.Name, doublenamebits);
                                    }
                                }

                            }

                        }
                        catch
                        {
                            throw;
                        }

                    }

                    if (invaildnames.Count > 0)
                    {
                        foreach (string bitname in invaildnames)
                            bitinfos.Remove(bitname);
                    }

                    regbitinfo.Add(project, bitinfos);
                    regbitinuse.Add(project, inuses);

                    doubledefineregbitinfo.Add(project, doublenamedefinemap);
                }
            }
        }

        /// <summary>
        /// For a bit name defined by several registers, returns the combined name of the first
        /// definer, in scan order, whose register name is in invalidnames. For example, EN with
        /// invalidnames containing B gives "B_EN". Returns an empty string when the name is not
        /// duplicated, the project is not initialized or no definer matches.
        /// </summary>
        public static string GetDoubleDefineBitName(string name, ICollection<string> invalidnames, IProject project)
        {
            if(doubledefineregbitinfo.ContainsKey(project) && doubledefineregbitinfo[project].ContainsKey(name))
            {
                foreach (var item in doubledefineregbitinfo[project][name])
                {
                    if (invalidnames.Contains(item.RegisterInformation.Name))
                        return CombineBitName(item.RegisterInformation.Name, item.Name);
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// True only for plain names recorded as defined by more than one register. Combined names
        /// such as A_EN give false.
        /// </summary>
        public static bool IsDoubleDefinedBitName(string name, IProject project)
        {
            if (doubledefineregbitinfo.ContainsKey(project) && doubledefineregbitinfo[project].ContainsKey(name))
                return true;
            return false;
        }

        /// <summary>
        /// get the project's register informations
        /// </summary>
        /// <param name="project"></param>
        /// <returns></returns>
        public static RegisterInformationCollection GetRegisterInformationCollection(IProject project)
        {
            // Returns the stored collection itself, so changes to it affect later lookups. A
            // project that is not initialized gets a new empty collection on each call.
            if (projectreginfoMap.ContainsKey(project))
                 return projectreginfoMap[project];
            return new RegisterInformationCollection();
        }

        /// <summary>
        /// get the defautl register bit values
        /// </summary>
        /// <param name="value"></param>
        /// <param name="bitlength"></param>
        /// <returns></returns>
        public static RegisterBitValueCollection GetRegisterBitValues(int value, RegisterBitLength bitlength)
        {
            // Uses bits 0 through bitlength minus one, with the enum's integer value as the count.
            // A length of 8, for example, gives bits 0 to 7.
            List<int> bits = new List<int>();
            for (int i = 0; i < (int)bitlength; i++)
                bits.Add(i);
            return GetRegisterBitValues(value, bits);
        }

        /// <summary>
        /// get the register bit values
        /// </summary>
        /// <param name="value"></param>
        /// <param name="supportbits"></param>
        /// <returns></returns>
        public static RegisterBitValueCollection GetRegisterBitValues(int value, ICollection<int> supportbits)
        {
            RegisterBitValueCollection values = new RegisterBitValueCollection();
            foreach (int i in supportbits)
            {
                // Each supported bit number i takes its value from bit i of value. For example,
                // value 5 with supported bits 0, 1 and 2 gives {0:1, 1:0, 2:1}.
                if ((value >> i) % 2 == 0)
                    values.Add(i, RegisterBitValue.Value0);
                else
                    values.Add(i, RegisterBitValue.Value1);
            }
            return values;
        }

        /// <summary>
        /// get the register an bit current inuse values
        /// </summary>
        /// <param name="registername"></param>
        /// <param name="project"></param>
        /// <returns></returns>
        public static RegisterBitValueCollection GetRegisterBitValues(string registertname, IProject project)
        {
            return GetRegisterBitValues(registertname, true, project);
        }

        /// <summary>
        /// With needcopy true, a new collection is filled from the stored one through its Add
        /// overload. With false, the stored instance itself is returned, which is how the setters
        /// below write through. An unknown register or project gives a new empty collection.
        /// </summary>
        internal static RegisterBitValueCollection GetRegisterBitValues(string registertname, bool needcopy, IProject project)
        {
            if (regbitinuse.ContainsKey(project) && regbitinuse[project].ContainsKey(registertname))
            {
                if (needcopy)
                    return new RegisterBitValueCollection
                    {
                        {regbitinuse[project][registertname],false}
                    };
                 return regbitinuse[project][registertname];
            }
            return new RegisterBitValueCollection();
        }

        /// <summary>
        /// get the register bits inuse values
        /// </summary>
        /// <param name="registertname"></param>
        /// <param name="bits"></param>
        /// <param name="project"></param>
        /// <returns></returns>
        public static RegisterBitValueCollection GetRegisterBitValues(string registertname,ICollection<int> bits,IProject project)
        {
            // Reads the stored collection without copying, then copies only the requested bit
            // numbers into a fresh collection with CopyTo. The result is a separate collection
            // holding only those bits.
            RegisterBitValueCollection values = GetRegisterBitValues(registertname,false, project);
            RegisterBitValueCollection retvalues = new RegisterBitValueCollection();
            if (values != null)
                values.CopyTo(retvalues, bits);
            return retvalues;
        }

        /// <summary>
        /// get the register default bit values
        /// </summary>
        /// <param name="registertname"></param>
        /// <param name="project"></param>
        /// <returns></returns>
        public static RegisterBitValueCollection GetRegisterDefaultBitValues(string registertname, IProject project)
        {
            // Unlike the starting in-use values, these defaults span every bit from 0 up to the
            // register's bit length, not only its operation bits.
            RegisterInformation info = GetRegisterInformation(registertname, project);
            if (info != null)
                return GetRegisterBitValues(info.ResetValue, info.RegisterBitLength);
            return new RegisterBitValueCollection();
        }

        public static bool ContainRegister(string registertname, IProject project)
        {
            if (GetRegisterInformation(registertname, project) != null)
                return true;
            return false;
        }

        public static bool ContainRegisterBit(string registerbitname, IProject project)
        {
            if (GetRegisterBitInformation(registerbitname, project) != null)
                return true;
            return false;
        }

        /// <summary>
        /// True when the bit number is among the register's stored in-use bits, whatever its value.
        /// </summary>
        public static bool ContainRegisterBit(string registertname, int num, IProject project)
        {
            RegisterBitValue? v = GetRegisterBitValue(registertname, num, project);
            return v.HasValue;
        }

        public static bool ContainRegisterBit(string registertname, int num, RegisterBitValue value, IProject project)
        {
            RegisterBitValue? v = GetRegisterBitValue(registertname, num, project);
            return v.HasValue && v.Value == value;
        }

        /// <summary>
        /// The name is looked up as a register name. For each operation unit, a one-entry
        /// collection is built from the unit's first bit number and the given value, and the first
        /// non-null description is returned. A unit with no bit numbers makes ElementAt throw.
        /// </summary>
        public static DetailDescription GetRegisterBitDescription(string registerbitname, RegisterBitValue value, IProject project)
        {
            RegisterInformation info = GetRegisterInformation(registerbitname, project);
            if (info != null)
            {
                foreach (RegisterOperationUnit unit in info.OperationUnits)
                {
                    RegisterBitValueCollection values = new RegisterBitValueCollection();
                    values.Add(unit.OperationBitNumbers.ElementAt(0), value);
                    DetailDescription description = unit.GetDetailDescription(values);
                    if (description != null)
                        return description;
                }
            }
            return null;
        }

        /// <summary>
        /// Plain names that several registers define were removed at initialization, so they return
        /// null here. The combined form reaches them.
        /// </summary>
        public static RegisterBitInformation GetRegisterBitInformation(string registerbitname, IProject project)
        {
            if (regbitinfo.ContainsKey(project) && regbitinfo[project].ContainsKey(registerbitname))
                return regbitinfo[project][registerbitname];
            return null;
        }

        /// <summary>
        /// Matches only single-bit units whose bit equals num. The as-cast gives null when such a
        /// unit is not a RegisterBitInformation.
        /// </summary>
        public static RegisterBitInformation GetRegisterBitInformation(string registerbitname, int num, IProject project)
        {
            RegisterInformation reginfo = GetRegisterInformation(registerbitname, project);
            if (reginfo != null)
            {
                foreach (RegisterOperationUnit unit in reginfo.OperationUnits)
                {
                    if (unit.OperationBitNumbers.Count == 1 && unit.OperationBitNumbers.ElementAt(0) == num)
                        return unit as RegisterBitInformation;
                }
            }
            return null;

        }

        /// <summary>
        /// For example, register "CTRL" and bit "EN" give "CTRL_EN".
        /// </summary>
        private static string CombineBitName(string regname, string name)
        {
            return regname + "_" + name;
        }

        /// <summary>
        /// Combined keys exist only for duplicated bit names, so this overload returns null for a
        /// bit that only one register defines.
        /// </summary>
        public static RegisterBitInformation GetRegisterBitInformation(string registerbitname, string regname, IProject project)
        {
            return GetRegisterBitInformation(CombineBitName(regname, registerbitname), project);
        }

        public static RegisterInformation GetRegisterInformation(string registertname,IProject project)
        {
            if(projectreginfoMap.ContainsKey(project) && projectreginfoMap[project].ContainsKey(registertname))
                return projectreginfoMap[project][registertname];
            return null;
        }

        /// <summary>
        /// Returns a new list, so changing it does not affect the stored map.
        /// </summary>
        public static ICollection<string> GetRegisterNames(IProject project)
        {
            if (projectreginfoMap.ContainsKey(project))
                return projectreginfoMap[project].Keys.ToList();
            return new List<string>();
        }
        /// <summary>
        /// set the register bit inuse value
        /// </summary>
        /// <param name="registername"></param>
        /// <param name="bitnumbers"></param>
        /// <param name="value"></param>
        /// <param name="project"></param>
        public static void SetRegisterBitValues(string registertname, ICollection<int> bitnumbers, RegisterBitValue value, IProject project)
        {
            RegisterBitValueCollection values = new RegisterBitValueCollection();
            foreach (int bit in bitnumbers)
                values.Add(bit, value);
            SetRegisterBitValues(registertname, values, project);
        }

        /// <summary>
        /// set the register bit inuse values
        /// </summary>
        /// <param name="registername"></param>
        /// <param name="bitvalues"></param>
        /// <param name="project"></param>
        public static void SetRegisterBitValues(string registertname, RegisterBitValueCollection bitvalues, IProject project)
        {
            // Writes into the stored in-use collection in place. Bits not already present are
            // ignored, and an unknown register changes nothing. For example, stored bits {0,1}
            // with input {1:1, 5:0} change only bit 1.
            if (GetRegisterInformation(registertname, project) != null)
            {
                RegisterBitValueCollection current = GetRegisterBitValues(registertname, false, project);
                foreach (int key in bitvalues.Keys)
                {
                    if (current.ContainsKey(key))
                        current[key] = bitvalues[key];
                }
            }
        }

        /// <summary>
        /// The default comes from the reset value over the operation bits only. A bit outside them
        /// gives null, even if it lies within the register's bit length.
        /// </summary>
        public static RegisterBitValue? GetRegisterBitDefaultValue(string registertname, int bitnum, IProject project)
        {
            RegisterInformation reginfo = GetRegisterInformation(registertname, project);
            if (reginfo != null)
            {
                RegisterBitValueCollection values = GetRegisterBitValues(reginfo.ResetValue, reginfo.OperationBitNumbers);
                if (values != null && values.ContainsKey(bitnum))
                    return values[bitnum];
            }
            return null;
        }
        /// <summary>
        /// Same computation from a given RegisterInformation, with no project lookup. Null input
        /// gives null.
        /// </summary>
        public static RegisterBitValue? GetRegisterBitDefaultValue(int bitnum, RegisterInformation reginfo)
        {
            if (reginfo != null)
            {
                RegisterBitValueCollection values = GetRegisterBitValues(reginfo.ResetValue, reginfo.OperationBitNumbers);
                if (values != null && values.ContainsKey(bitnum))
                    return values[bitnum];
            }
            return null;
        }

        /// <summary>
        /// Goes through the copying overload, so each call builds a whole copy just to read one
        /// bit.
        /// </summary>
        public static RegisterBitValue? GetRegisterBitValue(string registertname, int bitnum, IProject project)
        {
            RegisterBitValueCollection values = GetRegisterBitValues(registertname, project);
            if (values != null && values.ContainsKey(bitnum))
                return values[bitnum];
            return null;
        }

        /// <summary>
        /// Null when the register or bit has no default. Otherwise the default is compared with the
        /// current value, and a missing current value makes the result false.
        /// </summary>
        public static bool? IsRegisterBitDefaultValue(string registertname, int bitnum, IProject project)
        {
            RegisterBitValue? defaultvalue = GetRegisterBitDefaultValue(registertname, bitnum, project);
            if (defaultvalue.HasValue)
            {
                RegisterBitValue? curvalue = GetRegisterBitValue(registertname, bitnum, project);
                return defaultvalue == curvalue;
            }
            return null;
        }

        /// <summary>
        /// Compares the stored operation-bit values with defaults that span the full bit length,
        /// using the collection's own Equals. Returns null for an unknown register.
        /// </summary>
        public static bool? IsRegisterDefaultValue(string registertname, IProject project)
        {
            if (GetRegisterInformation(registertname, project) != null)
            {
                RegisterBitValueCollection current = GetRegisterBitValues(registertname, false, project);
                RegisterBitValueCollection defaultvalue = GetRegisterDefaultBitValues(registertname, project);
                return current.Equals(defaultvalue);
            }
            return null;
        }

        /// <summary>
        /// Returns the first unit, in OperationUnits order, whose bits include bitnum.
        /// </summary>
        public static RegisterOperationUnit GetRegisterOperationUnit(string registertname, int bitnum, IProject project)
        {
            RegisterInformation reginfo = GetRegisterInformation(registertname, project);
            if (reginfo != null)
            {
                foreach (RegisterOperationUnit unit in reginfo.OperationUnits)
                {
                    if (unit.ContianBitNumber(bitnum))
                        return unit;
                }
            }
            return null;
        }

        /// <summary>
        /// Matches the bits as a set: the counts must be equal and every unit bit must appear in
        /// bitnums. So {4,5} matches {5,4} but not {4} or {4,5,6}.
        /// </summary>
        public static RegisterOperationUnit GetRegisterOperationUnit(string registertname, ICollection<int> bitnums, IProject project)
        {
            RegisterInformation reginfo = GetRegisterInformation(registertname, project);
            if (reginfo != null)
            {
                foreach (RegisterOperationUnit unit in reginfo.OperationUnits)
                {
                    if (unit.OperationBitNumbers.Count == bitnums.Count)
                    {
                        bool match = true;
                        foreach (int num in unit.OperationBitNumbers)
                        {
                            if (!bitnums.Contains(num))
                            {
                                match = false;
                                break;
                            }
                        }
                        if (match)
                            return unit;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// get the register setter's providers
        /// </summary>
        /// <param name="project"></param>
        /// <returns></returns>
        public static RegisterSetProviders GetRegisterSetProviders(IProject project)
        {
            // On the first request for a project, the providers are built from the addin tree
            // path, or a default instance is made when none is built. Initialize runs once before
            // caching, and later calls return the cached instance until RemoveRegisterInfo.
            if (!instancedir.ContainsKey(project))
            {
                RegisterSetProviders providers = AddinTree.BuildItem<RegisterSetProviders>(RegSetProvidersPath, project, false);
                if (providers == null)
                    providers = new RegisterSetProviders();
                providers.Initialize(project);
                instancedir.Add(project, providers);
            }

            return instancedir[project];
        }

        /// <summary>
        /// get macro's register inuse informations
        /// </summary>
        /// <remarks>
        /// get the current inuse macro's register informations
        /// </remarks>
        /// <param name="macro"></param>
        /// <returns></returns>
        public static RegisterSetCollection GetMacroInuseRegisterSetCollection(MacroControl macro)
        {
            RegisterSetCollection regsets = new RegisterSetCollection();
            
            IResourceProviderChecker check = macro as IResourceProviderChecker;

            // The macro's own sets are included only when it is in use or, as an
            // IResourceProviderChecker, reports that it can provide resources. Its children below
            // are visited either way.
            if (macro.InUse || (check != null && check.CanProviderResource(macro, false)))
            {
                regsets.AddRange(macro.GetInuseReigsterSetCollection());
            }

            // MacroPart is tested first and contributes only its active macro. A MacroAdvance
            // contributes every sub-control, each handled by the same rule recursively.
            MacroPart part = macro as MacroPart;

            if (part != null)
            {
                if (part.ActiveMacro != null)
                    regsets.AddRange(GetMacroInuseRegisterSetCollection(part.ActiveMacro));
            }
            else
            {
                MacroAdvance advance = macro as MacroAdvance;
                if (advance != null)
                {
                    foreach (MacroControl submacro in advance.MacroControls)
                    {
                        regsets.AddRange(GetMacroInuseRegisterSetCollection(submacro));
                    }
                }
            }

            return regsets;

        }
        /// <summary>
        /// get macro's all register informations
        /// </summary>
        /// <remarks>the all regiser list for macro can also modify during the user operation</remarks>
        /// <param name="macro"></param>
        /// <returns></returns>
        public static RegisterSetCollection GetMacroAllRegisterSetCollection(MacroControl macro)
        {
            RegisterSetCollection regsets = new RegisterSetCollection();
            // collect all registers defined in Provide file
            RegisterSetCollection allregsets = macro.GetAllReigsterSetCollection();
            regsets.AddRange(allregsets);

            // Only MacroAdvance children are walked here. A MacroPart's active macro is not,
            // unlike in the in-use variant.
            MacroAdvance advance = macro as MacroAdvance;
            if (advance != null)
            {
                foreach (MacroControl submacro in advance.MacroControls)
                {
                    regsets.AddRange(GetMacroAllRegisterSetCollection(submacro));
                }
            }
            // Reset runs at every level of recursion. Sub-macro sets are reset inside their own
            // call and again after merging into the parent.
            regsets.Reset(macro.RelatedProject);
            return regsets;
        }

        /// <summary>
        /// get the register bit operate informations which need display
        /// </summary>
        /// <remarks>the regiser bit list for macro can also modify during the user operation</remarks>
        /// <param name="macro"></param>
        /// <returns></returns>
        public static RegisterSetCollection GetMustDisplayReigsterSetCollection(RegisterSetType type,bool sub, MacroControl macro)
        {
            // Returns null when macro is null, or when neither the macro nor, with sub set, any
            // sub-macro yields a collection. A new collection is made only when the macro's own
            // result is null but a sub-macro has one.
            RegisterSetCollection regsets = null;
            if (macro != null)
            {
                regsets = macro.GetMustDisplayReigsterSetCollection(type);
                if (sub)
                {
                    MacroAdvance advance = macro as MacroAdvance;
                    if (advance != null)
                    {
                        foreach (MacroControl submacro in advance.MacroControls)
                        {
                            RegisterSetCollection subregsets = GetMustDisplayReigsterSetCollection(type, sub, submacro);
                            if (subregsets != null)
                            {
                                if (regsets == null)
                                    regsets = new RegisterSetCollection();
                                regsets.AddRange(subregsets);
                            }
                        }
                    }
                }
                // ConvertBitInfoToRegInfo also runs inside each recursive call, so sub results are
                // converted before merging and again here.
                if (regsets != null)
                    regsets.ConvertBitInfoToRegInfo(macro.RelatedProject);
            }
            return regsets;
        }

        /// <summary>
        /// Edits regsets in place rather than returning a result. For each register with known
        /// information, the macro's filter decides which bits are displayed: other bits are removed
        /// and missing ones are added as Value0. A null filter result leaves that register
        /// unchanged. For example, bits {0,1,2} with filter result {1,3} become bit 1 with its
        /// value kept and bit 3 as Value0.
        /// </summary>
        public static void FilterMustDisplayReigsterSetCollection(RegisterSetType type, RegisterSetCollection regsets, MacroControl macro)
        {
            RegisterSetCollection regsetsfiltered = regsets;
            if(macro != null)
            {
                IRegisterBitsDisplayFilter filter = macro as IRegisterBitsDisplayFilter;
                if(filter != null && regsetsfiltered != null)
                {
                    // Keys are copied with ToList because entries are removed and added during the
                    // loop.
                    foreach(string regname in regsetsfiltered.Keys.ToList())
                    {
                        RegisterInformation reginformation = GetRegisterInformation(regname, macro.RelatedProject);
                        if(reginformation != null)
                        {
                            ICollection<int> filterresult = filter.GetMustDisplayReigsterBits(reginformation, type, regsetsfiltered[regname].Keys);
                            if(filterresult != null)
                            {
                                foreach (int bitnum in regsetsfiltered[regname].Keys.ToList())
                                {
                                    if (!filterresult.Contains(bitnum))
                                        regsetsfiltered[regname].Remove(bitnum);
                                }

                                foreach (int bitnum in filterresult)
                                {
                                    if (!regsetsfiltered[regname].ContainsKey(bitnum))
                                        regsetsfiltered[regname].Add(bitnum,RegisterBitValue.Value0);
                                }
                            }
                        }
                    }
                }
                
                MacroAdvance advance = macro as MacroAdvance;
                if (advance != null)
                {
                    foreach (MacroControl submacro in advance.MacroControls)
                    {
                        // Sub-macros filter the same collection after the parent. For each
                        // register, the last filter in this walk that returns a non-null list
                        // decides its bits.
                        FilterMustDisplayReigsterSetCollection(type, regsetsfiltered, submacro);
                    }
                }

                if (regsetsfiltered != null)
                    regsetsfiltered.ConvertBitInfoToRegInfo(macro.RelatedProject);
            }
        }

        /// <summary>
        /// remove the register informations and register value informations for the project
        /// </summary>
        /// <param name="project"></param>
        internal static void RemoveRegisterInfo(IProject project)
        {
            // Clearing every map lets InitializeRegisterInformation and GetRegisterSetProviders
            // rebuild the project's state on next use.
            projectreginfoMap.Remove(project);
            regbitinuse.Remove(project);
            regbitinfo.Remove(project);
            doubledefineregbitinfo.Remove(project);
            instancedir.Remove(project);
        }

    }
}
