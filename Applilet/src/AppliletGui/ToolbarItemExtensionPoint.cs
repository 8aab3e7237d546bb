/*
 * Turns toolbar extensions from the add-in tree into toolbar objects, choosing the class from the
 * extension's "type" property.
 */
using System.Collections;

using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    public class ToolbarItemExtensionPoint : IExtensionPoint
    {
        #region IExtensionPoint implementation

        /// <summary>
        /// Always true, so building is never blocked by this extension point.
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
            // Without a "type" property, the item becomes a CommandTool. The value must match a
            // case label exactly, including case.
            string type = extension.Property.GetProperty("type", "CommandTool");

            switch (type)
            {
                case "CommandTool":
                    return new CommandTool(caller, extension);
                case "CheckBoxTool":
                    return new CheckBoxTool(caller, extension);
                case "ButtonTool":
                    return new ButtonTool(caller, extension);
                case "TextBoxTool":
                    return new TextBoxTool(caller, extension);
                case "ComboBoxTool":
                    return new ComboBoxTool(caller, extension);
                case "DropDownTool":
                    // Only DropDownTool receives the extension's child items; the other tool types
                    // are built from the extension alone.
                    return new DropDownTool(caller, extension, subItems);
                case "ToolBuilder":
                    // The builder itself is returned, not its items. A container such as
                    // DropDownTool calls CreateMenuItems on it when rebuilding, using the
                    // Extension and Caller set here.
                    IMenuItemsBuilder builder0 = (IMenuItemsBuilder)extension.Addin.CreateInstance(extension.Property.GetProperty("class"));
                    builder0.Extension = extension;
                    builder0.Caller = caller;
                    return builder0;
                case "SeparatorTool":
                    return new SeparatorTool(caller, extension);
                default:
                    // Any unknown type stops the build with a RunCoreException that names the
                    // value.
                    throw new RunCoreException("Menu type is not supported: " + type);
            }
        }

        #endregion

    }
}
