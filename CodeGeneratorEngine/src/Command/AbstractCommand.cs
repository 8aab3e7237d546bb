/*
 * Base command with an empty Execute for subclasses to override, and an Owner property that
 * notifies subclasses whenever it is set.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Command
{
    public class AbstractCommand : ICommand
    {
        object owner = null;
        
        /// <summary>
        /// Replace by your command's functionally
        /// </summary>
        public virtual void Execute()
        {
        }

        public object Owner
        {
            get
            {
                return owner;
            }
            set
            {
                owner = value;                
                // Runs after the field is stored, so an override sees the new owner. It runs on
                // every assignment, even when the same value is set again.
                OwnerChanged();
            }
        }

        protected virtual void OwnerChanged()
        {
        }
    }
}
