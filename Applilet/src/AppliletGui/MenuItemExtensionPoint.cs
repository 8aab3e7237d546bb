/*
 * Turns main-menu extensions from the add-in tree into menu objects, choosing the class from the
 * extension's "type" property.
 */
using System.Collections;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    public class MenuItemExtensionPoint : IExtensionPoint
    {
        #region IExtensionPoint implementation

        /// <summary>
        /// Always true, so this extension point adds no condition of its own.
        /// </summary>
        public bool CheckCondition
        {
            get
            {
                return true;
            }
        }

        public object BuildItem(object caller, Extension extension, ArrayList subItems)
        {
            // A missing "type" falls back to "CommandMenu". The match is case-sensitive, so
            // "popupmenu" would reach the default branch and throw.
            string type = extension.Property.GetProperty("type", "CommandMenu");

            switch (type)
            {
                case "CommandMenu":
                    return new CommandMenu(caller, extension);
                case "CheckBoxMenu":
                    return new CheckBoxMenu(caller, extension);
                case "PopupMenu":
                    // Only PopupMenu receives the child items; the other menu types ignore them.
                    return new PopupMenu(caller, extension, subItems);
                case "MenuBuilder":
                    // Builder entries are returned as IMenuItemsBuilder objects rather than menu
                    // items. Containers such as PopupMenu call CreateMenuItems on them when
                    // rebuilding, so Extension and Caller must be set here first.
                    IMenuItemsBuilder builder0 = (IMenuItemsBuilder)extension.Addin.CreateInstance(extension.Property.GetProperty("class"));
                    builder0.Extension = extension;
                    builder0.Caller = caller;
                    return builder0;
                case "SeparatorMenu":
                    return new SeparatorMenu(caller, extension);
                default:
                    throw new RunCoreException("Menu type is not supported: " + type);
            }
        }

        #endregion

    }
}
