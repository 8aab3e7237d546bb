namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Expression class
    /// </summary>
    internal class Expression : Operand
    {
        /// <summary>
        /// Constructor of Expression
        /// </summary>
        public Expression()
                : base(null)
        {
        }

        /// <summary>
        /// Exec expression
        /// </summary>
        /// <returns>True : true false</returns>
        public virtual bool IsValid()
        {
            // A bare Expression is never satisfied; only subclasses that override this can yield
            // true.
            return false;
        }
    }
}
