namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Direction of a pin function, parsed ignoring case from the pin data ("-" is None).
    /// </summary>
    public enum PinIO
    {
        None = 0,
        I = 1,
        O = 2,
        IO = 3,
        Input = I,
        In = I,
        PinInput = I,
        Output = O,
        OUTPUT = O,
        Dual = IO
    }
}
