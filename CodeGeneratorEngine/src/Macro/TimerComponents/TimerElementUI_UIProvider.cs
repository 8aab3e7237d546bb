/*
 * Holds designer-editable settings that describe how a timer component gets its clock, and turns
 * them into a clock provider object. ClockProviderUIs is the list that the designer edits through
 * ControlClockProviderCollectionEditor, and it keeps the owning TimerComponent. Each
 * ClockUIProvider stores a radio button, clock type, global key, key unit, divider and fixed
 * clock. MakeClockProvider picks one provider kind from ClockProviderType and passes it the
 * matching subset of those values.
 */
using System.Collections.Generic;
using System.Drawing.Design;
using System.Windows.Forms;
using System.ComponentModel;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// ClockProviderUIs
    /// </summary>
    [Editor(typeof(ControlClockProviderCollectionEditor), typeof(UITypeEditor))]
    public class ClockProviderUIs : List<ClockUIProvider>
    {
        private TimerComponent component;
        /// <summary>
        /// ClockProviderUIs
        /// </summary>
        /// <param name="component"></param>
        public ClockProviderUIs(TimerComponent component)
        {
            this.component = component;
        }

        /// <summary>
        /// TimerComponent
        /// </summary>
        public TimerComponent TimerComponent
        {
            get { return component; }
        }
    }

    /// <summary>
    /// ClockUIProvider
    /// </summary>
    public class ClockUIProvider : CGPropertyDescriptor
    {
        private TimerComponent component;
        /// <summary>
        /// TimerComponent
        /// </summary>
        [Browsable(false)]
        public TimerComponent Component
        {
            get { return component; }
            set { component = value; }
        }

        RadioButton rdo;
        /// <summary>
        /// RadioButton
        /// </summary>
        [DefaultValue(null)]
        [Category("ClockProviderControl")]
        public RadioButton RadioButton
        {
            get { return rdo; }
            set { rdo = value; }
        }

        private ClockType type;
        [DefaultValue(ClockType.Inner)]
        [Category("ClockType")]
        [RefreshProperties(RefreshProperties.Repaint)]
        public ClockType ClockType
        {
            get { return type; }
            set { type = value; }
        }

        private string globalkey = "fCLK";

        /// <summary>
        /// The attribute matches the field initializer, so the property grid treats an untouched
        /// key as the default and shows only changed values as modified.
        /// </summary>
        [DefaultValue("fCLK")]
        [Category("Clock")]
        public string ClockGlobalKey
        {
            get { return globalkey; }
            set { globalkey = value; }
        }

        private ClockProviderType providertype = ClockProviderType.RadioGlobalKey;
        [Category("ClockProviderType")]
        [DefaultValue(ClockProviderType.RadioGlobalKey)]
        public ClockProviderType ClockProviderType
        {
            get { return providertype; }
            set { providertype = value; }
        }
        private int globalkeyunit = 1000;

        /// <summary>
        /// ClockGlobalKeyUnit
        /// </summary>
        [DefaultValue(1000)]
        [Category("Clock")]
        public int ClockGlobalKeyUnit
        {
            get { return globalkeyunit; }
            set { globalkeyunit = value; }
        }
        private double divider = 1;
        /// <summary>
        /// Divider
        /// </summary>
        [DefaultValue(1d)]
        [Category("Clock")]
        public double ClockDivider
        {
            get { return divider; }
            // A zero assignment is ignored and the old divider is kept, so the fixed-clock
            // division in MakeClockProvider never divides by zero. Negative values are accepted.
            set
            {
                if (value != 0)
                {
                    divider = value;
                }
            }
        }
        private double fixclock = 4000000;
        /// <summary>
        /// FixClock
        /// </summary>
        [DefaultValue(4000000d)]
        [Category("Clock")]
        public double FixClock
        {
            get { return fixclock; }
            set { fixclock = value; }
        }
        
        /// <summary>
        /// Uses the component argument, not the Component property. RadioGlobalKey and GlobalKey
        /// pass the key, unit and divider to their providers. Any other type falls through to a
        /// fixed clock of FixClock divided by the divider; for example, 4000000 / 4 gives 1000000.
        /// </summary>
        internal IClockProvider MakeClockProvider(TimerComponent component)
        {
            if (providertype == ClockProviderType.RadioGlobalKey)
            {
                return new RadioButtonClockProvider(rdo, type, globalkey, globalkeyunit, divider, component);
            }
            else if (providertype == ClockProviderType.GlobalKey)
            {
                return new GlobalKeyClockProvider(type, globalkey, globalkeyunit, divider, component);
            }
            return new FixClockProvider(fixclock / divider, type, component);
        }

        /// <summary>
        /// ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            // This text is what the collection editor shows for the row.
            if (rdo != null)
            {
                return rdo.Name;
            }
            return "Empty";
        }

        /// <summary>
        /// ShouldSerializeRadioButton
        /// </summary>
        /// <returns></returns>
        private bool ShouldSerializeRadioButton()
        {
            return rdo != null;
        }
    }
}
