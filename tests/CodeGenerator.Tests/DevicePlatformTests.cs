/*
 * Boots the engine with the shipped device add-in and the test add-in, finds chip R5F11BLE in the
 * platform category tree and creates and loads a project for it. One assertion then checks the
 * sorted module Guids, the chip's type, name and pin count, one register, pin and interrupt
 * lookup, and the GBValue option. Options is a project initializer that gives a project an empty
 * SerializableData as its option map.
 */
using System;
using System.IO;
using System.Linq;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Xunit;

namespace CodeGenerator.Tests
{
    /// <summary>
    /// The shipped device add-in (out/DeviceRL78G1F.addin) and its data, loaded through the engine in a domain of their own.
    /// </summary>
    public class DevicePlatformTests
    {
        /// <summary>
        /// Sets the project options the engine's options initializer would set (it needs the workbench).
        /// </summary>
        public class Options : IProjectInitializer
        {
            public void Initialize(IProject project)
            {
                // A new SerializableData becomes the project's option map, so option lookups on
                // the project have a map to read.
                OptionsService.SetProjectOptionMap(project, new SerializableData());
            }
        }

        [Fact]
        public void NewProjectForTheChipHasTheDeviceDataAndEveryPeripheralModule()
        {
            Isolated.Run(() =>
            {
                // A fresh folder serves as both the application root and the config path, so state
                // from earlier runs is not read.
                string dir = Path.Combine(Path.GetTempPath(), "cg-device-" + Guid.NewGuid().ToString("N"));
                Directory.CreateDirectory(dir);
                string bin = AppDomain.CurrentDomain.BaseDirectory;
                CoreStart core = new CoreStart { ApplicationRootPath = dir, ApplicationConfigePath = dir, ApplicationName = "Test" };
                core.AddAddinsFile(Path.Combine(bin, "AddIns", "DeviceRL78G1F.addin"));
                core.AddAddinsFile(Path.Combine(bin, "TestData", "DevicePlatformTest.addin"));
                // InitializeCore runs after both add-in files are added.
                core.InitializeCore();

                // all is declared null first because a lambda cannot use the variable in its own
                // initializer. Declaring it separately lets the lambda recurse, listing a
                // category's own platforms and then those of each subcategory, at any depth.
                Func<PlatformCategory, System.Collections.Generic.IEnumerable<PlatformDescriptor>> all = null;
                all = c => c.Platforms.Concat(c.Categorys.SelectMany(all));
                // Single throws if the chip is missing from the tree or listed twice.
                PlatformDescriptor chip = PlatformService.PlatformCategorys.SelectMany(all).Single(p => p.ChipId == "R5F11BLE");
                ProjectCreateSetting setting = new ProjectCreateSetting
                {
                    ProjectPath = dir,
                    ProjectFileName = "g1f",
                    PlatformDescriptor = chip,
                    ProjectDescriptor = ProjectDescriptorService.ProjectDescriptors.First(),
                    CompilerDescriptor = CompilerService.CompilerDescriptors.First(),
                };
                // The project uses the first project descriptor and the first compiler descriptor
                // the services list.
                IProject project = setting.ProjectDescriptor.CreateProject(setting);
                ProjectService.LoadProject(project);

                // The Guids are sorted, so the joined list does not depend on the order the
                // services return.
                string modules = string.Join(",", ModuleDescriptorService.GetModules(project).Values.Select(m => m.Guid).OrderBy(g => g));
                // Each part is compared as text; the lookups are checked only for being non-null
                // or true.
                Assert.Equal("ADC,CGC,DAC,DTC,ELC,PORT,RL78G1F_COMPPGA,RL78G1F_SAU,RL78G1F_TMRD,TAU,TMRG,TMRJ,WDT|RL78/RL78/G1F (64-pin)/64|True|True|True|FFFFFFFF",
                    string.Join("|", modules, chip.McuType + "/" + chip.McuNameDisplay + "/" + chip.PinCount,
                    RegisterService.GetRegisterInformation("ADM0", project) != null, PinService.GetPinInformation("ANI0", project) != null,
                    InterruptService.ContainInterrupt("INTAD", project), OptionsService.GetOptions(project).GetData<string>("GBValue")));
            });
        }
    }
}
