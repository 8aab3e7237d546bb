using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.CoreComponent
{
    /// <summary>
    /// Resource keys of the display name, description and category of a property shown by a
    /// <see cref="LocalizedPropertyObject"/>, and its place in the list.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class LocalizedPropertyAttribute : Attribute
    {
        // Fields
        private string name;

        public LocalizedPropertyAttribute(string name)
        {
            this.name = name;
        }

        public string Name
        {
            get { return this.name; }
        }

        public string Description { get; set; }

        public string Category { get; set; }

        public int Order { get; set; }
    }
}
