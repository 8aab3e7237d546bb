/*
 * Tracks validation messages for controls in separate slots, one WinForms ErrorProvider per
 * ErrorProviderType, and decides which message each control shows. A provider and its
 * control-to-text map are created together on first use, so a lookup by provider always finds its
 * map. SetError first clears the control on all providers, then updates the chosen slot, then
 * shows either that slot's text or the highest-priority stored message. The priority order is
 * fixed by the constructor's list, and the GetError overloads read the same maps in that same
 * order.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    public class ErrorProviderManager
	{
		#region FieldMembers
		/// <summary>
		/// Holds one ErrorProvider per error kind, made on first use by GetErrorProvider, which
		/// adds an empty map to errpvdctrls at the same moment; that is why errpvdctrls[ep] lookups
		/// elsewhere never miss.
		/// </summary>
		private Dictionary<ErrorProviderType, ErrorProvider> errpvds = new Dictionary<ErrorProviderType, ErrorProvider>();
		private Dictionary<ErrorProvider, Dictionary<Control, string>> errpvdctrls = new Dictionary<ErrorProvider, Dictionary<Control, string>>();
		/// <summary>
		/// Sets the priority order of the kinds, filled by the constructor: when a control has
		/// messages in several slots, the earlier entry wins.
		/// </summary>
		private List<ErrorProviderType> sortederrorprovidertype = new List<ErrorProviderType>();
		/// <summary>
		/// Is shared by every manager instance and loaded once, from the resource named warning.ico
		/// in the assembly and namespace of CoreStart.
		/// </summary>
		private static Icon warningicon;
        #endregion

        #region Properties

        private Icon WarningIcon
        {
            get
            {
                if (warningicon == null)
                {
                    warningicon = new Icon(typeof(CoreStart), "warning.ico");
                }
                return warningicon;
            }
        }
        #endregion

        #region Constructors

        public ErrorProviderManager()
        {
            // Pin is checked first and Warning last, so a control holding both a Pin and a Warning
            // message displays the Pin one.
            this.sortederrorprovidertype.Add(ErrorProviderType.Pin);
            this.sortederrorprovidertype.Add(ErrorProviderType.Interrupt);
            this.sortederrorprovidertype.Add(ErrorProviderType.TextRange);
            this.sortederrorprovidertype.Add(ErrorProviderType.TextRegex);
            this.sortederrorprovidertype.Add(ErrorProviderType.Function);
            this.sortederrorprovidertype.Add(ErrorProviderType.NotValidItem);
            this.sortederrorprovidertype.Add(ErrorProviderType.Normal);
            this.sortederrorprovidertype.Add(ErrorProviderType.Warning);
        }

        #endregion

        #region publish mothods

        public void SetError(Control ctrl, string text)
        {
            // The slot the text box range check writes, so a screen's own check of a box replaces
            // (or clears) the range message.
            this.SetError(ctrl, text, ErrorProviderType.TextRange, false);
        }

        public void SetError(Control ctrl, string text, ErrorProviderType errorpvdtype)
        {
            this.SetError(ctrl, text, errorpvdtype, false);
        }
        public void SetError(Control ctrl, string text, ErrorProviderType errorpvdtype, bool displaynow)
        {
            // Clears the control's icon on every provider, creating any provider not yet made, so
            // at most one icon is shown for the control after this call.
            foreach (ErrorProviderType sortederrorprovidertype in this.SortedErrorProviderType)
            {
                this.GetErrorProvider(sortederrorprovidertype).SetError(ctrl, string.Empty);
            }

            ErrorProvider ep = this.GetErrorProvider(errorpvdtype);
            // A null or empty text removes the control from this slot; Remove does nothing if the
            // control was never there.
            if (!string.IsNullOrEmpty(text))
            {
                if (!this.errpvdctrls[ep].ContainsKey(ctrl))
                {
                    this.errpvdctrls[ep].Add(ctrl, text);
                }
                else
                {
                    this.errpvdctrls[ep][ctrl] = text;
                }
            }
            else
            {
                this.errpvdctrls[ep].Remove(ctrl);
            }
            // With displaynow, this slot's text is shown even when a higher-priority slot also
            // holds one; with empty text the control is left bare.
            if (displaynow)
            {
                this.GetErrorProvider(errorpvdtype).SetError(ctrl, text);
            }
            else
            {
                // Otherwise the highest-priority stored message is shown again. Example: Pin holds
                // "a", then SetError(ctrl, "b", Warning) stores "b", but the icon still shows "a".
                ErrorProviderType type = ErrorProviderType.Normal;
                string errtext = this.GetError(ctrl, out type);
                if (!string.IsNullOrEmpty(errtext))
                {
                    this.GetErrorProvider(type).SetError(ctrl, errtext);
                }
            }
        }

        public string GetError(Control ctrl, ErrorProviderType errorpvdtype)
        {
            ErrorProvider ep = this.GetErrorProvider(errorpvdtype);
            if (this.errpvdctrls[ep].ContainsKey(ctrl))
            {
                return this.errpvdctrls[ep][ctrl];
            }
            return string.Empty;
        }

        public string GetError(Control ctrl)
        {
            ErrorProviderType type = ErrorProviderType.Normal;
            string errtext = this.GetError(ctrl, out type);
            if (!string.IsNullOrEmpty(errtext))
            {
                return errtext;
            }
            return string.Empty;
        }

        /// <summary>
        /// Walks the priority list and returns the first non-empty message and its kind; when no
        /// slot has one, it returns empty and reports Normal.
        /// </summary>
        public string GetError(Control ctrl, out ErrorProviderType pvdtype)
        {
            pvdtype = ErrorProviderType.Normal;
            foreach (ErrorProviderType type1 in this.SortedErrorProviderType)
            {
                string errtext = this.GetError(ctrl, type1);
                if (!string.IsNullOrEmpty(errtext))
                {
                    pvdtype = type1;
                    return errtext;
                }
            }
            return string.Empty;
        }
        #endregion

        #region private mothods

        private ErrorProvider GetErrorProvider(ErrorProviderType errorpvdtype)
        {
            if (!this.errpvds.ContainsKey(errorpvdtype))
            {
                ErrorProvider pvd = new ErrorProvider();
                pvd.BlinkStyle = ErrorBlinkStyle.NeverBlink;
                this.InitializeErrorProvider(pvd, errorpvdtype);
                this.errpvds.Add(errorpvdtype, pvd);
                this.errpvdctrls.Add(pvd, new Dictionary<Control, string>());
            }
            return this.errpvds[errorpvdtype];
        }

        /// <summary>
        /// Exposes the same list the manager iterates, so changes made through it alter the
        /// priority order.
        /// </summary>
        public ICollection<ErrorProviderType> SortedErrorProviderType
        {
            get
            {
                return this.sortederrorprovidertype;
            }
        }

        private void InitializeErrorProvider(ErrorProvider pvd, ErrorProviderType errorpvdtype)
        {
            // Warning, Normal and Interrupt use the shared warning icon; all other kinds keep
            // ErrorProvider's default icon.
            if (((errorpvdtype == ErrorProviderType.Warning) || (errorpvdtype == ErrorProviderType.Normal)) || (errorpvdtype == ErrorProviderType.Interrupt))
            {
                pvd.Icon = this.WarningIcon;
            }
        }

        public ICollection<Control> GetErrorControls(ErrorProviderType errorpvdtype)
        {
            ErrorProvider ep = this.GetErrorProvider(errorpvdtype);
            // Copies the keys into a new list, so sorting or editing the result leaves the stored
            // map untouched; the order comes from TabIndexComparer.
            List<Control> ctrls = new List<Control>(this.errpvdctrls[ep].Keys);
            ctrls.Sort(new TabIndexComparer());
            return ctrls;
        }

        #endregion
    }
}
