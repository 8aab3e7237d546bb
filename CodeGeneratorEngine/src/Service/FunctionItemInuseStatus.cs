namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Use state of a function item, saved as text in its "inuse" metadata.
    /// </summary>
    public enum FunctionItemInuseStatus
    {
        Unused = 0,
        Checked = 1,
        Locked = 2,
        GeneratedButModDisabled = 3,
        MandatoryOnPhysicalPowerOn = 4
    }
}
