using System;
using System.Collections.Generic;
using System.Linq;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;


namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// the service for interrupt
    /// </summary>
    public static class InterruptService
    {
        /// <summary>
        /// Initializes the inttrupt information.
        /// </summary>
        /// <param name="project">The project information.</param>
        public static void InitializeInttruptInformation(IProject project)
        {
            // Initialization runs only once per project, and later calls keep the existing in-use
            // state.
            if (!projectintinuseMap.ContainsKey(project))
            {
                //Initializes the inuse information.
                Dictionary<InterruptInformation, string> intsinuse=new Dictionary<InterruptInformation,string>();
                DeviceInformation devicedeinfo = DeviceService.GetDeviceInformation(project);
                if (devicedeinfo != null)
                {
                    foreach (InterruptInformation info in devicedeinfo.GetAllInttruptInformation())
                    {
                        // Every interrupt starts unused, shown by an empty string. After that, the
                        // value is the name that currently holds the interrupt.
                        intsinuse.Add(info, string.Empty);
                    }
                    // The map entry is added before the saved state is loaded, because loading ISR
                    // names goes through ContainInterrupt and needs the project's device
                    // information.
                    projectintinuseMap.Add(project, intsinuse);
                    //Load the saved information before
                    LoadIntInfomations(intsinuse, project);
                }
            }
        }

        /// <summary>
        /// Loads the inttrupt informations.
        /// </summary>
        /// <param name="intsinuse">The dictionary interruptfunction.</param>
        /// <param name="project">The project.</param>
        private static void LoadIntInfomations(Dictionary<InterruptInformation, string> intsinuse,IProject project)
        {
            SerializableData intInfo = project.GetData(ClassGuid, null);
            if (intInfo != null)
            {
                SerializableData intinuse = intInfo.GetData<SerializableData>("IntInuse", null);
                if (intinuse != null)
                {
                    for (int i = 0; i < intsinuse.Count; i++)
                    {
                        InterruptInformation key = intsinuse.Keys.ElementAt(i);
                        // The saved entry key is built from the interrupt number. For example,
                        // number 5 reads "Interrput_5", and this spelling must match what was
                        // stored.
                        string inuse = "Interrput_"+key.InttruptNumber;
                        SerializableData intinfo = intinuse.GetData<SerializableData>(inuse, null);
                        if (intinfo != null)
                        {
                            string usedas = intinfo.GetData<string>("InusedAs", null);
                            if (usedas != null)
                            {
                                intsinuse[key] = usedas;
                            }

                        }
                    }
                }
                SerializableData intToISR = intInfo.GetData<SerializableData>("IntToISR", null);
                if (intToISR != null)
                {
                    foreach (string key in intToISR.Keys)
                    {
                        string isrname = intToISR.GetData<SerializableData>(key, new SerializableData()).GetData<string>("ISRName", string.Empty);
                        if (!string.IsNullOrEmpty(isrname))
                        {
                            // Names are applied only for interrupts the device knows, so saved
                            // names for unknown interrupts are dropped.
                            SetInterruptFunctionDefaultName(key, isrname, project);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Gets the name of the mutex interrupt.
        /// </summary>
        /// <param name="interruptname">The interrupt name.</param>
        /// <param name="project">The project.</param>
        /// <returns>The mutex interrupt.</returns>
        public static string GetMutexInterrupt(string interruptname, IProject project)
        {
            return GetMutexInterrupt(interruptname, false, project);
        }

        /// <summary>
        /// Gets the name of the mutex interrupt.
        /// </summary>
        /// <param name="interruptname">The interrupt name.</param>
        /// <param name="selfmutex">if set to <c>true</c>self mutex.</param>
        /// <param name="project">The project.</param>
        /// <returns>The mutex interrupt.</returns>
        public static string GetMutexInterrupt(string interruptname, bool selfmutex, IProject project)
        {
            if (projectintinuseMap.ContainsKey(project))
            {
                Dictionary<InterruptInformation, string> dic = projectintinuseMap[project];
                if (dic != null)
                {
                    InterruptInformation info = GetInttruptInformation(interruptname, project);
                    if (info != null && dic.ContainsKey(info))
                    {
                        if (selfmutex)
                        {
                            return dic[info];
                        }
                        else
                        {
                            // This returns the name of the other interrupt holding this group and
                            // returns empty when the caller itself holds it. The name match
                            // ignores case.
                            if (!string.Equals(interruptname, dic[info], StringComparison.OrdinalIgnoreCase))
                            {
                                return dic[info];
                            }
                        }
                    }
                }
            }
            return string.Empty;
        }

        /// <summary>
        /// Gets the interrupt inuse.
        /// </summary>
        /// <param name="interruptname">The interrupt name.</param>
        /// <param name="project">The project.</param>
        /// <returns>True is in use, False isn't in use.</returns>
        public static bool? GetInterruptInuse(string interruptname, IProject project)
        {
            bool? retval = null;
            if(ContainInterrupt(interruptname, project ))
            {
                // Null means the device does not have this interrupt at all. True or false tells
                // whether any name in its group holds it.
                retval = (!string.IsNullOrEmpty(GetMutexInterrupt(interruptname, true, project)));
            }
            return retval;
        }

        /// <summary>
        /// Check if contain the spec interrupt.
        /// </summary>
        /// <param name="interruptname">The interrupt name.</param>
        /// <param name="project">The project.</param>
        /// <returns>False is no contain.</returns>
        public static bool ContainInterrupt(string interruptname, IProject project)
        {
            DeviceInformation deviceinfo = DeviceService.GetDeviceInformation(project);
            if (deviceinfo != null)
            {
                foreach (InterruptInformation info in deviceinfo.GetAllInttruptInformation())
                {
                    // A name matches if it is in any group's list of mutually exclusive
                    // interrupts.
                    if (info.AllMutexInttrupts.Contains(interruptname))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Sets the interrupt inuse.
        /// </summary>
        /// <param name="interruptname">The interrupt name.</param>
        /// <param name="inuse">if set to <c>true</c>[inuse].</param>
        /// <param name="project">The project.</param>
        public static void SetInterruptInuse(string interruptname, bool inuse, IProject project)
        {
            if (projectintinuseMap.ContainsKey(project))
            {
                Dictionary<InterruptInformation, string> dic = projectintinuseMap[project];
                InterruptInformation info = GetInttruptInformation(interruptname, project);
                if (info != null && dic.ContainsKey(info))
                {
                    if (inuse)
                    {
                        // The first name to claim the group keeps it, and later claims are ignored
                        // until it is released.
                        if (string.IsNullOrEmpty(dic[info]))
                        {
                            dic[info] = interruptname;
                        }
                    }
                    else
                    {
                        // Only the holder can release the group, with case ignored. A release from
                        // another name does nothing.
                        if (string.Equals(interruptname, dic[info], StringComparison.OrdinalIgnoreCase))
                        {
                            dic[info] = string.Empty;
                        }
                    }
                }
            }
        }

        public static System.Guid ClassGuid { get { return classGuid; } }

        /// <summary>
        /// Sets the name of the interrupt function default.
        /// </summary>
        /// <param name="interruptname">The interrupt name.</param>
        /// <param name="interruptfun">The interrupt fun.</param>
        /// <param name="project">The project.</param>
        public static void SetInterruptFunctionDefaultName(string interruptname, string interruptfun, IProject project)
        {
            if (string.IsNullOrEmpty(interruptname) || string.IsNullOrEmpty(interruptfun))
            {
                return;
            }
            if (ContainInterrupt(interruptname, project))
            {
                if (!projectintfunMap.ContainsKey(project))
                {
                    projectintfunMap.Add(project, new Dictionary<string, string>());
                }
                if (!projectintfunMap[project].ContainsKey(interruptname))
                {
                    projectintfunMap[project].Add(interruptname, interruptfun);
                }
                else
                {
                    projectintfunMap[project][interruptname] = interruptfun;
                }
            }
        }

        /// <summary>
        /// Gets the name of the interrupt function default.
        /// </summary>
        /// <param name="interruptname">The name of the interrupt.</param>
        /// <param name="project">The project.</param>
        /// <returns>The name of the isr.</returns>
        public static string GetInterruptFunctionDefaultName(string interruptname, IProject project)
        {
            // This returns empty when no name has been set.
            if (string.IsNullOrEmpty(interruptname) || !projectintfunMap.ContainsKey(project) || !projectintfunMap[project].ContainsKey(interruptname))
            {
                return string.Empty;
            }
            return projectintfunMap[project][interruptname];
        }

        /// <summary>
        /// Gets the name of the interrupt function display.
        /// </summary>
        /// <param name="interruptname">The name of the interrupt.</param>
        /// <param name="project">The project.</param>
        /// <returns>The name of the isr.</returns>
        public static string GetInterruptFunctionDisplayName(string interruptname, IProject project)
        {
            string functionname = GetInterruptFunctionDefaultName(interruptname, project);
            // If the project has a function item with this default name, its display name is used,
            // and otherwise the default name is returned.
            ModuleFileFunctionItem item = project.GetItem("defaultname", functionname, true) as ModuleFileFunctionItem;
            if (item != null)
            {
                return item.Display;
            }
            return functionname;
        }

        /// <summary>
        /// Gets the inttrupt information.
        /// </summary>
        /// <param name="interruptname">The interrupt name.</param>
        /// <returns>The information of the interrupt.</returns>
        public static InterruptInformation GetInttruptInformation(string interruptname, IProject project)
        {
            if (projectintinuseMap.ContainsKey(project))
            {
                // This returns the first group that contains the name, so a name found in two
                // groups always resolves to the earlier one.
                foreach (InterruptInformation info in projectintinuseMap[project].Keys)
                {
                    if (info.AllMutexInttrupts.Contains(interruptname))
                    {
                        return info;
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Gets all inuse inttrupt information.
        /// </summary>
        /// <param name="project">The project.</param>
        /// <returns>The interrupt information dictionary</returns>
        public static IDictionary<InterruptInformation, string> GetAllInuseInttruptInformation(IProject project)
        {
            if (projectintinuseMap.ContainsKey(project))
            {
                // This is the live dictionary, so any changes a caller makes change this project's
                // in-use state.
                return projectintinuseMap[project];
            }
            return null;
        }

        /// <summary>
        /// Gets all inttrupt to ISR information.
        /// </summary>
        /// <param name="project">The project.</param>
        /// <returns>The information</returns>
        internal static Dictionary<string, string> GetAllInttruptToISRInformation(IProject project)
        {
            if (projectintfunMap.ContainsKey(project))
            {
                return projectintfunMap[project];
            }
            return null;
        }

        /// <summary>
        /// Removes the int info.
        /// </summary>
        /// <param name="project">The project.</param>
        internal static void RemoveIntInfo(IProject project)
        {
            // Removal runs on close, so a later initialization reloads from the saved project
            // data.
            projectintinuseMap.Remove(project);
            projectintfunMap.Remove(project);
        }

        /// <summary>
        /// the class GUID
        /// </summary>
        private static System.Guid classGuid = new System.Guid("DDF0474D-CAC6-44cb-9FF8-CC39DEFB385C");

        /// <summary>
        /// the project's interrupt in use?
        /// </summary>
        private static Dictionary<IProject, Dictionary<InterruptInformation, string>> projectintinuseMap = new Dictionary<IProject, Dictionary<InterruptInformation, string>>();

        /// <summary>
        /// the project's interrupt default name
        /// </summary>
        private static Dictionary<IProject, Dictionary<string, string>> projectintfunMap = new Dictionary<IProject, Dictionary<string, string>>();
    }
}
