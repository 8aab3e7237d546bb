/*
 * Operand adds no behavior to OperationToken; its constructors pass a keyword, and a verb token or
 * null, to the base.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <remarks>0.2.4.0</remarks>
    internal class Operand : OperationToken
    {
        #region Constructors

        public Operand(string keyWord)
            : this(null, keyWord)
        {
        }

        public Operand(VerbToken verbToken, string keyWord)
            : base(verbToken, keyWord)
        {            
        }

        #endregion
    }
}
