/*
 * Lets a form designer give each TextBox extra properties (a check type, range or regex settings,
 * and a control that shows the error), then hands each box to a range, function or regex checker.
 * The designer reads and writes these values through the Get/Set method pairs named in the
 * ProvideProperty attributes. The type chosen for a box picks the checker that answers its
 * validity and message queries. While properties are being loaded, range values can land in a
 * shared fallback object before the box's type is known; SetTextBoxType copies them across later.
 * EndInit then attaches each box to the checker for its final type, or detaches it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using System.CodeDom;
using System.ComponentModel.Design;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// The ProvideProperty names must match the Get/Set method pairs below, such as GetTextBoxType
    /// and SetTextBoxType, for the designer to show them on every TextBox.
    /// </summary>
    [ToolboxItem(false)]
    [ProvideProperty("TextBoxType", typeof(TextBox))]
    [ProvideProperty("TextBoxInfo", typeof(TextBox))]
    [ProvideProperty("TextBoxRegexInfo", typeof(TextBox))]
    [ProvideProperty("ErrorDisplayControl", typeof(TextBox))]
    [Designer(typeof(TextBoxComponentDesigner))]
    public class TextBoxComponent : Component, IExtenderProvider, IOnlyOneComponent, ISupportInitialize
    {
        /// <summary>
        /// This single static object is returned for every box that is not of type Range, by every
        /// instance of this class. Range values written to a non-Range box are stored here until
        /// SetTextBoxType copies them to the box's own info.
        /// </summary>
        private static TextBoxRangeInfo defaulttextinfo = new TextBoxRangeInfo(-1, -1);
        /// <summary>
        /// Shared fallback returned for boxes that are not of type Regex.
        /// </summary>
        private static TextBoxRegexInfo defaulttextregexinfo = new TextBoxRegexInfo();
        private MacroControl containermacro = null;
        /// <summary>
        /// A box with no entry here counts as TextBoxType.Normal.
        /// </summary>
        private Dictionary<TextBox, TextBoxType> textboxtypes = new Dictionary<TextBox, TextBoxType>();
        private TextBoxRangeChecker rangechecker = null;
        TextBoxFunctionChecker functionchecker = null;
        /// <summary>
        /// Maps each box to the control that shows its error. Checkers fall back to the box itself
        /// when no entry exists.
        /// </summary>
        private Dictionary<TextBox, Control> errordisplayctrls = new Dictionary<TextBox, Control>();
        TextBoxRegexChecker regexchecker = null;
        private IContainer components = null;

        #region Constructor

        public TextBoxComponent()
        {
            // This constructor creates the checkers without adding the component to a container.
            InitializeComponent();
            rangechecker = new TextBoxRangeChecker(this);
            functionchecker = new TextBoxFunctionChecker(this);
            regexchecker = new TextBoxRegexChecker(this);
        }

        /// <summary>
        /// Used when the component is sited in a designer container. The container owns the
        /// component and disposes it.
        /// </summary>
        public TextBoxComponent(IContainer container)
        {
            container.Add(this);
            InitializeComponent();
            rangechecker = new TextBoxRangeChecker(this);
            functionchecker = new TextBoxFunctionChecker(this);
            regexchecker = new TextBoxRegexChecker(this);
            // This writes to the static fallback, so from now on every non-Range box in every
            // instance shows "NoRange" in the property grid instead of "-1 ~ -1".
            defaulttextinfo.DisplayText = "NoRange";
        }
        #endregion

        #region Public Properties

        [Browsable(false)]
        public MacroControl ContainerMacro
        {
            get
            {
                return containermacro;
            }
            set
            {
                containermacro = value;
            }
        }

        public TextBoxRangeChecker RangeChecker
        {
            get
            {
                return rangechecker;
            }
        }
        public TextBoxFunctionChecker FunctionChecker
        {
            get
            {
                return functionchecker;
            }
        }

        public TextBoxRegexChecker RegexChecker
        {
            get
            {
                return regexchecker;
            }
        }
        #endregion

        #region Public Methods



        /// <summary>
        /// Returns the range checker's per-box info only when the box is registered as Range.
        /// Otherwise it returns the shared fallback, so writes to a non-Range box go into that
        /// shared object.
        /// </summary>
        private TextBoxRangeInfo GetTextBoxInfoInternal(TextBox tb)
        {
            if (this.textboxtypes.ContainsKey(tb) && this.textboxtypes[tb] == TextBoxType.Range)
            {
                return this.rangechecker.GetTextBoxInfo(tb);
            }
            return defaulttextinfo;
        }
        /// <summary>
        /// Only boxes registered as Regex get their own info from the regex checker, which creates
        /// it on first request.
        /// </summary>
        private TextBoxRegexInfo GetTextBoxRegexInfoInternal(TextBox tb)
        {
            if (this.textboxtypes.ContainsKey(tb) && this.textboxtypes[tb] == TextBoxType.Regex)
            {
                return this.regexchecker.GetTextBoxInfo(tb);
            }
            return defaulttextregexinfo;
        }

        [Category("CGTextBoxInput")]
        [DisplayName("TextBoxRangeInfo")]
        public TextBoxRangeInfo GetTextBoxInfo(TextBox ctrl)
        {
            return this.GetTextBoxInfoInternal(ctrl);
        }

        [Category("CGTextBoxInput")]
        [DisplayName("TextBoxRegexInfo")]
        public TextBoxRegexInfo GetTextBoxRegexInfo(TextBox ctrl)
        {
            return this.GetTextBoxRegexInfoInternal(ctrl);
        }

        /// <summary>
        /// The type is switched to Regex first, so the lookup below returns the checker's per-box
        /// object and not the shared fallback. The fields are copied into that object and the
        /// passed instance is not stored.
        /// </summary>
        public void SetTextBoxRegexInfo(TextBox ctrl, TextBoxRegexInfo info)
        {
            if (this.GetTextBoxType(ctrl) != TextBoxType.Regex)
            {
                SetTextBoxType(ctrl, TextBoxType.Regex);
            }
            TextBoxRegexInfo oldinfo = this.GetTextBoxRegexInfoInternal(ctrl);
            oldinfo.RegexErrorInfo = info.RegexErrorInfo;
            oldinfo.RegexExpression = info.RegexExpression;
        }

        /// <summary>
        /// Switching to Range before the lookup makes the checker's own info receive the values.
        /// RangeType is copied before Min and Max because their setters validate against the
        /// current RangeType.
        /// </summary>
        public void SetTextBoxInfo(TextBox ctrl, TextBoxRangeInfo info)
        {
            if (this.GetTextBoxType(ctrl) != TextBoxType.Range)
            {
                SetTextBoxType(ctrl, TextBoxType.Range);
            }
            TextBoxRangeInfo oldrange = this.GetTextBoxInfoInternal(ctrl);
            oldrange.RangeType = info.RangeType;
            oldrange.Min = info.Min;
            oldrange.Max = info.Max;
        }

        /// <summary>
        /// Picks the checker that matches the box's type and lets it build the message. A Normal
        /// box, or any other type, gets an empty string.
        /// </summary>
        public string GetCustomMessage(TextBox txt, TextBoxMessageType msgtype)
        {
            string msg = string.Empty;
            //! range
            TextBoxType type = this.GetTextBoxType(txt);
            TextBoxChecker checker = null;
            if (type == TextBoxType.Range)
            {
                checker = this.RangeChecker;
            }
            else if (type == TextBoxType.Function)
            {
                checker = this.FunctionChecker;
            }
            else if (type == TextBoxType.Regex)
            {
                checker = this.RegexChecker;
            }
            if (checker != null)
            {
                msg = checker.GetCustomMessage(txt, msgtype);
            }
            return msg;
        }

        /// <summary>
        /// Range and Regex boxes are judged by the error state stored in their info object, while
        /// Function boxes ask the function checker. A box of any other type always counts as valid.
        /// </summary>
        public bool IsTextBoxValid(TextBox txt)
        {
            TextBoxType type = this.GetTextBoxType(txt);
            if (type == TextBoxType.Range)
            {
                return this.GetTextBoxInfo(txt).ErrorType == Utility.NumberErrorType.NoError;
            }
            else if (type == TextBoxType.Function)
            {
                return this.FunctionChecker.GetTextBoxFunctionError(txt) == Utility.FunctionErrorType.NoError;
            }
            else if (type == TextBoxType.Regex)
            {
                return this.GetTextBoxRegexInfo(txt).RegexError == RegexErrorType.NoError;
            }
            return true;
        }

        /// <summary>
        /// Shorthand that asks for the double-click variant of the message.
        /// </summary>
        public string GetCustomMessage(TextBox txt)
        {
            return this.GetCustomMessage(txt, TextBoxMessageType.DoubleClickMessage);
        }

        /// <summary>
        /// The type is not changed here. For a box that is not yet Range, the values land in the
        /// shared fallback, which SetTextBoxType later copies into the box's own range info.
        /// </summary>
        public void SetTextBoxInfo(TextBox ctrl, double min, double max)
        {
            TextBoxRangeInfo oldrange = this.GetTextBoxInfoInternal(ctrl);
            oldrange.Min = min;
            oldrange.Max = max;
        }

        [Category("CGTextBoxInput")]
        [DisplayName("TextBoxType")]
        [RefreshProperties(RefreshProperties.All)]
        public TextBoxType GetTextBoxType(TextBox ctrl)
        {
            if (this.textboxtypes.ContainsKey(ctrl))
            {
                return this.textboxtypes[ctrl];
            }
            return TextBoxType.Normal;
        }

        /// <summary>
        /// Hidden from code completion, but it is still the setter the designer uses for the
        /// TextBoxType extender property.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public void SetTextBoxType(TextBox ctrl, TextBoxType type)
        {
            //! if not exist in dic
            if (!this.textboxtypes.ContainsKey(ctrl))
            {
                //! old textboxinfo info, if inited befor
                TextBoxRangeInfo oldinfo =this.GetTextBoxInfoInternal(ctrl);
                // oldinfo was fetched while the box was not yet in the dictionary, so it is always
                // the shared fallback. It holds any Min and Max that were written before the type
                // was known.
                this.textboxtypes.Add(ctrl, type);
                if (type == TextBoxType.Range)
                {
                    //! initialaized min and max
                    TextBoxRangeInfo info = RangeChecker.GetTextBoxInfo(ctrl);
                    // 0 and 100 are the designer defaults of Min and Max. Only a freshly created
                    // range keeps those defaults, and then earlier non-default values are copied
                    // back in; the shared fallback goes back to -1, -1 so no later box takes them.
                    if (info.Min == 0 && info.Max == 100 && ( oldinfo.Min != -1 || oldinfo.Max != -1))
                    {
                        this.SetTextBoxInfo(ctrl, oldinfo);
                        oldinfo.SetInfo(-1, -1);
                    }
                }
            }
            else
            {
                // An already registered box only has its type replaced. It is not attached to or
                // detached from any checker here; EndInit does that.
                this.textboxtypes[ctrl] = type;
            }
        }

        [Category("CGTextBoxInput")]
        [DisplayName("ErrorDisplayControl")]
        public Control GetErrorDisplayControl(TextBox ctrl)
        {
            if (this.errordisplayctrls.ContainsKey(ctrl))
            {
                return this.errordisplayctrls[ctrl];
            }
            return null;
        }

        /// <summary>
        /// Adds the pairing or replaces it, so each box has at most one display control.
        /// </summary>
        public void SetErrorDisplayControl(TextBox ctrl, Control errordisplayctrl)
        {
            if (!this.errordisplayctrls.ContainsKey(ctrl))
            {
                this.errordisplayctrls.Add(ctrl, errordisplayctrl);
            }
            else
            {
                this.errordisplayctrls[ctrl] = errordisplayctrl;
            }
        }

        /// <summary>
        /// Reverse lookup from a display control to its box. It returns the first box found in
        /// dictionary order, so if several boxes share one display control only one of them comes
        /// back.
        /// </summary>
        internal TextBox GetRelatedTextBoxFromDisplayControl(Control ctrl)
        {
            foreach (TextBox item in this.errordisplayctrls.Keys)
            {
                if (this.errordisplayctrls[item] == ctrl)
                {
                    return item;
                }
            }
            // With no mapping found, a TextBox passed in stands for itself, since boxes without a
            // display control show their own errors.
            if (ctrl is TextBox)
            {
                return ctrl as TextBox;
            }
            return null;
        }

        /// <summary>
        /// Limits the extender properties to TextBox controls. Every other control gets none of
        /// them.
        /// </summary>
        public bool CanExtend(object extendee)
        {
            if (extendee is TextBox)
            {
                return true;
            }
            return false;
        }

        #endregion

        /// <summary>
        /// Nothing is needed before loading; all reconciliation happens in EndInit.
        /// </summary>
        public void BeginInit()
        {
        }

        /// <summary>
        /// Runs after the designer or generated code has set every extender property, so each box's
        /// final type is known. Each checker is brought in line with that type, and boxes whose
        /// type changed away are detached.
        /// </summary>
        public void EndInit()
        {
            if (this.rangechecker != null)
            {
                // The range checker's collection holds every box that has range info, including
                // boxes whose type changed to something else. Those are removed in the else
                // branch.
                foreach (WrapTxtBoxInfo item in rangechecker.TextBoxInfos)
                {
                    if (GetTextBoxType(item.TextBox) == TextBoxType.Range)
                    {
                        this.RangeChecker.AddRangeTxtBox(item.TextBox, item.TextBoxInfo);
                    }
                    else
                    {
                        this.RangeChecker.RemoveRangeTextBox(item.TextBox);
                    }
                }
            }
            if (functionchecker != null)
            {
                // Function boxes are found from the type dictionary, since function boxes carry no
                // info object of their own.
                foreach (TextBox item in this.textboxtypes.Keys)
                {
                    if (this.textboxtypes[item]  == TextBoxType.Function)
                    {
                        this.functionchecker.AddFunctionTextBox(item);
                    }
                    else
                    {
                        this.functionchecker.RemoveRangeTextBox(item);
                    }
                }
            }
            if (regexchecker != null)
            {
                // TextBoxInfos returns a new list, so removing boxes from the regex checker's map
                // while this loop runs does not disturb the loop.
                foreach (WrapTxtBoxRegexInfo item in this.regexchecker.TextBoxInfos)
                {
                    if (GetTextBoxType(item.TextBox) == TextBoxType.Regex)
                    {
                        this.RegexChecker.AddRegexTextBox(item.TextBox, item.TextBoxInfo);
                    }
                    else
                    {
                        this.RegexChecker.RemoveRegexTextBox(item.TextBox);
                    }
                }
            }
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
        }
        #endregion
    }
}
