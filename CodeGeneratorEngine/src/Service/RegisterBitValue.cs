namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Value of one register bit. Value0/Value1 are the names; the others are spellings the macros use.
    /// </summary>
    public enum RegisterBitValue
    {
        Value0 = 0,
        Value1 = 1,
        Zero = Value0,
        ZERO = Value0,
        Zeor = Value0,
        B0 = Value0,
        BIT0 = Value0,
        Bit0 = Value0,
        bit0 = Value0,
        _0 = Value0,
        Value_0 = Value0,
        Low = Value0,
        Reset = Value0,
        UNCHECKED = Value0,
        Disable = Value0,
        DISABLE = Value0,
        Index0 = Value0,
        One = Value1,
        ONE = Value1,
        B1 = Value1,
        BIT1 = Value1,
        Bit1 = Value1,
        _1 = Value1,
        Value_1 = Value1,
        High = Value1,
        Set = Value1,
        CHECKED = Value1,
        Enable = Value1,
        ENABLE = Value1,
        Index1 = Value1
    }
}
