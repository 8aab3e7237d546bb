using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using System.Collections.Generic;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.Devices.DeviceRL78G1F
{
    /// <summary>
    /// One port (its Channel is the port number): holds a PortItem for each bit Pn0 to Pn7 that
    /// the device's pin data has, so the items read the port number from FatherMacro/TopMacro.
    /// </summary>
    public class Port : MacroAdvance
    {
        private FlowLayoutPanel pnlItems = new FlowLayoutPanel();

        public Port()
        {
            this.pnlItems.Dock = DockStyle.Fill;
            this.pnlItems.FlowDirection = FlowDirection.TopDown;
            this.pnlItems.WrapContents = false;
            this.pnlItems.AutoScroll = true;
            this.Controls.Add(this.pnlItems);
        }

        protected override void InitilizeByChannelCore(string channel, IProject project)
        {
            IDictionary<string, PinInformation> pins = PinService.GetAllPinInformation(project);
            for (int bit = 0; bit < 8; bit++)
            {
                string pinname = "P" + channel + bit.ToString(CultureService.Service.InvariantCulture);
                if (pins != null && pins.ContainsKey(pinname))
                {
                    PortItem item = new PortItem("P" + channel, bit.ToString(CultureService.Service.InvariantCulture), pins[pinname]);
                    this.pnlItems.Controls.Add(item);
                    AddSubMacro(item);
                }
            }
        }
    }
}
