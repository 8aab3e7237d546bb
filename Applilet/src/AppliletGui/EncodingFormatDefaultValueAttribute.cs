/*
 * Gives the text format property a default that depends on whether a project is set: the raw enum
 * value before that, and its localized caption after.
 */
namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    using System.ComponentModel;
    using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service;

    /// <summary>
    /// Default of the text format: the system encoding, shown by its display name.
    /// </summary>
    internal class EncodingFormatDefaultValueAttribute : DefaultValueAttribute
    {
        private IProject project;

        public EncodingFormatDefaultValueAttribute(EncodingFormatType value)
            : base(value)
        {
        }

        public IProject Project
        {
            set { project = value; }
        }

        public override object Value
        {
            // The resource key ends with the text of the enum value, so every EncodingFormatType
            // value used here needs a matching CodeFormatType key.
            get { return project == null ? base.Value : ResourceService.GetString("Applilet_ProjectProperty_CodeFormatType_Value_" + base.Value); }
        }
    }
}
