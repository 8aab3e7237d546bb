using System;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Names a kind of item that may stand under the marked item class.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ItemSupportAttribute : Attribute
    {
        private Type itemType;

        public ItemSupportAttribute(Type itemType)
        {
            this.itemType = itemType;
        }

        public Type ItemType
        {
            get { return itemType; }
        }
    }
}
