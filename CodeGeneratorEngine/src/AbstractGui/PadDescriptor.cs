/*
 * Describes a pad built either from an add-in tree extension or from a title, category and Type,
 * and builds its details and the pad itself only on first use. For an extension, Title, Category,
 * Icon and TypeClass read the extension's properties and cache them, while ShortCut reparses its
 * property on every read. Pad creates the IPad once, and Dispose releases only the icon and pad
 * that were actually built.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Command;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;
using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AbstractGui
{
    /// <summary>
    /// Description of PadDescriptor.
    /// </summary>
    public class PadDescriptor : IDisposable
    {
        /// <summary>
        /// Null when the descriptor was built from a Type. Each lazy property checks it to choose
        /// between the extension path and the constructor values.
        /// </summary>
        AddinTreeCore.Extension extension;
        string typeClass;
        string title;
        string category;
        Icon icon;
		Keys  shortcut;
        Type  type;
        
        IPad  ipad;

        public PadDescriptor(AddinTreeCore.Extension extension)
        {
            this.extension = extension;
        }
        
        public PadDescriptor(string title, string category, Type type)
        {
            this.title = title;
            this.type  = type;
            this.category = category;
        }

        /// <summary>
        /// Splits the text on '|' and ORs together each named Keys value. For example, "Control|S"
        /// gives Keys.Control | Keys.S, and an empty string gives Keys.None. One unknown name makes
        /// the whole text fail with a LoadAddinException that quotes it.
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
                return extension.Id;
            }
        }
        
        public string Title {
            get {
                // The null check caches the resolved title, so the resource lookup runs again only
                // while it yields null.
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
        }

		public Keys ShortCut {
			get {
			  if (extension != null) {
				shortcut = ParseShortcut(extension.Property.GetProperty("shortcut"));
			  }
			  return shortcut;
			}
		}
		
        public string TypeClass {
            get {
                // An extension's class name is read once and kept. For a Type-built descriptor,
                // the type's full name is taken again on each read.
                if (typeClass == null && extension != null) { 
                    typeClass    = extension.Property.GetProperty("class");
                } else if (type != null) {
                    typeClass = type.FullName;
                }
                return typeClass;
            }
        }
        
        public IPad Pad { 
            get {
                // Created on the first read and kept. Activator.CreateInstance needs a
                // parameterless constructor, and an object that is not an IPad throws
                // InvalidCastException at the cast.
                if (ipad == null ) {
                    if (extension != null) {
                        ipad = (IPad)extension.Addin.CreateInstance(TypeClass);
                    } else {
                        ipad = (IPad)Activator.CreateInstance(type);
                    }
                }
                return ipad;
            }
        } 

        #region IDisposable Members
        public void Dispose()
        {
            if (icon != null) {
                icon.Dispose();
            }
            if (ipad != null) {
                ipad.Dispose();
            }			
        }

        #endregion
    }

}
