namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>depreciated resource for INTP# macro</summary> 
    public class DepreciatedIntp : DepreciatedReousource { public DepreciatedIntp(string oldname, string newname) : base(oldname, newname) { } }
    /// <summary>depreciated resource for INTP#_PIN macro</summary> 
    public class DepreciatedPin : DepreciatedReousource { public DepreciatedPin(string oldname, string newname) : base(oldname, newname) { } }
}
