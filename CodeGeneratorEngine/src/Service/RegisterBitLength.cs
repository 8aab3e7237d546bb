namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Width of a register; the value is the bit count.
    /// </summary>
    public enum RegisterBitLength
    {
        Bit8 = 8,
        Bit16 = 16,
        Bit32 = 32
    }
}
