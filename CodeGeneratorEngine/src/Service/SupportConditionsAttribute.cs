using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Names the condition under which the marked item class is used.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class SupportConditionsAttribute : Attribute
    {
        private Type conditionType;

        public SupportConditionsAttribute(Type conditionType)
        {
            this.conditionType = conditionType;
        }

        public Type ConditionType
        {
            get { return conditionType; }
        }
    }
}
