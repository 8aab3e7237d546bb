/*
 * Describes, for the designer, the WinForms controls that make up one timer element's input row,
 * and lets code look them up by element type. TimerElementUIProviders is the editable list: it is
 * bound to ElementUIProviderCollectionEditor, holds the owning TimerComponent and offers lookups
 * by TimerElementUIType. Each TimerElementUIProvider stores the input text box, unit combo box,
 * enable check box, unit label and actual-value label, along with the register range, master
 * symbol and layout options. It gathers its assigned controls through Controls.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Utility;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro.TimerComponents
{
    /// <summary>
    /// TimerElementUIProvider
    /// </summary>
    [Editor(typeof(ElementUIProviderCollectionEditor), typeof(UITypeEditor))]
    public class TimerElementUIProviders : List<TimerElementUIProvider>
    {
        /// <summary>
        /// Kept so the list and its editor can reach the owning TimerComponent; it is set once, in
        /// the constructor.
        /// </summary>
        private TimerComponent component;
        /// <summary>
        /// TimerElementUIProviders
        /// </summary>
        /// <param name="component"></param>
        public TimerElementUIProviders(TimerComponent component)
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

        /// <summary>
        /// GetUIProvider
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public ICollection<TimerElementUIProvider> GetUIProvider(TimerElementUIType type)
        {
            List<TimerElementUIProvider> providers = new List<TimerElementUIProvider>();
            foreach (TimerElementUIProvider p in this)
            {
                if (p.UIType == type)
                {
                    providers.Add(p);
                }
            }
            return providers;
        }

        /// <summary>
        /// GetFirstUIProvider
        /// </summary>
        /// <param name="type"></param>
        /// <returns></returns>
        public TimerElementUIProvider GetFirstUIProvider(TimerElementUIType type)
        {
            foreach (TimerElementUIProvider p in this)
            {
                if (p.UIType == type)
                {
                    return p;
                }
            }
            return null;
        }
    }

    /// <summary>
    /// Timer element uiprovider
    /// </summary>
    public class TimerElementUIProvider : CGPropertyDescriptor, IControlProvider
    {
        TextBox inputtb;
        /// <summary>
        /// InputTextBox
        /// </summary>
        [Category("TimerElementControl")]
        [DefaultValue(null)]
        public TextBox InputTextBox
        {
            get { return inputtb; }
            set
            {
                inputtb = value;
            }
        }

        ContentCombox unitcmb;
        /// <summary>
        /// UnitCombox
        /// </summary>
        [Category("TimerElementControl")]
        [DefaultValue(null)]
        public ContentCombox UnitCombox
        {
            get { return unitcmb; }
            set
            {
                unitcmb = value;
            }
        }
        CheckBox enablecheck;
        /// <summary>
        /// EnableCheckBox
        /// </summary>
        [Category("TimerElementControl")]
        [DefaultValue(null)]
        public CheckBox EnableCheckBox
        {
            get { return enablecheck; }
            set { enablecheck = value; }
        }

        Label unitlb;
        /// <summary>
        /// UnitLable
        /// </summary>
        [Category("TimerElementControl")]
        [DefaultValue(null)]
        public Label UnitLabel
        {
            get { return unitlb; }
            set { unitlb = value; }
        }

        Label actualvaluelable;
        /// <summary>
        /// ActualValueLable
        /// </summary>
        [Category("TimerElementControl")]
        [DefaultValue(null)]
        public Label ActualValueLable
        {
            get { return actualvaluelable; }
            set { actualvaluelable = value; }
        } 

        /// <summary>
        /// ToString
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            if (inputtb != null)
            {
                return inputtb.Name;
            }
            return "Empty";
        }

        /// <summary>
        /// Register bounds default to 0 and 65535. Both setters store the value as given, without
        /// comparing min against max.
        /// </summary>
        long maxvalue = 65535;
        /// <summary>
        /// MaxRegisterValue
        /// </summary>
        [Category("TimerElementRange")]
        [DefaultValue(65535)]
        public long MaxRegisterValue
        {
            get { return maxvalue; }
            set { maxvalue = value; }
        }
        long minvalue = 0;
        /// <summary>
        /// MinRegisterValue
        /// </summary>
        [Category("TimerElementRange")]
        [DefaultValue(0)]
        public long MinRegisterValue
        {
            get { return minvalue; }
            set { minvalue = value; }
        }

        /// <summary>
        /// Hidden from the property grid. The collection editor's CreateInstance sets it when the
        /// item is created from a TimerComponent's property.
        /// </summary>
        private TimerComponent compoent;
        /// <summary>
        /// TimerComponent
        /// </summary>
        [Browsable(false)]
        public TimerComponent Component
        {
            get { return compoent; }
            set { compoent = value; }
        }

        string mastersymbol = "Period";
        /// <summary>
        /// MasterSymbol
        /// </summary>
        [Category("Others")]
        [DefaultValue("Period")]
        [Localizable(true)]
        public string MasterSymbol
        {
            get { return mastersymbol; }
            // Null or empty assignments are ignored, so the symbol keeps its last non-empty value,
            // which is "Period" until changed.
            set
            {
                if (!string.IsNullOrEmpty(value))
                {
                    mastersymbol = value;
                }
            }
        }

        /// <summary>
        /// UIType is the key that GetUIProvider and GetFirstUIProvider match on. Its Repaint
        /// refresh attribute makes the property grid redraw after a change.
        /// </summary>
        TimerElementUIType uitype = TimerElementUIType.Period;
        /// <summary>
        /// UIType
        /// </summary>
        [Category("TimerElementType")]
        [DisplayName("TimerElementUIType")]
        [DefaultValue(TimerElementUIType.Period)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public TimerElementUIType UIType
        {
            get { return uitype; }
            set { uitype = value; }
        }

        /// <summary>
        /// The default Combox choice pairs with the UnitCombox control. Changing the unit type or
        /// the enable flag also repaints the property grid.
        /// </summary>
        UnitUIType unittype = UnitUIType.Combox;
        /// <summary>
        /// UIUnitType
        /// </summary>
        [Category("TimerElementType")]
        [DisplayName("TimerElementUnitUIType")]
        [RefreshProperties(RefreshProperties.Repaint)]
        [DefaultValue(UnitUIType.Combox)]
        public UnitUIType UIUnitType
        {
            get { return unittype; }
            set { unittype = value; }
        }

        bool hasenableui = true;
        /// <summary>
        /// HasEnableUI
        /// </summary>
        [Category("TimerElementType")]
        [DisplayName("HasEnableUI")]
        [DefaultValue(true)]
        [RefreshProperties(RefreshProperties.Repaint)]
        public bool HasEnableUI
        {
            get { return hasenableui; }
            set
            {
                hasenableui = value;
            }
        }

        /// <summary>
        /// Controls
        /// </summary>
        [Browsable(false)]
        public ICollection<Control> Controls
        {
            // Builds a new list on each call, in a fixed order: actual-value label, enable check
            // box, input box, unit combo, then unit label. Unassigned controls are left out, so
            // with nothing assigned the list is empty.
            get
            {
                List<Control> cs = new List<Control>();
                if (ActualValueLable != null)
                {
                    cs.Add(ActualValueLable);
                }
                if (EnableCheckBox != null)
                {
                    cs.Add(EnableCheckBox);
                }
                if (InputTextBox != null)
                {
                    cs.Add(InputTextBox);
                }
                if (UnitCombox != null)
                {
                    cs.Add(UnitCombox);
                }
                if (UnitLabel != null)
                {
                    cs.Add(UnitLabel);
                }
                return cs;
            }
        }

    }
}
