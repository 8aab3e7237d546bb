using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Names the kind of project the marked item class belongs to.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class SupportProjectAttribute : Attribute
    {
        private Type projectType;

        public SupportProjectAttribute(Type projectType)
        {
            this.projectType = projectType;
        }

        public Type ProjectType
        {
            get { return projectType; }
        }
    }
}
