/*
 * Type converter for the API style property that limits the grid's drop-down to the display names
 * of the styles ApiStyleService reports for the project given at construction. GetStandardValues
 * asks the service again on each call, so the list follows the project's current support, and
 * being exclusive it lets no other text be typed in.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    using System.Collections.Generic;
    using System.ComponentModel;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

    /// <summary>
    /// Offers the API styles the project supports, by display name.
    /// </summary>
    internal class APIStyleConverter : StringConverter
    {
        private IProject project;

        public APIStyleConverter(IProject project)
        {
            this.project = project;
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            List<string> displays = new List<string>();
            // Order follows the service's list; an empty list leaves the drop-down empty.
            foreach (ApiStyleDescriptor descriptor in ApiStyleService.GetSupportedApiStyles(project))
            {
                displays.Add(descriptor.Display);
            }
            return new StandardValuesCollection(displays);
        }
    }
}
