/*
 * Describes a view built either from an add-in tree extension or from a title, category and Type,
 * and builds its details and the view itself on first use. Extension-built descriptors read and
 * cache the title, category, icon and class from the extension's properties. Type-built ones use
 * the constructor values, use the type's full name for Id and TypeClass, and are marked
 * RemoveAfterClosed. View creates the IView once, and Dispose releases the icon and the view only
 * if they exist.
 */
using System;
using System.Reflection;
using System.Drawing;
using System.Windows.Forms;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Command;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui
{
    /// <summary>
    /// Description of ViewContent.
    /// </summary>
    public class ViewDescriptor : IDisposable
    {
        AddinTreeCore.Extension extension;
        string typeClass;
        string title;
        string category;
        Icon icon;
        Type type;
        Keys shortcut;
        IView iview;
        /// <summary>
        /// Null until assigned; while it is null, PersistedInfo returns TypeClass instead.
        /// </summary>
        string persistedInfo;
        /// <summary>
        /// Set to true only by the Type-based constructor; the extension constructor leaves it
        /// false.
        /// </summary>
        private bool removeAfterClosed;

        public ViewDescriptor(AddinTreeCore.Extension extension)
        {
            this.extension = extension;
        }
        
        public ViewDescriptor(string title, string category, Type type)
        {
            this.title = title;
            this.type  = type;
            this.category = category;
            removeAfterClosed = true;
        }

        /// <summary>
        /// Parses shortcuts the same way as for pads: "Control|Shift|F5" yields the OR of the three
        /// Keys values, and one bad name throws LoadAddinException.
        /// </summary>
        Keys ParseShortcut(string shortcutKey)
        {
            Keys shortcutKeyResult = Keys.None;
            if (shortcutKey.Length > 0) {
                try {
                    foreach (string singleKey in shortcutKey.Split('|')) {
                        shortcutKeyResult |= (Keys)Enum.Parse(typeof(Keys), singleKey);
                    }
                } catch (Exception) {
                    throw new LoadAddinException("Shortcut key is invalid:" + shortcutKey);
                }
            }
            return shortcutKeyResult;
        }

        public string Id {
            get {
                // Falls back to TypeClass, so a Type-built descriptor reports the type's full name
                // as its id.
                return extension != null ? extension.Id : TypeClass;
            }
        }

        public string Title {
            get {
                if (title == null && extension != null) { 
                    title    = ResourceService.GetString(extension.Property.GetProperty("title"));
                }
                return title;
            }
        }
                
        public string Category {
            get {
                if (category == null && extension != null) { 
                    category    = extension.Property.GetProperty("category");
                }
                return category;
            }
        }
        
        public Icon Icon {
            get {
                if (icon == null && extension != null) { 
                    icon    = ResourceService.GetIcon(extension.Property.GetProperty("icon"));
                }
                return icon;
            }
            // An icon set here wins over the extension's icon, because the getter loads only while
            // the field is null. Dispose later disposes whatever icon is held, including one
            // assigned here.
            set {
                icon = value;
            }
        }

        public Keys ShortCut {
            get {
                // For an extension-built descriptor, every read reparses the extension's shortcut
                // and overwrites the field. A value given to the setter therefore lasts only when
                // there is no extension.
                if (extension != null) {
                    shortcut = ParseShortcut(extension.Property.GetProperty("shortcut"));
                }
                return shortcut;
            }
            set {
                shortcut = value;
            }
        }
        
        public string TypeClass {
            get {
                if (typeClass == null && extension != null) { 
                    typeClass    = extension.Property.GetProperty("class");
                } else if (type != null) {
                    typeClass = type.FullName;
                }
                return typeClass;
            }
        }

        public string PersistedInfo {
            get {
                if (persistedInfo != null) {
                    return persistedInfo;
                }
                return this.TypeClass;
            }
            set {
                persistedInfo = value;
            }
        }

        public IView View { 
            get {
                // Built once on the first read, through the extension's add-in by class name or
                // through Activator for a Type. The cast throws InvalidCastException if the object
                // is not an IView.
                if (iview == null) {
                    if (extension != null) {
                        iview = (IView)extension.Addin.CreateInstance(TypeClass);
                    } else {
                        iview = (IView)Activator.CreateInstance(type);
                    }
                }
                return iview;
            }
        }

        public bool RemoveAfterClosed
        {
            get { return removeAfterClosed; }
        }

        #region IDisposable Members
        public void Dispose()
        {
            if (icon != null) { 
                icon.Dispose();
            }
            if (iview != null) {
                iview.Dispose();
            }
        }
        #endregion
    }
}
