/*
 * Wraps a dirty flag in an internal module message whose function is fixed to SetDirty. The flag
 * is set once when the message is built.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Macro
{
    class DirtyChangedMessage : InternalModuleMessage
    {
        private bool currentdirty;
        public DirtyChangedMessage(bool currentdirty):base(InternalModuleMessageFunction.SetDirty)
        {
            this.currentdirty = currentdirty;
        }
        public bool CurrentDirty
        {
            get { return currentdirty; }
        }
    }
}
