/*
 * Sets up code-generation output for a Keil-style toolchain. ARMCCAdapter marks itself with a
 * fixed GUID and points the mdt.txt library file at r_option_cc.txt. ProjectItemAssistant names
 * and places each module file by its library name: project files are named after the project,
 * device files after the device and placed under RTE/Device/<MCU>, main.c gets an empty output
 * path, and all other files go to cg_src.
 */
using System.IO;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.Adapters.CCRL
{
    internal class ARMCCAdapter : CompilerAdapterBase
    {
        public ARMCCAdapter()
        {
            guid = "{CD0CA807-DAAE-422D-9460-F9DEBFF19D1A}";
        }

        public override void PreGenerateFile(FileItem fileItem, Template tempate)
        {
            base.PreGenerateFile(fileItem, tempate);

            // String == here is an exact, case-sensitive ordinal match, so only a library name of
            // exactly mdt.txt gets the extra text metadata.
            if (fileItem.LibName == "mdt.txt")
            {
                fileItem.SetMetadata("text", "r_option_cc.txt");
            }
        }
    }

    public class ProjectItemAssistant : IProjectItemAssistant, ICompilerChangedProcesser
    {
        /// <summary>
        /// Items that are not FileItem pass through untouched. For example, a project file named
        /// "demo" yields demo.uvprojx for sample.pf and demo.uvoptx for sample.opf.
        /// </summary>
        public void Filter(IProjectItem item)
        {
            if (item is FileItem)
            {
                FileItem fItem = (FileItem)item;
                if (fItem.LibName == "sample.pf")
                {
                    fItem.SetMetadata<string>("defaultname", fItem.Project.FileName + ".uvprojx");
                }
                else if (fItem.LibName == "sample.opf")
                {
                    fItem.SetMetadata<string>("defaultname", fItem.Project.FileName + ".uvoptx");
                }
                else if (fItem.LibName == "systeminit.c")
                {
                    string mcuName = PlatformService.GetPlatformDescriptor(fItem.Project).Display;
                    string devicename = PlatformService.GetPlatformDescriptor(fItem.Project).DeviceNameDisplay;
                    // With a DeviceNameDisplay of XYZ, this yields system_XYZ.c.
                    fItem.SetMetadata<string>("defaultname", "system_" + devicename + ".c");
                    // Path.Combine uses the host's separator, so on Windows this becomes
                    // RTE\Device\<Display>.
                    AppendPath(fItem, Path.Combine("RTE", "Device", mcuName));
                }
                else if (fItem.LibName == "start.s")
                {
                    string mcuName = PlatformService.GetPlatformDescriptor(fItem.Project).Display;
                    string devicename = PlatformService.GetPlatformDescriptor(fItem.Project).DeviceNameDisplay;
                    fItem.SetMetadata<string>("defaultname", "startup_" + devicename + ".s");
                    AppendPath(fItem, Path.Combine("RTE", "Device", mcuName));
                }
                else if (fItem.LibName == "main.c")
                {
                    AppendPath(fItem, "");
                }
                else
                {
                    AppendPath(fItem, $"cg_src");
                }
            }
        }

        private void AppendPath(IProjectItem fileItem, string codePathAppend)
        {
            fileItem.SetMetadata("outputpath", codePathAppend);
        }

        public void Processer(IProject project, CompilerDescriptor compiler)
        {
            // Runs Filter on each module-file item the project returns, recomputing names and
            // output paths from the current project and platform.
            foreach (var item in project.GetItemsByType(ItemType.ModuleFile, true))
            {
                Filter(item);
            }
        }
    }
}
