/*
 * Keeps per-project pin bookkeeping for a device in static dictionaries keyed by IProject: what
 * each physical pin is used as, the state of each function name, a name-to-pin lookup cache, pairs
 * of names allowed to share a pin, shown-to-real name aliases, and the names code generation
 * knows. InitializePinInformations must run first. It builds these maps from device information,
 * applies function redirection and reloads values saved by PinSaver. In-use values are
 * comma-separated owner##function entries, where owner is a container macro's text or Common.
 * RemovePinInfo drops everything held for a project.
 */
using System.Collections.Generic;
using System.Linq;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// this class is used for operating the pin information of micro.
    /// </summary>
    public static class PinService
    {
        #region fields

        /// <summary>
        /// Names the section of project data that PinSaver writes and LoadPinInfomations reads.
        /// </summary>
        private static Guid classGuid = new Guid("6E598F00-3F67-4caa-B37D-EDDBFEDF1130");
        #endregion

        #region properties

        /// <summary>
        /// this class guid .
        /// </summary>
        public static Guid ClassGuid
        {
            get { return PinService.classGuid; }
        }

        #endregion

        #region public members

        /// <summary>
        /// initialize pin infomations in specfied project. This method must be called after module instances in macromanager are all created.
        /// </summary>
        /// <param name="project">the object that is about to be operated by this method.</param>
        public static void InitializePinInformations(IProject project)
        {
            // A second call for the same project finds the in-use map already registered and
            // returns without doing anything. When the device information is null, nothing is
            // registered, so a later call tries again.
            if (!projectpininuseMap.ContainsKey(project))
            {
                Dictionary<PinInformation, string> pinsinuse = new Dictionary<PinInformation, string>();
                Dictionary<string, PinState> pinios = new Dictionary<string, PinState>();
                Dictionary<string, PinInformation> externalpincache
                    = new Dictionary<string, PinInformation>();

                DeviceInformation deviceinfo = DeviceService.GetDeviceInformation(project);
                if (deviceinfo != null)
                {
                    PinInformationCollection pininfos = deviceinfo.GetAllPinInformation();
                    // The converter and the redirection step both edit the pins' function lists.
                    // Both must finish before the loop below copies those lists into the maps.
                    ReflectPinInfoFromRegInfo(pininfos, project);
                    InternalInitializePinInformations(deviceinfo, project);
                    foreach (PinInformation pin in pininfos)
                    {
                        // Every pin starts unused. Saved values are applied afterwards by
                        // LoadPinInfomations.
                        pinsinuse.Add(pin, string.Empty);
                        List<string> dupName = new List<string>();
                        foreach (string pinname in pin.AllMutexFunctions)
                        {
                            // A function name listed on several pins gets only one state entry.
                            // Its direction comes from the first pin that lists it.
                            if (!pinios.ContainsKey(pinname))
                            {
                                PinState state = new PinState();
                                state.PinInOut = pin.GetPinIOFromPinName(pinname);
                                pinios.Add(pinname, state);
                            }

                            // 0000504: [Pins] Combination of same name pin can not to be used several configurations
                            if (!externalpincache.ContainsKey(pinname))
                            {
                                // The first pin seen with a name claims the plain key.
                                externalpincache.Add(pinname, pin);
                            }
                            else
                            {
                                if (!dupName.Contains(pinname))
                                {
                                    dupName.Add(pinname);
                                }

                                // A later pin with the same name is keyed name_pinnumber, so F on
                                // pin 9 becomes F_9. Dictionary.Add throws if that suffixed key
                                // already exists.
                                externalpincache.Add(pinname + "_" + pin.PinNumber, pin);
                            }
                        }

                        #region 0000504
                        // dupName holds only the names this pin collided on. The earlier holder of
                        // the plain key is re-keyed with its own number, and the plain key is
                        // removed. For F on pins 5 and 9 this leaves F_5 and F_9 and no plain F. A
                        // third pin listing F then finds no plain key and claims F again.
                        foreach (string name in dupName)
                        {
                            if (externalpincache.ContainsKey(name))
                            {
                                externalpincache.Add(name + "_" + externalpincache[name].PinNumber, externalpincache[name]);
                            }

                            externalpincache.Remove(name);
                        }
                        #endregion

                    }

                    // Registering the project here makes it known to every other method.
                    projectpinstateMap.Add(project, pinios);
                    projectpininuseMap.Add(project, pinsinuse);
                    projectpinnametoinfocache.Add(project, externalpincache);
                    projectunconfiltpinMap.Add(project, new Dictionary<string, ICollection<string>>());
                    projectCGPinNamesMap.Add(project, new PinCollection());
                    // Starts as null so that GetAllCGUnsupportedPinName computes the set on first
                    // request.
                    projectCGUnsupportedPinNamesMap.Add(project, null);

                    // Loading writes into the same dictionaries that were just registered, so the
                    // restored values are visible through the maps.
                    LoadPinInfomations(pinsinuse, pinios, project);
                }
            }
        }

        private static void ReflectPinInfoFromRegInfo(ICollection<PinInformation> pininfos, IProject project)
        {
            // Passes the device's pin collection to the project's converter before any map is
            // built from it.
            GetPinInfoConverter(project).ConvertInfo(pininfos, project);
        }

        /// <summary>
        /// Add-in tree path searched for a project-specific converter.
        /// </summary>
        private static string pininfoconvertpath = "/CaltaTor/TorroVio/CodeGenerator/Service/PinService/PinInfoConvertor";
        /// <summary>
        /// Get the converter instance.
        /// </summary>
        /// <param name="project">the target project.</param>
        /// <returns></returns>
        public static IPinInfoConverter GetPinInfoConverter(IProject project)
        {
            // Each project's converter is built once and cached in instancedir, and RemovePinInfo
            // clears that cache entry.
            if (!instancedir.ContainsKey(project))
            {
                IPinInfoConverter c = AddinTree.BuildItem(pininfoconvertpath, project, false) as IPinInfoConverter;
                if (c == null)
                {
                    // Used when the add-in tree yields nothing, or yields an object that is not an
                    // IPinInfoConverter, since the as cast returns null for it.
                    c = new DefaultPinInfoConverter();
                }

                instancedir.Add(project, c);
            }

            return instancedir[project];
        }

        /// <summary>
        /// load pin informations
        /// </summary>
        /// <param name="pinsinuse"></param>
        /// <param name="pinios"></param>
        /// <param name="project"></param>
        private static void LoadPinInfomations(Dictionary<PinInformation, string> pinsinuse, Dictionary<string, PinState> pinios, IProject project)
        {
            // Without saved data every pin stays unused and every state keeps the values set
            // during initialisation.
            SerializableData odata = project.GetData(classGuid, null);
            if (odata != null)
            {
                SerializableData data = odata.GetData<SerializableData>("PinInuse", null);
                if (data != null)
                {
                    for (int i = 0; i < pinsinuse.Count; i++)
                    {
                        PinInformation pin = pinsinuse.Keys.ElementAt(i);
                        // Matches the PinNumber_ keys that PinSaver writes. A pin with no saved
                        // entry, or with no InusedAs value, stays unused.
                        string keyname = "PinNumber_" + pin.PinNumber;
                        SerializableData statedata = data.GetData<SerializableData>(keyname, null);
                        if (statedata != null)
                        {
                            string inusepinname = statedata.GetData<string>("InusedAs", null);
                            if (inusepinname != null)
                            {
                                pinsinuse[pin] = inusepinname;
                            }
                        }
                    }
                }

                SerializableData data2 = odata.GetData<SerializableData>("PinState", null);
                if (data2 != null)
                {
                    // Only names already in the state map are restored, so saved names the device
                    // no longer lists are ignored. The loop changes properties of existing
                    // PinState objects and adds no keys.
                    foreach (string pinname in pinios.Keys)
                    {
                        string keyname2 = pinname;
                        SerializableData dat = data2.GetData<SerializableData>(keyname2, null);
                        if (dat != null)
                        {
                            bool value = false;
                            PinState olddleobj = pinios[pinname];
                            // Each field is applied only if it was saved, so an entry missing a
                            // field keeps the initial value for that field.
                            if (dat.ContainsData("NChannelOpenDrain"))
                            {
                                value = dat.GetData<bool>("NChannelOpenDrain", false);
                                olddleobj.NChannelOpenDrain = value;
                            }

                            if (dat.ContainsData("NoiseFilterFunction"))
                            {
                                value = dat.GetData<bool>("NoiseFilterFunction", false);
                                olddleobj.NoiseFilterFunction = value;
                            }

                            if (dat.ContainsData("PinInOut"))
                            {
                                PinIO pio = dat.GetData<PinIO>("PinInOut", PinIO.None);
                                olddleobj.PinInOut = pio;
                            }

                            if (dat.ContainsData("PullUp"))
                            {
                                value = dat.GetData<bool>("PullUp", false);
                                olddleobj.PullUp = value;
                            }

                            if (dat.ContainsData("TTLBuffer"))
                            {
                                value = dat.GetData<bool>("TTLBuffer", false);
                                olddleobj.TTLBuffer = value;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Applies function redirection to the device pins. It merges the static settings into the
        /// dynamic collection, asks the device for the redirection entries that match, and moves
        /// each redirected function name from its original pins to the pin that carries the target
        /// name.
        /// </summary>
        private static void InternalInitializePinInformations(DeviceInformation deviceinfo, IProject project)
        {
            PiorKeyValueCollection piorkvcol = PiorService.GetPiorKeyValueCollection(project);
            PiorKeyValueCollection dynamickvcol = PiorService.GetDynamicPiorKeyValueCollection(project);
            // Static values fill only the keys the dynamic collection lacks, so dynamic values
            // win. The merge adds into the collection object returned by
            // GetDynamicPiorKeyValueCollection.
            foreach (string key in piorkvcol.Keys)
            {
                if (!dynamickvcol.ContainsKey(key))
                {
                    dynamickvcol.Add(key, piorkvcol[key]);
                }
            }

            if (dynamickvcol != null)
            {
                List<PiorCondition> oldinfos = new List<PiorCondition>();
                foreach (string key in dynamickvcol.Keys)
                {
                    oldinfos.Add(new PiorCondition(key, dynamickvcol[key]));
                }

                foreach (PiorInfomation pior in DeviceService.GetDeviceInformation(project).GetPiorInformations(oldinfos))
                {
                    ICollection<PinInformation> orginfos = deviceinfo.GetPinInformations(pior.PiorItem.PinName);
                    string redirectfun = pior.PiorItem.RedirectionPinName;
                    // Becomes false if any original pin also lists the redirection target. That
                    // pin keeps the function, and the function is not added to the target's pin.
                    bool canremove = true;
                    foreach (PinInformation orginfo in orginfos)
                    {
                        if (!orginfo.ContainMutexFunction(redirectfun))
                        {
                            // The function is removed only from original pins that do not already
                            // list the redirection target.
                            PinInformation.RemovePinMutexFun(orginfo, pior.PiorItem.PinName);
                        }
                        else
                        {
                            canremove = false;
                        }
                    }

                    // Entries whose pin name or target is "-" are not added to any pin.
                    if (canremove && pior.PiorItem.PinName != "-" && redirectfun != "-")
                    {
                        PinInformation newpin = deviceinfo.GetPinInformation(redirectfun);
                        if (newpin != null)
                        {
                            // The destination pin takes the function with the direction the target
                            // name has on that pin.
                            PinInformation.AddPinMutexFun(newpin, pior.PiorItem.PinName, newpin.GetPinIOFromPinName(redirectfun));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// set pin inuese
        /// </summary>
        /// <param name="pinname">pin name</param>
        /// <param name="inuse">is use</param>
        /// <param name="containermacro">pin's container macro control in MacroPane</param>
        /// <param name="project">iproject</param>
        public static void SetPinInuse(string pinname, bool inuse, object containermacro, IProject project)
        {
            // Nothing happens for an uninitialised project or for a name that resolves to no pin.
            if (projectpininuseMap.ContainsKey(project))
            {
                var pinsInuseState = projectpininuseMap[project];

                PinInformation p = GetPinInformation(pinname, project);
                if (p != null && pinsInuseState.ContainsKey(p))
                {
                    // For macro text M and name F the entry is M##F. A null container gives
                    // Common##F.
                    string combinepinname = ConbinePinName(pinname, containermacro);

                    if (inuse)
                    {
                        if (string.IsNullOrEmpty(pinsInuseState[p]))
                        {
                            pinsInuseState[p] = combinepinname;
                        }
                        else
                        {
                            // The new entry is prepended, so "Common##G" plus M##F becomes
                            // "M##F,Common##G". An identical entry already in the list is not
                            // added twice.
                            pinsInuseState[p] = ConbinePinName(pinsInuseState[p], pinname, containermacro);
                        }
                    }
                    else
                    {
                        // Only the entry for this same owner is removed. Another owner's entry for
                        // the same name stays, so the name can remain in use.
                        if (GetPinNamesFormCombineName(pinsInuseState[p]).Contains(pinname))
                        {
                            pinsInuseState[p] = RemoveConbinePinName(pinsInuseState[p], pinname, containermacro);
                        }
                    }
                }
            }

            return;
        }

        private static string ConbinePinName(string pinname, object containmacro)
        {
            if (containmacro != null)
            {
                // The owner part is whatever the container object's ToString returns.
                return containmacro.ToString() + "##" + pinname;
            }
            else
            {
                return Common + "##" + pinname;
            }
        }

        private static string ConbinePinName(string pinname, string pinname1, object pin1containmacro)
        {
            string orginpart = ConbinePinName(pinname1, pin1containmacro);
            return AddInusePinName(pinname, orginpart);
        }

        private static string RemoveConbinePinName(string pinname, string pinname1, object containmacro)
        {
            if (!string.IsNullOrEmpty(pinname))
            {
                string inuse = Common + "##" + pinname1;
                if (containmacro != null)
                {
                    inuse = containmacro.ToString() + "##" + pinname1;
                }

                return RemoveInusePinName(pinname, inuse);
            }
            else
            {
                // A null or empty list is returned unchanged.
                return pinname;
            }
        }

        /// <summary>
        /// Returns the distinct function names in a combined list, taking the text after the last
        /// ## of each comma part. Parts without ## are skipped. For "M##F,Common##F,Common##G" it
        /// returns F and G.
        /// </summary>
        private static ICollection<string> GetPinNamesFormCombineName(string combinename)
        {
            List<string> pinnames = new List<string>();
            string[] parts = combinename.Split(new string[] { "," }, StringSplitOptions.None);
            if (parts.Length != 0)
            {
                foreach (string part1 in parts)
                {
                    string[] part2 = part1.Split(new string[] { "##" }, StringSplitOptions.None);
                    if (part2.Length > 1)
                    {
                        string pinname = part2[part2.Length - 1];
                        if (!pinnames.Contains(pinname))
                        {
                            pinnames.Add(pinname);
                        }
                    }
                }
            }

            return pinnames;
        }

        /// <summary>
        /// Joins the names with commas and drops the final comma, so {F, G} gives "F,G". An empty
        /// collection gives an empty string.
        /// </summary>
        private static string GetDisplayPinname(ICollection<string> pins)
        {
            string strvalue = string.Empty;
            if (pins.Count > 0)
            {
                foreach (string name in pins)
                {
                    strvalue = strvalue + name + ",";
                }

                strvalue = strvalue.Substring(0, strvalue.Length - 1);
            }

            return strvalue;
        }

        /// <summary>
        /// whether the pin is in use.
        /// </summary>
        /// <param name="pinname">pin name.</param>
        /// <param name="project">project.</param>
        /// <returns>true if the pin is in use; null if the pin is unknown.</returns>
        public static bool? GetPinInuse(string pinname, IProject project)
        {
            // Null means the name is unknown. Otherwise the answer is true only when GetMutexPin,
            // which excludes the name itself, reports something. If a pin is used only as F,
            // asking for F gives false, while asking for G on the same pin gives true.
            bool? inuse = null;
            if (ContainPin(pinname, project))
            {
                inuse = GetMutexPin(pinname, project) == string.Empty ? false : true;
            }

            return inuse;
        }

        /// <summary>
        /// all of redirect pin can't be used.
        /// </summary>
        /// <param name="pinname">pin name.</param>
        /// <param name="project">project object.</param>
        /// <returns>true if all pin can't be used.</returns>
        public static bool? GetRedirectPinAllInuse(string pinname, IProject project)
        {
            return GetRedirectPinAllInuse(pinname, true, project);
        }

        /// <summary>
        /// all of redirect pin can't be used.
        /// </summary>
        /// <param name="pinname">pin name.</param>
        /// <param name="project">project object.</param>
        /// <param name="ingnoreselfinuse">ingnore self pin use state</param>
        /// <returns>true if all pin can't be used.</returns>
        public static bool? GetRedirectPinAllInuse(string pinname, bool ingnoreselfinuse, IProject project)
        {
            bool? inuse = null;
            // Null for an unknown name, and also when the name has no redirect candidates.
            if (ContainPin(pinname, project))
            {
                ICollection<string> pinnames = PiorService.GetRedirectPinInformations(pinname, project);
                if (pinnames.Count > 0)
                {
                    foreach (string p in pinnames)
                    {
                        // selfmutex is true, so a candidate pin used as its own name still counts
                        // as taken.
                        string mutexname = GetMutexPin(p, true, project);
                        if (string.IsNullOrEmpty(mutexname) || (mutexname == pinname))
                        {
                            // Returns false as soon as one candidate pin is free or is used only
                            // by pinname itself. True is returned only when every candidate is
                            // taken by something else.
                            return false;
                        }
                    }

                    return true;
                }
            }

            return inuse;
        }

        /// <summary>
        /// detect the pin if exit in pin list.
        /// </summary>
        /// <param name="pinname">pin name.</param>
        /// <param name="project">project.</param>
        /// <returns>true if exit.</returns>
        public static bool ContainPin(string pinname, IProject project)
        {
            // A name counts as known if the cache holds it or any pin in the in-use map lists it.
            if (GetPinInformation(pinname, project) != null)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// detect the pin if exit in cg pin collection.
        /// </summary>
        /// <param name="pinName">pin name</param>
        /// <param name="project">iproject</param>
        /// <returns>the pin if can be found in cg pin collection.</returns>
        public static bool ContainPinInCG(string pinName, IProject project)
        {
            // A cached name is answered at once. Otherwise every macro control of every module is
            // scanned, and all their pins are added to the cache as the scan goes, so later calls
            // find any name seen in the scan. A name that no control lists causes a full rescan on
            // every call.
            bool result = false;
            if (!projectCGPinNamesMap.ContainsKey(project))
            {
                projectCGPinNamesMap.Add(project, new PinCollection());
            }

            var col = projectCGPinNamesMap[project];
            if (col.Contains(pinName))
            {
                return true;
            }

            Dictionary<string, ModuleDescriptor> macros = ModuleDescriptorService.GetModules(project);
            foreach (ModuleDescriptor module in macros.Values)
            {
                if (module != null)
                {
                    foreach (MacroControl m in module.ModuleControl.AllMacroControls)
                    {
                        PinCollection c = m.GetAllPinCollection();
                        col.AddRange(c);
                        if (c.Contains(pinName))
                        {
                            result = true;
                        }
                    }
                }
            }

            projectCGPinNamesMap[project] = col;

            return result;
        }

        /// <summary>
        /// get the pin that is mutex with current pin.
        /// </summary>
        /// <param name="pinname">current pin's name.</param>
        /// <param name="project">project.</param>
        /// <returns>the pin name mutex with current one.</returns>
        public static string GetMutexPin(string pinname, IProject project)
        {
            return GetMutexPin(pinname, false, project);
        }

        /// <summary>
        /// get the pin that is mutex with current pin.
        /// </summary>
        /// <param name="pinname">current pin's name.</param>
        /// <param name="selfmutex">whether use self mutex.</param>
        /// <param name="project">project.</param>
        /// <returns>the pin name mutex with current one.</returns>
        public static string GetMutexPin(string pinname, bool selfmutex, IProject project)
        {
            // Returns the comma-joined names the pin is used as, minus the names registered as
            // unconflicting with pinname. Returns empty for an unknown project or name.
            if (projectpininuseMap.ContainsKey(project))
            {
                var pinsInuseState = projectpininuseMap[project];

                PinInformation p = GetPinInformation(pinname, project);
                if (p != null && pinsInuseState.ContainsKey(p))
                {
                    // The parser returns a new list, so the removals below leave the stored string
                    // unchanged.
                    var pins = GetPinNamesFormCombineName(pinsInuseState[p]);
                    if (pins.Count > 0)
                    {
                        ICollection<string> unflictpins = GetUnconflictPin(pinname, project);
                        if (unflictpins.Count > 0)
                        {
                            foreach (string unflictpin in unflictpins)
                            {
                                // For a pin used as "M##F,Common##G", asking for F with G
                                // registered as unconflicting leaves only F.
                                pins.Remove(unflictpin);
                            }
                        }

                        if (pins.Count > 0)
                        {
                            string mutexpin = GetDisplayPinname(pins);
                            if (selfmutex)
                            {
                                return mutexpin;
                            }
                            else if (!string.Equals(pinname, mutexpin))
                            {
                                return mutexpin;
                            }
                        }
                    }
                }
            }

            return string.Empty;
        }

        /// <summary>
        /// Get pin information.
        /// </summary>
        /// <param name="pinname">pin name.</param>
        /// <param name="project">iproject object.</param>
        /// <returns>Pin information.</returns>
        public static PinInformation GetPinInformation(string pinname, IProject project)
        {
            // The cache is tried first. If that misses, every pin's function list is searched with
            // the trimmed name. This still finds names dropped from the cache as duplicates: a
            // plain F on pins 5 and 9 resolves to the first pin in the in-use map's enumeration
            // that lists it.
            PinInformation p = GetPinInformationByCache(pinname, project);
            if (p != null)
            {
                return p;
            }

            if (projectpininuseMap.ContainsKey(project))
            {
                var inusemap = projectpininuseMap[project];
                if (inusemap != null)
                {
                    foreach (PinInformation info in inusemap.Keys)
                    {
                        if (info.AllMutexFunctions.Contains(pinname.Trim()))
                        {
                            return info;
                        }
                    }
                }
            }

            return null;
        }

        private static PinInformation GetPinInformationByCache(string pinname, IProject project)
        {
            if (projectpinnametoinfocache.ContainsKey(project))
            {
                // Trimmed before the lookup, so surrounding spaces are ignored.
                pinname = pinname.Trim();
                var dic = projectpinnametoinfocache[project];
                if (dic != null)
                {
                    if (dic.ContainsKey(pinname))
                    {
                        return dic[pinname];
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// change the pin mutex function.
        /// </summary>
        /// <param name="info">original pin information.</param>
        /// <param name="mutexfun">new mutex function.</param>
        /// <param name="project">project.</param>
        public static void ChangePinMutexFun(PinInformation info, string mutexfun, IProject project)
        {
            // Moves function mutexfun onto pin info. The function is added to info's list. If
            // another pin p held it, the function is removed there, p's in-use entries for it move
            // to info, and the cache is repointed. Null or empty mutexfun, or a null project, does
            // nothing.
            if (!(string.IsNullOrEmpty(mutexfun) || project == null))
            {
                PinInformation p = GetPinInformation(mutexfun, project);
                PinIO pio = PinIO.None;

                bool checkresult = false;
                if (p == null)
                {
                    // When no pin lists the name now, the device data gives its direction.
                    // GetPinFromInit prefers the pin with info's number.
                    PinInformation tmpinfo = GetPinFromInit(info, mutexfun, project);
                    if (tmpinfo != null)
                    {
                        pio = tmpinfo.GetPinIOFromPinName(mutexfun);
                        checkresult = true;
                    }
                }

                // Nothing changes if the function already belongs to info or the project has no
                // state map. Nothing changes either if the name has neither a stored state nor a
                // device entry.
                if ((p != info) && projectpinstateMap.ContainsKey(project))
                {
                    var pinioMap = projectpinstateMap[project];
                    if (pinioMap.ContainsKey(mutexfun) || checkresult)
                    {
                        PinIO newpio = PinIO.None;
                        // A stored state's direction takes precedence over the device default.
                        if (pinioMap.ContainsKey(mutexfun))
                        {
                            newpio = pinioMap[mutexfun].PinInOut;
                        }
                        else
                        {
                            newpio = pio;
                        }

                        PinInformation.AddPinMutexFun(info, mutexfun, newpio);
                        if (p != null)
                        {
                            PinInformation.RemovePinMutexFun(p, mutexfun);
                            string orgin = projectpininuseMap[project][p];
                            // A case-insensitive substring test is only a first check; the entries
                            // that move are picked exactly below.
                            if (orgin.ToLower().Contains(mutexfun.ToLower()) && info != null)
                            {
                                List<string> changePart = new List<string>();
                                // Only entries ending in ##mutexfun, compared in lower case, that
                                // do not contain the text port are moved. From "M##F,Common##FX"
                                // with F, only M##F moves.
                                SplitInusePinName(orgin, mutexfun, ref changePart);
                                // Moved entries are prepended to info's in-use list and removed
                                // from p's, so the use follows the function to its new pin.
                                projectpininuseMap[project][info] = AddInusePinName(projectpininuseMap[project][info], changePart);
                                projectpininuseMap[project][p] = RemoveInusePinName(projectpininuseMap[project][p], changePart);
                            }

                            // Only an existing key is repointed. Names missing from the cache are
                            // still found by the fallback search in GetPinInformation.
                            if (projectpinnametoinfocache.ContainsKey(project))
                            {
                                if (projectpinnametoinfocache[project].ContainsKey(mutexfun))
                                {
                                    if (info != null)
                                    {
                                        projectpinnametoinfocache[project][mutexfun] = info;
                                    }
                                    else
                                    {
                                        projectpinnametoinfocache[project].Remove(mutexfun);
                                    }
                                }
                            }
                        }
                        else
                        {
                            // The function had no pin before, so it is cached under info unless a
                            // key for it already exists.
                            if (!projectpinnametoinfocache[project].ContainsKey(mutexfun) && info != null)
                            {
                                projectpinnametoinfocache[project][mutexfun] = info;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Clears changePart, then collects each comma part that ends in ##mutexFun and lacks port,
        /// comparing in lower case. The parts keep their original casing in the output.
        /// </summary>
        private static void SplitInusePinName(string inusePinName, string mutexFun, ref List<string> changePart)
        {
            string[] parts = inusePinName.Split(new char[] { ',' });

            changePart.Clear();
            for (int i = 0; i < parts.Length; i++)
            {
                string item = parts[i].ToLower();
                if (!item.Contains("port") && item.EndsWith("##" + mutexFun.ToLower()))
                {
                    changePart.Add(parts[i]);
                }
            }
        }

        private static string AddInusePinName(string originalPart, string inusePinNames)
        {
            string[] parts = inusePinNames.Split(new char[] { ',' });

            return AddInusePinName(originalPart, parts.ToList<string>());
        }

        /// <summary>
        /// Each entry not already present as an exact comma part is prepended. An empty list
        /// becomes "A" after adding A, then "B,A" after adding B. A null list or null original is
        /// returned as it is.
        /// </summary>
        private static string AddInusePinName(string originalPart, List<string> inusePinNames)
        {
            if (inusePinNames == null || originalPart == null)
            {
                return originalPart;
            }

            string result = originalPart;
            foreach (string pinname in inusePinNames)
            {
                // Exact entry test: an entry already present in the list is skipped.
                if (!result.Split(new char[] { ',' }).Contains(pinname))
                {
                    if (result == string.Empty)
                    {
                        result += pinname;
                    }
                    else
                    {
                        result = pinname + "," + result;
                    }
                }
            }

            return result;
        }

        private static string RemoveInusePinName(string originalPart, string inusePinNames)
        {
            string[] parts = inusePinNames.Split(new char[] { ',' });

            return RemoveInusePinName(originalPart, parts.ToList<string>());
        }

        /// <summary>
        /// Removes one exact occurrence of each listed entry, then rejoins the rest with commas.
        /// "M##F,Common##G" minus M##F gives "Common##G", and removing every entry gives an empty
        /// string.
        /// </summary>
        private static string RemoveInusePinName(string originalPart, List<string> inusePinNames)
        {
            if (inusePinNames == null || originalPart == null)
            {
                return originalPart;
            }

            List<string> originParts = originalPart.Split(new char[] { ',' }).ToList<string>();
            foreach (string pinname in inusePinNames)
            {
                if (originParts.Contains(pinname))
                {
                    originParts.Remove(pinname);
                }
            }

            string result = string.Empty;
            if (originParts.Count == 0)
            {
                return result;
            }

            foreach (string pinname in originParts)
            {
                result = result + pinname + ",";
            }

            result = result.Substring(0, result.Length - 1);

            return result;
        }

        private static PinInformation GetPinFromInit(PinInformation info, string mutexfun, IProject project)
        {
            // Returns the first device pin listing mutexfun whose number matches info's, or the
            // first one at all when info is null. Returns null when none match.
            PinInformation result = null;
            ICollection<PinInformation> tempinfos = DeviceService.GetDeviceInformation(project).GetPinInformations(mutexfun);
            if (tempinfos != null)
            {
                foreach (PinInformation tempinfo in tempinfos)
                {
                    if ((info != null && tempinfo.PinNumber == info.PinNumber) || info == null)
                    {
                        result = tempinfo;
                        break;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// change the pin mutex function.
        /// </summary>
        /// <param name="pinname">original pin infomation name.</param>
        /// <param name="mutexfun">new mutex function.</param>
        /// <param name="project">project.</param>
        public static void ChangePinMutexFun(string pinname, string mutexfun, IProject project)
        {
            if (!(pinname == null || string.IsNullOrEmpty(mutexfun) || project == null))
            {
                // Resolves pinname to the pin that currently holds it. If the name resolves to
                // nothing, null is passed on as the destination.
                ChangePinMutexFun(GetPinInformation(pinname, project), mutexfun, project);
            }
        }

        /// <summary>
        /// change pin mutex function.
        /// </summary>
        /// <param name="pinioredirectinfos">the IO redirect information.</param>
        /// <param name="project">iproject object</param>
        public static void ChangePinMutexFun(ICollection<IPinIORedirection> pinioredirectinfos, IProject project)
        {
            if (pinioredirectinfos != null && project != null)
            {
                foreach (IPinIORedirection info in pinioredirectinfos)
                {
                    // Each redirection moves the requested function onto the destination pin,
                    // handled in the collection's order, so a later entry can move a function
                    // again.
                    ChangePinMutexFun(info.RedirectDestinationPin, info.RequestRedirectPin, project);
                }
            }
        }

        /// <summary>
        /// set pin state.
        /// </summary>
        /// <param name="pinname">pin name.</param>
        /// <param name="state">pin state.</param>
        /// <param name="project">iproject object.</param>
        public static void SetPinState(string pinname, PinState state, IProject project)
        {
            // The stored PinState object is kept and updated through CopyForm, not replaced, so
            // references from GetPinState stay attached to the map. Empty names, unknown names and
            // uninitialised projects are ignored.
            if (!string.IsNullOrEmpty(pinname) && state != null)
            {
                if (projectpinstateMap.ContainsKey(project))
                {
                    if (ContainPin(pinname, project))
                    {
                        var pinioMap = projectpinstateMap[project];
                        if (pinioMap.ContainsKey(pinname))
                        {
                            pinioMap[pinname].CopyForm(state);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// get pin state.
        /// </summary>
        /// <param name="pinname">pin name.</param>
        /// <param name="project">iproject object.</param>
        /// <returns>pin state.</returns>
        public static PinState GetPinState(string pinname, IProject project)
        {
            // Returns the stored object itself, so changes made to it by a caller change the map.
            // Returns null for an empty, unknown or unregistered name.
            PinState p = null;
            if (!string.IsNullOrEmpty(pinname))
            {
                if (ContainPin(pinname, project) && projectpinstateMap.ContainsKey(project))
                {
                    var pinioMap = projectpinstateMap[project];
                    if (pinioMap.ContainsKey(pinname))
                    {
                        p = pinioMap[pinname];
                    }
                }
            }

            return p;
        }

        /// <summary>
        /// get the pin's default state.
        /// </summary>
        /// <param name="pinname">pin name.</param>
        /// <param name="project">iproject object.</param>
        /// <returns>the pin's default state.</returns>
        public static PinState GetPinDefaultState(string pinname, IProject project)
        {
            // A fresh PinState whose only field set here is the direction, taken from the device
            // pin. Saved or stored state is not consulted.
            PinState pstate = new PinState();
            if (!string.IsNullOrEmpty(pinname))
            {
                PinInformation pininfo = GetPinInformation(pinname, project);
                if (pininfo != null)
                {
                    pstate.PinInOut = pininfo.GetPinIOFromPinName(pinname);
                }
            }

            return pstate;
        }

        /// <summary>
        /// add unconflict pin.
        /// </summary>
        /// <param name="name">pin name.</param>
        /// <param name="unclonflictname">unconflict pin name.</param>
        /// <param name="project">iproject object.</param>
        public static void AddUnconflictPin(string name, string unclonflictname, IProject project)
        {
            // Keeps the relation symmetric by recursing with the arguments swapped, and stops once
            // the reverse entry exists. Add(F,G) records F:[G], then Add(G,F) records G:[F] and
            // finds that F already lists G. Uninitialised projects are ignored.
            if (projectunconfiltpinMap.ContainsKey(project))
            {
                var m = projectunconfiltpinMap[project];
                if (!m.ContainsKey(name))
                {
                    List<string> names = new List<string>();
                    m.Add(name, names);

                    names.Add(unclonflictname);
                }
                else
                {
                    if (!m[name].Contains(unclonflictname))
                    {
                        m[name].Add(unclonflictname);
                    }
                }

                if (!m.ContainsKey(unclonflictname))
                {
                    AddUnconflictPin(unclonflictname, name, project);
                }
                else
                {
                    if (m.ContainsKey(unclonflictname) && !m[unclonflictname].Contains(name))
                    {
                        AddUnconflictPin(unclonflictname, name, project);
                    }
                }
            }
        }

        /// <summary>
        /// remove unconflict pin.
        /// </summary>
        /// <param name="name">pin name.</param>
        /// <param name="unclonflictname">unconflict pin name.</param>
        /// <param name="project">iproject object.</param>
        public static void RemoveUnconflictPin(string name, string unclonflictname, IProject project)
        {
            // Removes both directions of the pair. Keys whose lists become empty remain in the
            // map.
            if (projectunconfiltpinMap.ContainsKey(project))
            {
                var m = projectunconfiltpinMap[project];
                if (m != null)
                {
                    if (m.ContainsKey(name) && m[name].Contains(unclonflictname))
                    {
                        m[name].Remove(unclonflictname);
                    }

                    if (m.ContainsKey(unclonflictname) && m[unclonflictname].Contains(name))
                    {
                        m[unclonflictname].Remove(name);
                    }
                }
            }
        }

        /// <summary>
        /// get unconflict pin.
        /// </summary>
        /// <param name="name">pin name.</param>
        /// <param name="project">iproject object.</param>
        /// <returns>unconflict pin names.</returns>
        public static ICollection<string> GetUnconflictPin(string name, IProject project)
        {
            // Returns the stored list itself when present, or a new empty list otherwise.
            if (projectunconfiltpinMap.ContainsKey(project))
            {
                var m = projectunconfiltpinMap[project];
                if (m.ContainsKey(name))
                {
                    return m[name];
                }
            }

            return new List<string>();
        }

        /// <summary>
        /// Per project, each physical pin mapped to its combined owner##function in-use string,
        /// which is empty when the pin is unused.
        /// </summary>
        private static Dictionary<IProject, Dictionary<PinInformation, string>> projectpininuseMap
            = new Dictionary<IProject, Dictionary<PinInformation, string>>();
        /// <summary>
        /// Per project, each function name mapped to its pin state object.
        /// </summary>
        private static Dictionary<IProject, Dictionary<string, PinState>> projectpinstateMap
            = new Dictionary<IProject, Dictionary<string, PinState>>();
        /// <summary>
        /// Per project, each function name mapped to the names that may share a pin with it without
        /// counting as a conflict in GetMutexPin.
        /// </summary>
        private static Dictionary<IProject, Dictionary<string, ICollection<string>>> projectunconfiltpinMap
            = new Dictionary<IProject, Dictionary<string, ICollection<string>>>();
        /// <summary>
        /// Per project, shown name mapped to real name. It is created on the first AddRealPinName,
        /// independent of initialisation.
        /// </summary>
        private static Dictionary<IProject, Dictionary<string, string>> projectrealpinnameMap
            = new Dictionary<IProject, Dictionary<string, string>>();

        /// <summary>
        /// add real pin name.
        /// </summary>
        /// <param name="name">shown pin name.</param>
        /// <param name="realname">real pin name.</param>
        /// <param name="project">iproject object.</param>
        public static void AddRealPinName(string name, string realname, IProject project)
        {
            if (!projectrealpinnameMap.ContainsKey(project))
            {
                projectrealpinnameMap.Add(project, new Dictionary<string, string>());
            }

            // An empty real name is not stored, and an existing alias is overwritten.
            if (projectrealpinnameMap.ContainsKey(project) && !string.IsNullOrEmpty(realname))
            {
                var m = projectrealpinnameMap[project];
                if (!m.ContainsKey(name))
                {
                    m.Add(name, realname);
                }
                else
                {
                    m[name] = realname;
                }
            }
        }

        /// <summary>
        /// remove real pin name.
        /// </summary>
        /// <param name="name">shown pin name.</param>
        /// <param name="project">iproject object.</param>
        public static void RemoveRealPinName(string name, IProject project)
        {
            if (projectrealpinnameMap.ContainsKey(project) && !string.IsNullOrEmpty(name))
            {
                projectrealpinnameMap[project].Remove(name);
            }
        }

        /// <summary>
        /// get real pin name.
        /// </summary>
        /// <param name="name">shown pin name.</param>
        /// <param name="project">iproject object.</param>
        /// <returns>real pin name.</returns>
        public static string GetRealPinName(string name, IProject project)
        {
            if (projectrealpinnameMap.ContainsKey(project))
            {
                var m = projectrealpinnameMap[project];
                if (m.ContainsKey(name))
                {
                    return m[name];
                }
            }

            // A name without an alias maps to itself, including when the project has no alias map.
            return name;
        }

        /// <summary>
        /// Per project, function name (or name_pinnumber for names found on several pins) mapped to
        /// the pin that holds it. ChangePinMutexFun updates it.
        /// </summary>
        private static Dictionary<IProject, Dictionary<string, PinInformation>> projectpinnametoinfocache
            = new Dictionary<IProject, Dictionary<string, PinInformation>>();
        /// <summary>
        /// Per project, names collected while scanning macro controls in ContainPinInCG.
        /// </summary>
        private static Dictionary<IProject, PinCollection> projectCGPinNamesMap
            = new Dictionary<IProject, PinCollection>();
        /// <summary>
        /// Per project, cache names that no macro control lists. It is null until first requested.
        /// </summary>
        private static Dictionary<IProject, PinCollection> projectCGUnsupportedPinNamesMap
            = new Dictionary<IProject, PinCollection>();

        /// <summary>
        /// get all pin information.
        /// </summary>
        /// <param name="project">iproject object.</param>
        /// <returns>all pin information.</returns>
        public static IDictionary<string, PinInformation> GetAllPinInformation(IProject project)
        {
            if (projectpinnametoinfocache.ContainsKey(project))
            {
                // Returns the live cache, so its keys include name_pinnumber forms.
                return projectpinnametoinfocache[project];
            }

            return null;
        }

        /// <summary>
        /// all pin information.
        /// </summary>
        /// <param name="project">iproject object.</param>
        /// <returns>all pin information.</returns>
        public static IDictionary<PinInformation, string> GetAllInusePinInformation(IProject project)
        {
            if (projectpininuseMap.ContainsKey(project))
            {
                // Returns the live map that PinSaver enumerates, not a copy.
                return projectpininuseMap[project];
            }

            return null;
        }

        /// <summary>
        /// get all cg unsupported pin names
        /// </summary>
        /// <param name="project">iproject</param>
        /// <returns>all cg unsupported pin names</returns>
        public static PinCollection GetAllCGUnsupportedPinName(IProject project)
        {
            if (projectCGUnsupportedPinNamesMap.ContainsKey(project))
            {
                // Computed on the first request and reused after that. Later changes to pins or
                // macros are not reflected until RemovePinInfo and a new initialisation.
                if (projectCGUnsupportedPinNamesMap[project] == null)
                {
                    AddCGUnsupportedPin(project);
                }

                return projectCGUnsupportedPinNamesMap[project];
            }

            return null;
        }

        /// <summary>
        /// Add CG unsupported pins.
        /// </summary>
        /// <param name="project">The project instance.</param>
        private static void AddCGUnsupportedPin(IProject project)
        {
            var pinInfoMap = PinService.GetAllPinInformation(project);
            if (pinInfoMap == null)
            {
                return;
            }

            PinCollection col = new PinCollection();
            // Every cache key is checked, so suffixed name_pinnumber keys are tested exactly as
            // they are spelled.
            foreach (string pin in pinInfoMap.Keys)
            {
                if (!PinService.ContainPinInCG(pin, project))
                {
                    col.Add(pin);
                }
            }

            projectCGUnsupportedPinNamesMap[project] = col;
        }

        /// <summary>
        /// get all pin information state.
        /// </summary>
        /// <param name="project">iproject object.</param>
        /// <returns>all information state pin.</returns>
        internal static IDictionary<string, PinState> GetAllPinInformationState(IProject project)
        {
            // A new dictionary holding only names that still resolve to a pin. Its values are the
            // stored PinState objects themselves.
            Dictionary<string, PinState> resultdic = new Dictionary<string, PinState>();
            if (projectpinstateMap.ContainsKey(project))
            {
                foreach (string key in projectpinstateMap[project].Keys)
                {
                    if (ContainPin(key, project))
                    {
                        resultdic.Add(key, projectpinstateMap[project][key]);
                    }
                }
            }

            return resultdic;
        }

        /// <summary>
        /// Per-project converter cache used by GetPinInfoConverter.
        /// </summary>
        private static Dictionary<IProject, IPinInfoConverter> instancedir
            = new Dictionary<IProject, IPinInfoConverter>();
        /// <summary>
        /// remove pin info.
        /// </summary>
        /// <param name="project">iproject object.</param>
        internal static void RemovePinInfo(IProject project)
        {
            // Forgets everything held for the project, including its converter, so a later
            // InitializePinInformations rebuilds from device data and saved data.
            projectpininuseMap.Remove(project);
            projectpinstateMap.Remove(project);
            projectunconfiltpinMap.Remove(project);
            projectrealpinnameMap.Remove(project);
            projectpinnametoinfocache.Remove(project);
            projectCGPinNamesMap.Remove(project);
            projectCGUnsupportedPinNamesMap.Remove(project);
            instancedir.Remove(project);
        }
        #endregion

        #region const
        private const string EmptyPinName = "-";
        /// <summary>
        /// Owner text used when a pin is marked in use without a container macro.
        /// </summary>
        private const string Common = "Common";
        #endregion
    }

}
