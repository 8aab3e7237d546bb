/*
 * Builds per-project macro settings from XML descriptions embedded in the add-in assemblies that
 * hold a project's controller classes. InitializeMacroData walks every module's project items and
 * parses each assembly's description once into per-assembly caches. It copies the provider data so
 * each project holds its own values, restores values saved in the project under ClassGuid, and
 * registers a MacroGloablValueSaver for state changes. GetData, SetData, GetLastData and the
 * project-based lookups initialize a project on first use, and RemoveMacroInfo drops its
 * per-project maps. The saver records request data values when a macro of its project reaches
 * StartSetExendInfo.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Windows.Forms;
using System.Reflection;
using System.Windows;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using System.Xml;
using System.Reflection.Emit;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// マクロの設定情報を取得するサービス
    /// </summary>
    public static class MacroInfoService
    {
        #region プロジェクトプロパティーのキー値
        private const string macrorequestdata = "MacroRequestData";
        private const string macroproviderdata = "MacroProviderData";
        #endregion

        /// <summary>
        /// Key under which LoadMacroData reads this service's saved values from the project's data.
        /// </summary>
        static Guid classGuid = new Guid("B6521A8F-AE00-4e6b-8AD9-3F65B306D1B9");
        /// <summary>
        /// Per project, the request data collection of each controller type found while walking the
        /// project's items. These are the per-assembly cached collections themselves, so they are
        /// shared between projects.
        /// </summary>
        static Dictionary<IProject, Dictionary<Type, MacroInfoCollection<MacroRequestDataInfo>>> projectmacrorequestdatamap = new Dictionary<IProject, Dictionary<Type, MacroInfoCollection<MacroRequestDataInfo>>>();
        /// <summary>
        /// Per project, the provider data collection of each controller type. Unlike request data
        /// these are copies, so values set for one project stay in that project.
        /// </summary>
        static Dictionary<IProject, Dictionary<Type, MacroInfoCollection<MacroProviderDataInfo>>> projectmacroproviderdatamap = new Dictionary<IProject, Dictionary<Type, MacroInfoCollection<MacroProviderDataInfo>>>();
        /// <summary>
        /// Saved values per macro name and then per data key, read from the project when it was
        /// initialized. The saver's values share their dictionaries, so GetLastData answers with
        /// the values last recorded.
        /// </summary>
        static Dictionary<IProject, Dictionary<string, Dictionary<string, string>>> projectmacroproviderolddatamap = new Dictionary<IProject, Dictionary<string, Dictionary<string, string>>>();

        /// <summary>
        /// Per project, the saver created and registered by InitializeMacroData.
        /// </summary>
        static Dictionary<IProject, MacroGloablValueSaver> listeners = new Dictionary<IProject, MacroGloablValueSaver>();

        /// <summary>
        /// プロジェクト初期化
        /// </summary>
        /// <param name="project"></param>
        internal static void InitializeMacroData(IProject project)
        {
            // Every module's item tree feeds the same two maps. When several items name classes of
            // the same type, only the first collection found for that type is kept.
            ModuleCollection modules = ModuleDescriptorService.GetModules(project);
            Dictionary<Type, MacroInfoCollection<MacroRequestDataInfo>> allrequestmacrodata = new Dictionary<Type, MacroInfoCollection<MacroRequestDataInfo>>();
            Dictionary<Type, MacroInfoCollection<MacroProviderDataInfo>> allprovidermacrodata = new Dictionary<Type, MacroInfoCollection<MacroProviderDataInfo>>();

            foreach (ModuleDescriptor module in modules.Values)
            {
                InitializeMacroData(module.ProjectItem, allrequestmacrodata, allprovidermacrodata);
            }

            // Saved values are applied only after all items are walked, so LoadMacroData sees
            // every provider info of the project. It also returns the per-macro saved values later
            // read by GetLastData.
            Dictionary<string, Dictionary<string, string>> olddatas = LoadMacroData(allprovidermacrodata.Values, project);
            // Every map is filled with Dictionary.Add, so this may run only once per project until
            // RemoveMacroInfo. A second call throws ArgumentException, which is why the callers
            // below check ContainsKey first.
            projectmacroproviderolddatamap.Add(project, olddatas);
            projectmacrorequestdatamap.Add(project, allrequestmacrodata);
            projectmacroproviderdatamap.Add(project, allprovidermacrodata);

            // Initialize runs before the saver is registered, so the loaded values are in place
            // before any state change reaches it.
            MacroGloablValueSaver ms = new MacroGloablValueSaver(project);
            ms.Initialize(olddatas);

            listeners.Add(project, ms);

            // Adding the saver to the project's state-changed listeners is what makes its
            // MacroStateChanged run for this project's macros.
            CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.MacroControl.GetStateChangedListener(project).Add(ms);
        }

        /// <summary>
        /// Returns null for a project that was never initialized or has been removed. Unlike
        /// GetData, it does not initialize the project on demand.
        /// </summary>
        internal static MacroGloablValueSaver GetMacroGloablValueSaver(IProject project)
        {
            if (listeners.ContainsKey(project))
            {
                return listeners[project];
            }
            return null;
        }

        #region プロパティ
        public static Guid ClassGuid
        {
            get
            {
                return classGuid;
            }
        }
        #endregion

        #region プライベートメソッド

        /// <summary>
        /// Together these two strings select the embedded description: a manifest resource whose
        /// name contains the first and ends with the second.
        /// </summary>
        private const string DefaultResource = ".Resources.MacroResourceInfo";
        private const string DefaultEndResource = ".xml";
        #region マクロのXmlファイルを読み込む

        /// <summary>
        /// マクロの記憶データを取得
        /// </summary>
        /// <param name="datas"></param>
        /// <returns></returns>
        static Dictionary<string, Dictionary<string, string>> LoadMacroData(ICollection<MacroInfoCollection<MacroProviderDataInfo>> datas, IProject project)
        {
            // Never returns null: a project without saved data yields an empty dictionary, and its
            // provider infos keep the values they were copied with.
            Dictionary<string, Dictionary<string, string>> values = new Dictionary<string, Dictionary<string, string>>();
            SerializableData project_savedata = project.GetData(ClassGuid, null);
            if (project_savedata != null)
            {
                foreach (MacroInfoCollection<MacroProviderDataInfo> datainfos in datas)
                {
                    foreach (MacroProviderDataInfo data in datainfos.AllMacroInfos)
                    {
                        // Each provider value is stored under a child named DataKey_ followed by
                        // its key, for example DataKey_K for key K, which holds a DataValue
                        // string. A missing child or value leaves the info unchanged.
                        SerializableData providerData = project_savedata.GetData<SerializableData>("DataKey_" + data.MacroDataKey, null);
                        if (null != providerData)
                        {
                            string value = providerData.GetData<string>("DataValue", null);
                            if (null != value)
                            {
                                data.MacroDataValue = value;
                            }
                        }
                    }
                }
                // MacroData holds one child per macro name and, inside that, one child per data
                // key. Example: MacroData/M/K with DataValue 1 gives values[M][K] = 1.
                SerializableData macroData = project_savedata.GetData<SerializableData>("MacroData", null);
                if (null != macroData)
                {
                    foreach (String macroName in macroData.Keys)
                    {
                        // A macro name gets an entry even when none of its keys has a node, so
                        // GetLastData finds the macro but no key and returns null.
                        values.Add(macroName, new Dictionary<string, string>());

                        SerializableData valueData = macroData.GetData<SerializableData>(macroName, null);
                        if (null != valueData)
                        {
                            foreach (String key in valueData.Keys)
                            {
                                SerializableData requestData = valueData.GetData<SerializableData>(key, null);
                                if (null != requestData && null != requestData.GetData<string>("DataValue", ""))
                                {
                                    values[macroName].Add(key, requestData.GetData<string>("DataValue", ""));
                                }
                            }
                        }
                    }
                }
            }
            return values;
        }

        #endregion
        #endregion

        #region 初期化プロジェクトごとのマクロサービス
        #region 通用マクロ

        /// <summary>
        /// Serves only as a type key, under which provider infos not tied to a controller class are
        /// grouped; Name becomes that collection's macro name.
        /// </summary>
        static class CommonMacro
        {
            public static string Name = "CommonMacro";
        }
        static Type commonmacro = typeof(CommonMacro);
        static void AddCommonProviderDataInfo(MacroProviderDataInfo info, IProject project)
        {
            AddCommonProviderDataInfo(new MacroProviderDataInfo[] { info }, project);
        }
        static void AddCommonProviderDataInfo(string key, IProject project)
        {
            MacroProviderDataInfo info = new MacroProviderDataInfo();
            info.MacroDataKey = key;
            AddCommonProviderDataInfo(new MacroProviderDataInfo[] { info }, project);
        }
        static void AddCommonProviderDataInfo(ICollection<MacroProviderDataInfo> infos, IProject project)
        {
            // Does nothing for a project that has not been initialized, unlike GetData and
            // SetData, which initialize first.
            if (projectmacroproviderdatamap.ContainsKey(project))
            {
                Dictionary<Type, MacroInfoCollection<MacroProviderDataInfo>> infomap = projectmacroproviderdatamap[project];
                if (null != infomap)
                {
                    if (infomap.ContainsKey(commonmacro))
                    {
                        foreach(MacroProviderDataInfo info in infos)
                        {
                            // Infos already in the list, as judged by the list's own Contains, are
                            // skipped, so adding the same info twice keeps a single entry.
                            if (!infomap[commonmacro].MacroInfos.Contains(info))
                            {
                                infomap[commonmacro].MacroInfos.Add(info);
                            }
                        }
                    }
                    else
                    {
                        // The first call builds the collection straight from the given infos,
                        // without the duplicate check used by later calls.
                        MacroInfoCollection<MacroProviderDataInfo> cmdata = new MacroInfoCollection<MacroProviderDataInfo>(CommonMacro.Name, infos);
                        infomap.Add(commonmacro, cmdata);
                    }
                }
            }
        }
        #endregion

        /// <summary>
        /// Only items with non-empty class metadata contribute, and their class is resolved through
        /// the add-in of the project's platform. Items whose project has no platform descriptor or
        /// add-in add nothing, but their children are still walked.
        /// </summary>
        static void InitializeMacroData(IProjectItem projectitem, Dictionary<Type, MacroInfoCollection<MacroRequestDataInfo>> allrequestmacrodata, Dictionary<Type, MacroInfoCollection<MacroProviderDataInfo>> allprovidermacrodata)
        {
            #region ソースやヘッダファイルの配置場所のセット

            String ctrlclass = projectitem.GetMetadata<string>("class", string.Empty);
            if (!string.IsNullOrEmpty(ctrlclass))
            {
                PlatformDescriptor pd = PlatformService.GetPlatformDescriptor(projectitem.Project);
                if (null != pd)
                {
                    Addin relatedaddin = pd.Addin;
                    if (null != relatedaddin)
                    {
                        // The two lookups below resolve the class themselves and return null when
                        // it gives no type, so the collections they return are stored only under a
                        // resolved type.
                        Type type = relatedaddin.CreateType(ctrlclass);
                        MacroInfoCollection<MacroRequestDataInfo> rmd = GetRequestMacroData(ctrlclass, relatedaddin);
                        if (null != rmd)
                        {
                            // The first collection found for a type wins; later items naming a
                            // class of the same type add nothing.
                            if (!allrequestmacrodata.ContainsKey(type))
                            {
                                allrequestmacrodata.Add(type, rmd);
                            }
                        }

                        // Provider data is copied before it is stored, so values set later for
                        // this project do not change the per-assembly cached collection shared
                        // with other projects.
                        MacroInfoCollection<MacroProviderDataInfo> pmd = CopyProviderDataInfo(GetProviderMacroData(ctrlclass, relatedaddin));
                        if (null != pmd)
                        {
                            if (!allprovidermacrodata.ContainsKey(type))
                            {
                                allprovidermacrodata.Add(type, pmd);
                            }
                        }

                        if (type != null)
                        {
                            // Interrupt settings are applied for every item with a resolved type,
                            // even when that type was already seen. The interrupt description
                            // itself is parsed from the assembly only once.
                            InitilizeIntFunctionRelationFromResource(GetAllMacroIntInfo(type.Assembly), projectitem.Project);
                        }
                    }
                }
            }
            #endregion

            // Recursion is depth first, so a parent item's type is registered before any type of
            // its children.
            if (projectitem.ProjectItems.Count() != 0)
            {
                foreach (IProjectItem subitem in projectitem.ProjectItems)
                {
                    InitializeMacroData(subitem, allrequestmacrodata, allprovidermacrodata);
                }
            }
        }

        /// <summary>
        /// Only interrupts the project contains, and whose info has a non-empty isrdefaultname
        /// property, are touched. For these the default function name is set, and the interrupt is
        /// marked in use when a matching function item is in use as a handler.
        /// </summary>
        static void InitilizeIntFunctionRelationFromResource(MacroInfoCollection<MacroIntInfo> infos, IProject project)
        {
            if(null != project)
            {
                if (null != infos)
                {
                    foreach (MacroIntInfo info in infos.AllMacroInfos)
                    {
                        bool bcontain = InterruptService.ContainInterrupt(info.IntName, project);
                        if (bcontain)
                        {
                            string functionname = info.Property.GetProperty("isrdefaultname",string.Empty);
                            if (!string.IsNullOrEmpty(functionname))
                            {
                                InterruptService.SetInterruptFunctionDefaultName(info.IntName, functionname, project);

                                //代码生成时，引用resource文件中的中断函数时
                                //必须给这个中断函数生成代码，然后给函数赋一个默认的名称
                                ModuleFileFunctionItem modulefitem = project.GetItem("defaultname", functionname, true) as ModuleFileFunctionItem;
                                // The function item is looked up by its defaultname. An item that
                                // is missing, is not a ModuleFileFunctionItem, is not an interrupt
                                // handler or is Unused leaves the in-use flag as it was.
                                if (modulefitem != null && modulefitem.IntHandler && modulefitem.Inuse != FunctionItemInuseStatus.Unused)
                                {
                                    //interrupt inuse 
                                    InterruptService.SetInterruptInuse(info.IntName, true, project);
                                }
                            }
                        }
                    }
                }
            }
        }

        #region マクロ初期化
        #region 関数

        /// <summary>
        /// Returns the per-assembly cached request collection for the assembly of the resolved
        /// class, or null when the class name is empty or does not resolve.
        /// </summary>
        static MacroInfoCollection<MacroRequestDataInfo> GetRequestMacroData(string ctrlclass, Addin relatedaddin)
        {
            MacroInfoCollection<MacroRequestDataInfo> macroinfos = null;
            if (!String.IsNullOrEmpty(ctrlclass))
            {
                Type ctrltype = relatedaddin.CreateType(ctrlclass);
                if (null != ctrltype)
                {
                    macroinfos = GetAllMacroRequestData(ctrltype.Assembly);
                }
            }
            return macroinfos;
        }
        /// <summary>
        /// Works like GetRequestMacroData but for provider data. The result is the shared cached
        /// collection, which InitializeMacroData copies before storing it per project.
        /// </summary>
        static MacroInfoCollection<MacroProviderDataInfo> GetProviderMacroData(String ctrlclass, Addin addin)
        {
            MacroInfoCollection<MacroProviderDataInfo> providerdatacollection = null;
            if (!string.IsNullOrEmpty(ctrlclass))
            {
                Type ctrltype = addin.CreateType(ctrlclass);
                if (null != ctrltype)
                {
                    providerdatacollection = GetAllMacroProviderData(ctrltype.Assembly);
                }
            }
            return providerdatacollection;
        }
        /// <summary>
        /// Builds new info objects with the same key, value and Property, and recurses into every
        /// sub collection, so the copy has the same tree shape as the original. Null in gives null
        /// out.
        /// </summary>
        static MacroInfoCollection<MacroProviderDataInfo> CopyProviderDataInfo(MacroInfoCollection<MacroProviderDataInfo> datainfo)
        {
            if (null == datainfo)
            {
                return null;
            }

            List<MacroProviderDataInfo> myinfos = new List<MacroProviderDataInfo>();
            if (null != datainfo.MacroInfos)
            {
                foreach (MacroProviderDataInfo info in datainfo.MacroInfos)
                {
                    MacroProviderDataInfo minfo = new MacroProviderDataInfo();
                    minfo.MacroDataKey = info.MacroDataKey;
                    minfo.MacroDataValue = info.MacroDataValue;
                    minfo.Property = info.Property;

                    myinfos.Add(minfo);
                }
            }
            MacroInfoCollection<MacroProviderDataInfo> mydatainfo = new MacroInfoCollection<MacroProviderDataInfo>(datainfo.MacroName, myinfos);
            foreach (MacroInfoCollection<MacroProviderDataInfo> subinfo in datainfo.AllSubMacroInfos)
            {
                mydatainfo.AddSubMacroInfo(CopyProviderDataInfo(subinfo));
            }
            return mydatainfo;

        }
        #endregion
        #region マクロデータを設定する

        /// <summary>
        /// Initializes the project on first use, then writes the value into the first provider info
        /// whose key matches, ignoring case. An unknown key is ignored without error.
        /// </summary>
        internal static void SetData(string key, string value, IProject project)
        {
            if (!projectmacroproviderdatamap.ContainsKey(project))
            {
                InitializeMacroData(project);
            }
            MacroProviderDataInfo info = GetMacroProviderDataInfo(key, project);
            if (null != info)
            {
                info.MacroDataValue = value;
            }
        }
        #endregion
        #region マクロデータを取得する

        /// <summary>
        /// Searches the collections of every controller type and returns the first key match by
        /// ordinal, case-insensitive comparison, so keys that differ only in case resolve to the
        /// same info. Returns null for an uninitialized project without initializing it.
        /// </summary>
        internal static MacroProviderDataInfo GetMacroProviderDataInfo(string key, IProject project)
        {
            if (projectmacroproviderdatamap.ContainsKey(project))
            {
                foreach (MacroInfoCollection<MacroProviderDataInfo> infos in projectmacroproviderdatamap[project].Values)
                {
                    foreach (MacroProviderDataInfo info in infos.AllMacroInfos)
                    {
                        if (string.Equals(info.MacroDataKey, key, StringComparison.OrdinalIgnoreCase))
                        {
                            return info;
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Initializes the project on first use. Returns null for an unknown key; a known key
        /// returns its current value, which may itself be null.
        /// </summary>
        internal static string GetData(string key, IProject project)
        {
            if (!projectmacroproviderdatamap.ContainsKey(project))
            {
                InitializeMacroData(project);
            }
            MacroProviderDataInfo info = GetMacroProviderDataInfo(key, project);
            if (null != info)
            {
                return info.MacroDataValue;
            }
            return null;
        }


        #endregion

        #region 前回のマクロの設定データを取得
        /// <summary>
        /// Returns the value last recorded for the macro, or null.
        /// </summary>
        internal static string GetLastData(string macroname, string key, IProject project)
        {
            // InitializeMacroData fills this old-data map together with the other maps, so the
            // project's entry is present for the lookups below once it has run.
            if (!projectmacroproviderolddatamap.ContainsKey(project))
            {
                InitializeMacroData(project);
            }
            // Example: with saved MacroData/M/K = 1, GetLastData(M, K) returns 1 and
            // GetLastData(M, J) returns null.
            if (projectmacroproviderolddatamap[project].ContainsKey(macroname))
            {
                if (projectmacroproviderolddatamap[project][macroname].ContainsKey(key))
                {
                    return projectmacroproviderolddatamap[project][macroname][key];
                }
            }
            return null;
        }
        #endregion

        #region privateメソッド
        /// <summary>
        /// Returns a reader over the first manifest resource whose name matches, or null when the
        /// assembly has none; the caller's using block disposes the reader. Any exception while
        /// matching or opening becomes an EngineException with a fixed message.
        /// </summary>
        static XmlTextReader GetRootXmlTextReader(Assembly assem)
        {
            string[] resource = assem.GetManifestResourceNames();    //resource名を得る
            foreach (string resstring in resource)
            {
                try
                {
                    // The suffix test is ordinal, so case must match exactly: a name ending in
                    // .XML is not taken.
                    if (resstring.Contains(DefaultResource) && resstring.EndsWith(DefaultEndResource, StringComparison.Ordinal))
                    {
                        return new XmlTextReader(assem.GetManifestResourceStream(resstring));
                    }
                }
                catch
                {
                    throw new EngineException("Read MacroInfo error!");
                }
            }
            return null;
        }


        /// <summary>
        /// Per-assembly caches of the parsed descriptions, one table per item kind. An assembly
        /// without a usable description is cached as null so it is not read again. The caches are
        /// shared by all projects and are not cleared by RemoveMacroInfo.
        /// </summary>
        static Hashtable pinhashtable = new Hashtable();
        static Hashtable inthashtable = new Hashtable();
        static Hashtable requestdatahashtable = new Hashtable();
        static Hashtable providerhashtable = new Hashtable();

        /// <summary>
        /// Parses the description with a stack of open Macro names. A Macro element starts a
        /// collection and pushes its name, a PinItem goes into the collection on top of the stack,
        /// and a closing Macro pops it. When the stack empties, the root collection is cached and
        /// returned; otherwise the closed collection becomes a sub collection of the one now on
        /// top.
        /// </summary>
        public static MacroInfoCollection<MacroPinInfo> GetAllMacroPinInfo(Assembly assem)
        {
            if (pinhashtable.Contains(assem))
            {
                return pinhashtable[assem] as MacroInfoCollection<MacroPinInfo>;
            }

            Dictionary<string, MacroInfoCollection<MacroPinInfo>> assempins = new Dictionary<string, MacroInfoCollection<MacroPinInfo>>();

            using (XmlTextReader reader = GetRootXmlTextReader(assem))
            {
                if (null != reader && !reader.IsEmptyElement)
                {
                    Stack<string> macronames = new Stack<string>();
                    while (reader.Read())
                    {
                        XmlNodeType nType = reader.NodeType;
                        // 如果是元素Element
                        if (nType == XmlNodeType.Element)
                        {
                            string name = reader.LocalName;
                            if (name == "PinItem")
                            {
                                // An item must sit inside a Macro element that has a name, since
                                // the collection it joins is taken from the top of the stack.
                                String macroname = macronames.Peek();
                                if (assempins.ContainsKey(macroname))
                                {
                                    MacroPinInfo info = MacroPinInfo.ReadMacroPinInfo(reader);
                                    if (null != info)
                                    {
                                        assempins[macroname].MacroInfos.Add(info);
                                    }
                                }
                            }
                            else if (name == "Macro")
                            {
                                // The macro's name comes from its macroname property. A Macro
                                // without one starts no collection, and a name already seen is
                                // neither added nor pushed again.
                                PropertyDictionary info = PropertyDictionary.ReadProperty(reader);
                                String macroname = info.GetProperty("macroname");
                                if (!string.IsNullOrEmpty(macroname))
                                {
                                    MacroInfoCollection<MacroPinInfo> datainfo = new MacroInfoCollection<MacroPinInfo>(macroname, new List<MacroPinInfo>());
                                    if (!assempins.ContainsKey(macroname))
                                    {
                                        assempins.Add(macroname, datainfo);
                                        macronames.Push(macroname);
                                    }
                                }
                            }
                        }
                        else if (nType == XmlNodeType.EndElement)
                        {
                            if (reader.Name == "Macro")
                            {
                                // Example: Macro A contains Macro B, which contains one PinItem,
                                // so the pin goes to B. Closing B leaves A on top, so B is added
                                // under A; closing A empties the stack and A is returned.
                                string macroname = macronames.Pop();
                                if (!string.IsNullOrEmpty(macroname))
                                {
                                    if (macronames.Count == 0)
                                    {
                                        // The first top-level Macro to close ends the parse, so
                                        // anything after it in the resource is not read.
                                        pinhashtable.Add(assem, assempins[macroname]);
                                        return assempins[macroname];
                                    }
                                    else
                                    {
                                        string childmacroname = macronames.Peek();
                                        if (!string.IsNullOrEmpty(childmacroname))
                                        {
                                            assempins[childmacroname].AddSubMacroInfo(assempins[macroname]);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // Reached when there is no resource or no top-level Macro closes. Null is cached so
            // the assembly is not parsed again.
            pinhashtable.Add(assem, null);
            return null;
        }


        /// <summary>
        /// Uses the same stack-based parse and null caching as GetAllMacroPinInfo, but collects
        /// IntItem elements into MacroIntInfo objects in its own cache.
        /// </summary>
        public static MacroInfoCollection<MacroIntInfo> GetAllMacroIntInfo(Assembly assem)
        {
            if (inthashtable.Contains(assem))
            {
                return inthashtable[assem] as MacroInfoCollection<MacroIntInfo>;
            }
            Dictionary<string, MacroInfoCollection<MacroIntInfo>> assemints = new Dictionary<string, MacroInfoCollection<MacroIntInfo>>();

            using (XmlTextReader reader = GetRootXmlTextReader(assem))
            {
                if (null != reader && !reader.IsEmptyElement)
                {
                    Stack<string> macronames = new Stack<string>();
                    while (reader.Read())
                    {
                        XmlNodeType nType = reader.NodeType;
                        // 如果是元素Element
                        if (nType == XmlNodeType.Element)
                        {
                            string name = reader.LocalName;
                            if (name == "IntItem")
                            {
                                String macroname = macronames.Peek();
                                if (assemints.ContainsKey(macroname))
                                {
                                    MacroIntInfo info = MacroIntInfo.ReadMacroIntInfo(reader);
                                    if (null != info)
                                    {
                                        assemints[macroname].MacroInfos.Add(info);
                                    }
                                }
                            }
                            else if (name == "Macro")
                            {
                                PropertyDictionary info = PropertyDictionary.ReadProperty(reader);
                                String macroname = info.GetProperty("macroname");
                                if (!string.IsNullOrEmpty(macroname))
                                {
                                    MacroInfoCollection<MacroIntInfo> datainfo = new MacroInfoCollection<MacroIntInfo>(macroname, new List<MacroIntInfo>());
                                    if (!assemints.ContainsKey(macroname))
                                    {
                                        assemints.Add(macroname, datainfo);
                                        macronames.Push(macroname);
                                    }
                                }
                            }
                        }
                        else if (nType == XmlNodeType.EndElement)
                        {
                            if (reader.Name == "Macro")
                            {
                                string macroname = macronames.Pop();
                                if (!string.IsNullOrEmpty(macroname))
                                {
                                    if (macronames.Count == 0)
                                    {
                                        inthashtable.Add(assem, assemints[macroname]);
                                        return assemints[macroname];
                                    }
                                    else
                                    {
                                        string childmacroname = macronames.Peek();
                                        if (!string.IsNullOrEmpty(childmacroname))
                                        {
                                            assemints[childmacroname].AddSubMacroInfo(assemints[macroname]);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            inthashtable.Add(assem, null);
            return null;
        }
        /// <summary>
        /// Uses the same stack-based parse as GetAllMacroPinInfo for RequestDataItem elements. The
        /// collections returned are shared by every project that uses the assembly.
        /// </summary>
        public static MacroInfoCollection<MacroRequestDataInfo> GetAllMacroRequestData(Assembly assem)
        {
            if (requestdatahashtable.Contains(assem))
            {
                return requestdatahashtable[assem] as MacroInfoCollection<MacroRequestDataInfo>;
            }


            Dictionary<string, MacroInfoCollection<MacroRequestDataInfo>> assemrequests = new Dictionary<string, MacroInfoCollection<MacroRequestDataInfo>>();

            using (XmlTextReader reader = GetRootXmlTextReader(assem))
            {
                if (null != reader && !reader.IsEmptyElement)
                {
                    Stack<string> macronames = new Stack<string>();
                    while (reader.Read())
                    {
                        XmlNodeType nType = reader.NodeType;
                        // 如果是元素Element
                        if (nType == XmlNodeType.Element)
                        {
                            string name = reader.LocalName;
                            if (name == "RequestDataItem")
                            {
                                String macroname = macronames.Peek();
                                if (assemrequests.ContainsKey(macroname))
                                {
                                    MacroRequestDataInfo info = MacroRequestDataInfo.ReadMacroRequestDataInfo(reader);
                                    if (null != info)
                                    {
                                        assemrequests[macroname].MacroInfos.Add(info);
                                    }
                                }
                            }
                            else if (name == "Macro")
                            {
                                PropertyDictionary info = PropertyDictionary.ReadProperty(reader);
                                String macroname = info.GetProperty("macroname");
                                if (!string.IsNullOrEmpty(macroname))
                                {
                                    MacroInfoCollection<MacroRequestDataInfo> datainfo = new MacroInfoCollection<MacroRequestDataInfo>(macroname, new List<MacroRequestDataInfo>());
                                    if (!assemrequests.ContainsKey(macroname))
                                    {
                                        assemrequests.Add(macroname, datainfo);
                                        macronames.Push(macroname);
                                    }
                                }
                            }
                        }
                        else if (nType == XmlNodeType.EndElement)
                        {
                            if (reader.Name == "Macro")
                            {
                                string macroname = macronames.Pop();
                                if (!string.IsNullOrEmpty(macroname))
                                {
                                    if (macronames.Count == 0)
                                    {
                                        requestdatahashtable.Add(assem, assemrequests[macroname]);
                                        return assemrequests[macroname];
                                    }
                                    else
                                    {
                                        string childmacroname = macronames.Peek();
                                        if (!string.IsNullOrEmpty(childmacroname))
                                        {
                                            assemrequests[childmacroname].AddSubMacroInfo(assemrequests[macroname]);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            requestdatahashtable.Add(assem, null);
            return null;
        }
        /// <summary>
        /// Uses the same stack-based parse for ProviderDataItem elements. Callers that keep values
        /// per project copy the result before changing it.
        /// </summary>
        static MacroInfoCollection<MacroProviderDataInfo> GetAllMacroProviderData(Assembly assem)
        {
            if (providerhashtable.Contains(assem))
            {
                return providerhashtable[assem] as MacroInfoCollection<MacroProviderDataInfo>;
            }


            Dictionary<string, MacroInfoCollection<MacroProviderDataInfo>> assemproviders = new Dictionary<string, MacroInfoCollection<MacroProviderDataInfo>>();
            using (XmlTextReader reader = GetRootXmlTextReader(assem))
            {
                if (null != reader && !reader.IsEmptyElement)
                {
                    Stack<string> macronames = new Stack<string>();
                    while (reader.Read())
                    {
                        XmlNodeType nType = reader.NodeType;
                        // 如果是元素Element
                        if (nType == XmlNodeType.Element)
                        {
                            string name = reader.LocalName;
                            if (name == "ProviderDataItem")
                            {
                                String macroname = macronames.Peek();
                                if (assemproviders.ContainsKey(macroname))
                                {
                                    MacroProviderDataInfo info = MacroProviderDataInfo.ReadMacroProviderDataInfo(reader);
                                    if (null != info)
                                    {
                                        assemproviders[macroname].MacroInfos.Add(info);
                                    }
                                }
                            }
                            else if (name == "Macro")
                            {
                                PropertyDictionary info = PropertyDictionary.ReadProperty(reader);
                                String macroname = info.GetProperty("macroname");
                                if (!string.IsNullOrEmpty(macroname))
                                {
                                    MacroInfoCollection<MacroProviderDataInfo> datainfo = new MacroInfoCollection<MacroProviderDataInfo>(macroname, new List<MacroProviderDataInfo>());
                                    if (!assemproviders.ContainsKey(macroname))
                                    {
                                        assemproviders.Add(macroname, datainfo);
                                        macronames.Push(macroname);
                                    }
                                }
                            }
                        }
                        else if (nType == XmlNodeType.EndElement)
                        {
                            if (reader.Name == "Macro")
                            {
                                string macroname = macronames.Pop();
                                if (!string.IsNullOrEmpty(macroname))
                                {
                                    if (macronames.Count == 0)
                                    {
                                        providerhashtable.Add(assem, assemproviders[macroname]);
                                        return assemproviders[macroname];
                                    }
                                    else
                                    {
                                        string childmacroname = macronames.Peek();
                                        if (!string.IsNullOrEmpty(childmacroname))
                                        {
                                            assemproviders[childmacroname].AddSubMacroInfo(assemproviders[macroname]);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }

            providerhashtable.Add(assem, null);
            return null;
        }
        #endregion
        #region マクロ情報を取得

        /// <summary>
        /// Looks up one macro by name in the assembly's cached tree through GetSubMacroInfo.
        /// Returns null when the assembly has no description.
        /// </summary>
        public static MacroInfoCollection<MacroPinInfo> GetAllMacroPinInfo(String macroname, Assembly assem)
        {
            MacroInfoCollection<MacroPinInfo> info = GetAllMacroPinInfo(assem);
            if (null != info)
            {
                return info.GetSubMacroInfo(macroname);
            }
            return null;
        }
        public static MacroInfoCollection<MacroIntInfo> GetAllMacroIntInfo(String macroname, Assembly assem)
        {
            MacroInfoCollection<MacroIntInfo> info = GetAllMacroIntInfo(assem);
            if (null != info)
            {
                return info.GetSubMacroInfo(macroname);
            }
            return null;
        }
        /// <summary>
        /// MacroGloablValueSaver uses this to find which request keys a macro records. The result
        /// is part of the shared per-assembly tree, not a project copy.
        /// </summary>
        public static MacroInfoCollection<MacroRequestDataInfo> GetAllMacroRequestData(String macroname, Assembly assem)
        {
            MacroInfoCollection<MacroRequestDataInfo> info = GetAllMacroRequestData(assem);
            if (null != info)
            {
                return info.GetSubMacroInfo(macroname);
            }
            return null;
        }
        /// <summary>
        /// Unlike the other name lookups, this one searches the project's own copies, so the infos
        /// it returns carry that project's values. It takes the first controller type whose
        /// assembly is the given one.
        /// </summary>
        public static MacroInfoCollection<MacroProviderDataInfo> GetAllMacroProviderData(String macroname, Assembly assem, IProject project)
        {
            if (!projectmacroproviderdatamap.ContainsKey(project))
            {
                InitializeMacroData(project);
            }
            if (projectmacroproviderdatamap.ContainsKey(project))
            {
                foreach (Type type in projectmacroproviderdatamap[project].Keys)
                {
                    if (type.Assembly == assem)
                    {
                        MacroInfoCollection<MacroProviderDataInfo> info = projectmacroproviderdatamap[project][type];
                        if (null != info)
                        {
                            return info.GetSubMacroInfo(macroname);
                        }
                    }
                }
            }
            return null;
        }
        #endregion
        #endregion
        #endregion

        /// <summary>
        /// Drops all four per-project maps, so the next GetData or SetData initializes the project
        /// again and reloads its saved data. The per-assembly caches stay.
        /// </summary>
        public static void RemoveMacroInfo(IProject project)
        {
            if (projectmacroproviderdatamap.ContainsKey(project))
            {
                projectmacroproviderdatamap.Remove(project);
            }
            if (projectmacrorequestdatamap.ContainsKey(project))
            {
                projectmacrorequestdatamap.Remove(project);
            }
            if (projectmacroproviderolddatamap.ContainsKey(project))
            {
                projectmacroproviderolddatamap.Remove(project);
            }
            if (listeners.ContainsKey(project))
            {
                listeners.Remove(project);
            }
        }
        /// <summary>
        /// Initializes the project first when needed, then gathers AllMacroInfos of every
        /// controller type into one new list. Returns an empty list, not null, when there is no
        /// provider data.
        /// </summary>
        public static ICollection<MacroProviderDataInfo> GetAllMacroProviderData(IProject project)
        {
            List<MacroProviderDataInfo> infos = new List<MacroProviderDataInfo>();
            if (!projectmacroproviderdatamap.ContainsKey(project))
            {
                InitializeMacroData(project);
            }
            if (projectmacroproviderdatamap.ContainsKey(project))
            {
                foreach (MacroInfoCollection<MacroProviderDataInfo> info in projectmacroproviderdatamap[project].Values)
                {
                    infos.AddRange(info.AllMacroInfos);
                }
            }
            return infos;
        }
    }

    /// <summary>
    /// Records, per macro name, the values of the request data keys at the time a macro of its
    /// project reaches StartSetExendInfo. The project is fixed at construction.
    /// </summary>
    public class MacroGloablValueSaver : IStateChangedListener
    {
        public MacroGloablValueSaver(IProject project)
        {
            this.project = project;
        }

        IProject project;
        Dictionary<string, Dictionary<string, string>> gvalues = new Dictionary<string, Dictionary<string, string>>();
        /// <summary>
        /// Merges saved values in. A macro name not yet held takes the given inner dictionary
        /// itself, while a name already held gets each key copied over, replacing existing values.
        /// Example: holding M with K=1 and merging M with K=2, J=3 leaves M with K=2 and J=3.
        /// </summary>
        public void Initialize(Dictionary<string, Dictionary<string, string>> olddatas)
        {
            if (null != olddatas)
            {
                foreach (string key in olddatas.Keys)
                {
                    if (gvalues.ContainsKey(key))
                    {
                        foreach (string key1 in olddatas[key].Keys)
                        {
                            if (gvalues[key].ContainsKey(key1))
                            {
                                gvalues[key][key1] = olddatas[key][key1];
                            }
                            else
                            {
                                gvalues[key].Add(key1, olddatas[key][key1]);
                            }
                        }
                    }
                    else
                    {
                        gvalues.Add(key, olddatas[key]);
                    }
                }
            }
        }

        /// <summary>
        /// Returns the live dictionary, so later changes from MacroStateChanged are seen through
        /// it.
        /// </summary>
        internal Dictionary<string, Dictionary<string, string>> AllGlobalValues
        {
            get
            {
                return gvalues;
            }
        }


        /// <summary>
        /// Reports whether a macro belongs to this saver's project, by comparing the project
        /// references.
        /// </summary>
        public bool IsValid(MacroControl macro)
        {
            if (macro.RelatedProject == project)
            {
                return true;
            }
            return false;
        }

        public void MacroStateChanged(MacroStateChangedArgs e)
        {
            // Acts only on StartSetExendInfo; every other state is ignored.
            if (e.CurrentState == MacroState.StartSetExendInfo)
            {
                // A macro name missing from the loaded data gets a new dictionary here, held only
                // by this saver.
                if (!gvalues.ContainsKey(e.MacroControl.MacroName))
                {
                    gvalues.Add(e.MacroControl.MacroName, new Dictionary<string, string>());
                }
                Dictionary<string, string> gvalue = gvalues[e.MacroControl.MacroName];
                // The request keys come from the cached description of the macro's own assembly,
                // looked up by the macro's name. A macro that is not described there records
                // nothing.
                MacroInfoCollection<MacroRequestDataInfo> infos = MacroInfoService.GetAllMacroRequestData(e.MacroControl.MacroName, e.MacroControl.GetType().Assembly);
                // Nothing is recorded while the macro is in StartCreating or its top macro's
                // InSetSetting is true, so only other passes through this state update the values.
                if (infos != null && !e.MacroControl.InMacroSates(MacroState.StartCreating)&& !e.MacroControl.TopMacro.InSetSetting)
                {
                    foreach (MacroRequestDataInfo info in infos.AllMacroInfos)
                    {
                        // Each request key reads the project's current provider value through the
                        // same case-insensitive lookup as GetData, so a key with no provider
                        // stores null. Example: if provider K holds 5, the entry for K becomes 5.
                        string value = MacroInfoService.GetData(info.MacroDataKey, e.Project);
                        if (gvalue.ContainsKey(info.MacroDataKey))
                        {
                            gvalue[info.MacroDataKey] = value;
                        }
                        else
                        {
                            gvalue.Add(info.MacroDataKey, value);
                        }
                    }
                }
            }
        }
    }
}
