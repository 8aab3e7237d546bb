/*
 * Base IView whose overridable members do nothing. Names read as empty strings and drop assigned
 * values, Save and Load return at once, and the view is neither untitled nor read-only. Only the
 * dirty flag keeps state: the IsDirty setter stores it and, on a real change, calls
 * OnDirtyChanged, which raises DirtyChanged if anyone subscribed. A subclass overrides the members
 * it needs and inherits the rest.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui
{
    /// <summary>
    /// Description of AbstractView.
    /// </summary>
    public class AbstractView : IView
    {
        bool isDirty; 
        
        #region IView Members

        /// <summary>
        /// Each read builds a new, empty Control, so a caller that reads it twice gets two separate
        /// controls until a subclass overrides it.
        /// </summary>
        public virtual Control Control {
            get {
                return new Control();
            }
        }

        public virtual string UntitledName {
            get {
                return string.Empty;
            }
            // The assigned value is discarded, and the getter keeps returning an empty string
            // until a subclass overrides both.
            set {      
            }
        }

        public virtual string TitleName {
            get {
                return string.Empty;
            }
            set {     
            }
        }
        
        virtual public string FileName {
            get {
                return string.Empty;
            }
            set {       
            }
        }

        public virtual bool IsUntitled {
            get  {
                return false;
            }
        }

        public virtual bool IsReadOnly {
            get {
                return false;
            }
        }

        /// <summary>
        /// Both Save overloads return without raising Saving or Saved. A subclass that really saves
        /// must override them.
        /// </summary>
        public virtual void Save()  {   
        }

        public virtual void Save(string fileName) {    
        }

        public virtual void Load(string fileName) {    
        }

        void OnTitleNameChanged(object sender, EventArgs args) {
            if (TitleNameChanged != null) {
                TitleNameChanged(sender, args);
            }
        }
        
        void OnFileNameChanged(object sender, EventArgs args) {
            if (FileNameChanged != null) {
                FileNameChanged(sender, args);
            }
        }
        
        void OnSaving(object sender, EventArgs args) {
            if (Saving != null) {
                Saving(sender, args);
            }
        }
        
        void OnSaved(object sender, EventArgs args) {
            if (Saved != null) {
                Saved(sender, args);
            }
        }
        
        public event EventHandler TitleNameChanged;

        public event EventHandler FileNameChanged;

        public event EventHandler Saving;

        public event EventHandler Saved;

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
                // Assigning the current value again is ignored, so DirtyChanged fires only on real
                // transitions, with this view as sender. The field is updated before the event, so
                // handlers already read the new value.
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
