using System;
using System.Linq;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using Xunit;

namespace CodeGenerator.Tests
{
    /// <summary>
    /// The timers RJ, RD and RG of the shipped device, opened through the module of a new project: a mode is chosen
    /// on the first tab, its screen fills the second, and leaving the module stores the register values the init
    /// function's register-setting tags write.
    /// </summary>
    public class TimerTests
    {
        public class Probe : MarshalByRefObject
        {
            public string Run(string moduleGuid, string mode, string register)
            {
                IProject project = ElcTests.Probe.NewProject("tmr");
                ModuleControl module = (ModuleControl)ModuleDescriptorService.GetModules(project).GetModule(moduleGuid).ModuleControl;
                module.CreateAllMacroControls();
                MacroPart unit = (MacroPart)module.AllMacroControls[0];
                ((RadioButton)unit.Controls.Find(mode, true).Single()).Checked = true;
                module.SaveModule();

                // The values the register-setting tags of the module's init function write.
                int value = RegisterService.GetRegisterBitValues(register, project).Sum(b => (int)b.Value << b.Key);
                return unit.ActiveMacro.GetType().Name + "|" + register + " = 0x" + value.ToString("X2");
            }
        }

        private static string Run(string moduleGuid, string mode, string register)
        {
            AppDomain domain = AppDomain.CreateDomain("tmr", null, AppDomain.CurrentDomain.SetupInformation);
            try
            {
                Probe probe = (Probe)domain.CreateInstanceAndUnwrap(typeof(Probe).Assembly.FullName, typeof(Probe).FullName);
                return probe.Run(moduleGuid, mode, register);
            }
            finally
            {
                AppDomain.Unload(domain);
            }
        }

        [Fact]
        public void TimerRJPulseOutputModeWritesItsModeRegister()
        {
            Assert.Equal("TmrjPulseOutput|TRJMR0 = 0x01", Run("TMRJ", "rdoPulseOutput", "TRJMR0"));
        }

        [Fact]
        public void TimerRDInputCaptureModeSetsItsIoControl()
        {
            Assert.Equal("InputCaptureFunction|TRDIORA0 = 0x44", Run("RL78G1F_TMRD", "rdoInputCapture", "TRDIORA0"));
        }

        [Fact]
        public void TimerRGContainerOpensThePwmScreenInPwmMode()
        {
            Assert.Equal("TmrgPwm|TRGMR = 0x01", Run("TMRG", "rdoPwm", "TRGMR"));
        }
    }
}
