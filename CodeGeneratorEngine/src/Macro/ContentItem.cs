/*
 * Defines the component for one entry of a ContentCombox. It holds the display text, an Attach key
 * that identifies the entry, the resource strings Pin, Int, Fun, Tag and a register-bits string,
 * plus visibility and validation state. Seven setters raise PropertyChanged with the old and new
 * value, and only when the value really changes; the other setters assign without notice. Equals
 * is overridden to compare the Attach key with other objects, so callers can find an item by a key
 * string or an enum value.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using System.Drawing;
using System.Drawing.Design;
using System.Windows.Forms.Design;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// DesignTimeVisible(false) keeps items out of the component tray, and the Designer attribute
    /// connects ContentItemComponentDesigner to filter their properties.
    /// </summary>
    [DesignTimeVisible(false)]
    [Designer(typeof(ContentItemComponentDesigner), typeof(IDesigner))]
    public class ContentItem : Component
    {
        /// <summary>
        /// Owning combo; ImageComBoboxCollectionEditor sets it and uses it to spot items that
        /// belong to another combo.
        /// </summary>
        private ContentCombox onwercmb = null;
        private object attachdata = null;
        private CustomerMutexMessage messagedata = null;
        private Color forecolor = Color.FromKnownColor(KnownColor.WindowText);
        /// <summary>
        /// Backing store for MutexType.
        /// </summary>
        private MutexType imageindex = MutexType.NoMutex;
        private string text = string.Empty;
        private string tag = string.Empty;
        /// <summary>
        /// Items made with the parameterless constructor start with a non-null Attach, so
        /// Attach.ToString() and Equals work on them.
        /// </summary>
        private object attach = "empty";
        private string pininfo = string.Empty;
        private string regbitstr = string.Empty;
        private string intinfo = string.Empty;
        private string funinfo = string.Empty;
        private CustomValidType customvalid = CustomValidType.Valid;
        private string custominvalidmsg = string.Empty;
        private bool visible = true;

        #region Constructor and ToString
        /// <summary>
        /// Leaves Text empty and Attach at its default; the setting serializer uses it to rebuild
        /// the new last item.
        /// </summary>
        public ContentItem()
            : base()
        {
            
        }
        
        public ContentItem(string originaltext,string tag)
            :this(originaltext,tag,null)
        {
        }

        public ContentItem(string originaltext, object attach)
            : this(originaltext, string.Empty, attach)
        {
        }

        /// <summary>
        /// Text must be non-empty, and null or empty throws ArgumentNullException. Attach is stored
        /// directly, bypassing its setter, so the (text, tag) overload leaves Attach null.
        /// </summary>
        public ContentItem(string originaltext, string tag, object attach)
            : base()
        {
            if (string.IsNullOrEmpty(originaltext))
            {
                throw new ArgumentNullException("Arugment originaltext can not be null or empty!");
            }

            this.text = originaltext;
            this.tag = tag;
            this.attach = attach;
        }

        /// <summary>
        /// Returns Text, which is what the list and the collection editor display.
        /// </summary>
        public override string ToString()
        {
            return this.text;
        }
        #endregion

        #region Public property
        [Browsable(false)]
        public ContentCombox OnwerContentCombox
        {
            get { return onwercmb; }
            set { onwercmb = value; }
        }

        [Category("CGResource")]
        [DefaultValue("")]
        [Editor(typeof(MultilineStringEditor), typeof(UITypeEditor))]
        public string Pin
        {
            get
            {
                return pininfo;
        }
            set
            {
                // Null is ignored and an unchanged value raises no event. Int, Fun, Tag and Text
                // follow the same rule.
                if (value != null && value != pininfo)
                {
                    string old = pininfo;
                    pininfo = value; 
                    OnPropertyChanged(this, new ContentItemProprtyChangedEventArgs("Pin", old, value));
                }
            }
        }
        
        [Category("CGResource")]
        [DefaultValue("")]
        [DisplayName("RegisterBits")]
        [Description("Related Register bits value")]
        [Editor(typeof(RegisterBitValuesEditor), typeof(UITypeEditor))]
        public string RegisterBitsString
        {
            get
            {
                return regbitstr;
            }
            set
            {
                // Unlike Pin, this setter accepts null and raises no PropertyChanged.
                if (regbitstr!=value)
                {
                    regbitstr = value;
                }
            }
        }

        [Browsable(false)]
        public RegisterSetCollection RegisterBits
        {
            get
            {
                // Parsed from RegisterBitsString on every read rather than stored.
                return ResourceInfo .AnalyzeRegisterBits(RegisterBitsString);
            }
        }

        [Category("CGResource")]
        [DefaultValue("")]
        [Editor(typeof(MultilineStringEditor), typeof(UITypeEditor))]
        public string Int
        {
            get
            {
                return intinfo;
            }
            set
            {
                if (value != null && value != intinfo)
                {
                    string old = intinfo;
                    intinfo = value;
                    OnPropertyChanged(this, new ContentItemProprtyChangedEventArgs("Int", old, value));
                }
            }
        }

        [Category("CGResource")]
        [DefaultValue("")]
        [Editor(typeof(MultilineStringEditor), typeof(UITypeEditor))]
        public string Fun
        {
            get
            {
                return funinfo;
            }
            set
            {
                if (value != null && value != funinfo)
                {
                    string old = funinfo;
                    funinfo = value;
                    OnPropertyChanged(this, new ContentItemProprtyChangedEventArgs("Fun", old, value));
                }
            }
        }

        [Category("CGResource")]
        [DefaultValue("")]
        [Editor(typeof(MultilineStringEditor), typeof(UITypeEditor))]
        public string Tag
        {
            get
            {
                return tag;
            }
            set
            {
                if (value!=null && value!=tag)
                {
                    string old = tag;
                    tag = value;
                    OnPropertyChanged(this, new ContentItemProprtyChangedEventArgs("Tag", old, value));
                }
            }
        }
        
        [Category("CGMainInfo")]
        [DefaultValue("")]
        [TypeConverter(typeof(StringConverter))]
        [Description("The key word for the item!")]
        public object Attach 
        {
            get
            {
                return attach;
            }
            set
            {
                // Only an empty string counts as empty; a non-string value whose ToString is empty
                // does not.
                bool isempty =( value is string && ((string)value) =="");
                // In design mode an empty value is refused with a message box; outside design mode
                // it is dropped without notice. Null is ignored in both cases, so this setter can
                // never clear Attach once it is set.
                if (isempty && this.Site != null && this.Site.DesignMode)
                {
                    MessageBox.Show("Attach property can not be empty");
                    return;
                }

                if (value != null && !isempty)
                {
                    attach = value;
                }
            }
        }
        
        [Category("CGMainInfo")]
        [DefaultValue("")]
        [TypeConverter(typeof(StringConverter))]
        [Description("The attach data of item!")]
        public object AttachData 
        {
            get 
            {
                return attachdata;
            }
            // No checks: any object, including null, is stored. The setting serializer expects
            // another ContentItem here when it saves.
            set 
            {
                attachdata = value; 
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CustomerMutexMessage MessageData
        {
            get
            {
                return this.messagedata;
            }
            set
            {
                messagedata = value;
            }
        }
        
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public CustomValidType CustomValid
        {
            get { return customvalid; }
            // CustomValid changes raise no PropertyChanged.
            set 
            {
                if (customvalid!=value)
                {
                    customvalid = value;
                }
            }
        }

        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [Browsable(false)]
        public string CustomInValidMessage
        {
            get
            {
                return custominvalidmsg;
            }
            set 
            {
                custominvalidmsg = value; 
            }
        }
        
        [Category("CGMainInfo")]
        [DefaultValue(true)]
        public bool Visible
        {
            get
            {
                return visible;
            }
            set
            {
                if (value != visible)
                {
                    visible = value;
                    // This line runs only on a real change, so !value is the previous value.
                    OnPropertyChanged(this, new ContentItemProprtyChangedEventArgs("Visible", !value, value));
                }
            }
        }
        #endregion

        /// <summary>
        /// Returns true when obj's type name, a dot and obj's text form a suffix of Attach's text,
        /// or when both texts are equal, ignoring case. For example, MutexType.NoMutex matches an
        /// Attach of X.MutexType.NoMutex or of NoMutex. A null obj or a null Attach goes straight
        /// to the base comparison.
        /// </summary>
        public override bool Equals(object obj)
        {
            if (obj!=null && this.Attach !=null)
            {
                string findstring = obj.GetType ().Name +"."+ obj.ToString();
                if (this.Attach.ToString().EndsWith(findstring, StringComparison.OrdinalIgnoreCase) || this.Attach.ToString().Equals(obj.ToString(),StringComparison.OrdinalIgnoreCase))
                {
                    return true;
                }
            }

            return base.Equals(obj);
        }
        
        public override int GetHashCode()
        {
            return base.GetHashCode();
        }
       
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public Color ForeColor 
        {
            get { return forecolor; }
            set { forecolor = value; }
        }
       
        [Browsable(false)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public MutexType MutexType
        {
            get
            {
                return imageindex;
            }
            set
            {
                if (value != imageindex)
                {
                    MutexType oldindex = imageindex;
                    imageindex = value;
                    OnPropertyChanged(this, new ContentItemProprtyChangedEventArgs("MutexType", oldindex, value));
                }
            }
        }
     
        [Localizable(true)]
        [Category("CGMainInfo")]
        [DefaultValue("")]
        [Editor(typeof(MultilineStringEditor), typeof(UITypeEditor))]
        public string Text
        {
            get
            {
                return text;
            }
            set
            {
                if (value != text && value != null)
                {
                    string old = text;
                    text = value;
                    OnPropertyChanged(this, new ContentItemProprtyChangedEventArgs("Text", old, value));
                }
            }
        }

        #region PropertyChanged event
        /// <summary>
        /// Handler signature for PropertyChanged; owner is the item that changed.
        /// </summary>
        public delegate void ProprtyChangedEvent(object owner, ContentItemProprtyChangedEventArgs e);

        public event ProprtyChangedEvent PropertyChanged;

        /// <summary>
        /// Raises PropertyChanged only when a handler is attached.
        /// </summary>
        private void OnPropertyChanged(object owner, ContentItemProprtyChangedEventArgs e)
        {
            if (PropertyChanged != null)
            {
                PropertyChanged(owner, e);
            }
        }
        #endregion
    }
}
