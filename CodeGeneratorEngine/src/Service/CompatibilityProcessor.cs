/*
 * Base class that combines the validity check and the processing step. A subclass decides in
 * IsValid whether it handles some data, and does the work in Process.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public abstract class CompatibilityProcessor:ICompatibilityDataChecker,ICompatibilityProcessor
    {
        #region ICompatibilityDataChecker Members

        public abstract bool IsValid(CompatibilityData data, IProject project);

        #endregion

        #region ICompatibilityProcessor Members

        public abstract void Process(CompatibilityData data, IProject project);

        #endregion
    }
}
