/*
 * Design-time helpers for ContentItem. They include a collection editor that creates items and
 * reassigns their owning ContentCombox before editing, and a component designer that hides several
 * standard properties of each item. The file also defines the event arguments carried by
 * ContentItem.PropertyChanged and a read-only holder for a mutex message string.
 */
using System.ComponentModel;
using System.Windows.Forms.Design;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Collections;
using System.Windows.Forms;
using System.ComponentModel.Design;
using System.Drawing.Design;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    /// <summary>
    /// Collection editor whose new entries are ContentItem components.
    /// </summary>
    public class ImageComBoboxCollectionEditor : CollectionEditor
    {
        public ImageComBoboxCollectionEditor(Type type)
            : base(type)
        {
        }

        protected override Type CreateCollectionItemType()
        {
            return typeof(ContentItem);
        }

        /// <summary>
        /// Sets Attach to the new component's site name, so each created item gets a key without
        /// user input.
        /// </summary>
        protected override object CreateInstance(Type itemType)
        {
            ContentItem imagecbitem = base.CreateInstance(itemType) as ContentItem;
            imagecbitem.Attach = imagecbitem.Site.Name;
            return imagecbitem;
        }

        /// <summary>
        /// Before the editor opens, assigns this combo as owner of every unowned item in Items. Any
        /// item owned by a different combo is replaced with a copy owned by this one.
        /// </summary>
        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            ContentCombox contentcb = context.Instance as ContentCombox;
            if (contentcb != null)
            {
                // Loops over a copy of Items because the loop body removes and adds items.
                foreach (object item in (new List<object>(contentcb.Items.Cast<object>())))
                {
                    ContentItem contentitem = item as ContentItem;
                    if (contentitem != null)
                    {
                        if (contentitem.OnwerContentCombox ==null)
                        {
                            contentitem .OnwerContentCombox = contentcb;
                        }
                        else if (contentitem.OnwerContentCombox!=contentcb)
                        {

                            IDesignerHost host = context.Container as IDesignerHost;
                            if (host != null)
                            {
                                //you can't add a mutexitem to another contentcb ,so just copy it
                                ContentItem newitem = host.CreateComponent(CreateCollectionItemType()) as ContentItem;
                                newitem.Attach = contentitem.Attach;
                                newitem.AttachData = contentitem.AttachData;
                                newitem.ForeColor = contentitem.ForeColor;
                                newitem.Fun = contentitem.Fun;
                                newitem.Int = contentitem.Int;
                                newitem.OnwerContentCombox = contentcb;
                                newitem.MutexType = contentitem.MutexType;
                                newitem.Pin = contentitem.Pin;
                                newitem.Tag = contentitem.Tag;
                                newitem.Text = contentitem.Text;
                                newitem.Visible = contentitem.Visible;
                                contentcb.RemoveContentItem(contentitem);
                                contentcb.AddContentItem(newitem);
                            }
                        }
                    }
                }
            }

            return base.EditValue(context, provider, value);
        }
        
        /// <summary>
        /// Shows the value's ToString, which is Text for a ContentItem, and falls back to the base
        /// text when that is empty.
        /// </summary>
        protected override string GetDisplayText(object value)
        {
            string displaystring = value.ToString();
            if (!string.IsNullOrEmpty(displaystring))
            {
                return displaystring;
            }

            return base.GetDisplayText(value);
        }
    }
    
    public class ContentItemComponentDesigner : ComponentDesigner
    {
        public override void Initialize(System.ComponentModel.IComponent component)
        {
            base.Initialize(component);
        }

        /// <summary>
        /// Removes Modifiers, Name, GenerateMember and ApplicationSettings from the properties
        /// shown for an item, each only if present.
        /// </summary>
        protected override void PostFilterProperties(IDictionary properties)
        {
            base.PreFilterProperties(properties);
            
            //remove the access modifiers
            if (properties.Contains("Modifiers"))
            {
                properties.Remove("Modifiers");
            }
            
            //remove the name!because I want to keep the site.name invisble
            if (properties.Contains("Name"))
            {
                properties.Remove("Name");
            }

            if (properties.Contains("GenerateMember"))
            {
                properties.Remove("GenerateMember");
            }
            
            if (properties.Contains("ApplicationSettings"))
            {
                properties.Remove("ApplicationSettings");
            }
        }
    }
    
    /// <summary>
    /// Carries the property name, previous value and new value of a ContentItem change.
    /// </summary>
    public class ContentItemProprtyChangedEventArgs : EventArgs
    {
        string propertyname = null;
        public string PropertyName
        {
            get { return propertyname; }
            set { propertyname = value; }
        }
        
        object propertyvalue = null;
        public object PropertyValue
        {
            get { return propertyvalue; }
            set { propertyvalue = value; }
        }

        object beforepropertyvalue = null;
        public object BeforePropertyValue
        {
            get { return beforepropertyvalue; }
            set { beforepropertyvalue = value; }
        }
        
        public ContentItemProprtyChangedEventArgs(string propertyname,object beforevalue,object propertyvalue)
            : base()
        {
            this.propertyname = propertyname;
            this.propertyvalue = propertyvalue;
            this.beforepropertyvalue = beforevalue;
        }
    }

    /// <summary>
    /// Wraps a message string that is set once in the constructor; it has no setter.
    /// </summary>
    public class CustomerMutexMessage
    {
        string messgae = string.Empty;
        public string CustomerMessgae
        {
            get { return messgae;}
        }
        public CustomerMutexMessage(string message)
        {
            this.messgae = message;
        }
    }
}
