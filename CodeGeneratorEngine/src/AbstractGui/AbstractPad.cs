/*
 * Base IPad whose overridable members give defaults: an empty control, a no-op Dispose, dirty
 * tracking turned on, and CanStandlySave reporting false. The only state is the dirty flag, which
 * IsDirty stores and reports through DirtyChanged.
 */
using System;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui
{
    /// <summary>
    /// Description of AbstractPad.
    /// </summary>
    public class AbstractPad : IPad
    {
        bool isDirty; 

        #region IPad Members

        /// <summary>
        /// Each read builds a new, empty Control, so two reads never return the same instance. A
        /// subclass overrides this to show real content.
        /// </summary>
        public virtual Control Control {
            get {
                return new Control();
            }
        }

        #endregion
        #region IDisposable Members

        public virtual new void Dispose()
        {
        }

        #endregion
        #region IDirtyCapable Members

        public virtual bool CanDirty { 
            get  {
                return true;
            }
        }

        public virtual bool IsDirty {
            get {
                return isDirty;
            }
            set {
                // The comparison makes a repeated assignment of the same value silent. Setting
                // true twice raises DirtyChanged once, with this pad as sender.
                if (isDirty != value) {
                    isDirty = value;
                    OnDirtyChanged(this, new EventArgs());
                }
            }
        }

        void OnDirtyChanged(object sender, EventArgs args) {
            if (DirtyChanged != null) {
                DirtyChanged(sender, args);
            }
        }
        
        public event EventHandler DirtyChanged;

        #endregion
        #region IStandlySaveCapable Members

        public virtual bool CanStandlySave { 
            get {
                return false;
            }
        }

        #endregion
    }
}
