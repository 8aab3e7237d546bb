
/*
 * One member, Initialize, which hands the object a compatibility provider.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface ICompatibilityObject
    {
        void Initialize(CompatibilityProvider provider);
    }
}
