namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// An object that saves its state to and restores it from <see cref="SerializableData"/>.
    /// </summary>
    public interface IMemoCapable
    {
        SerializableData GetMemo();

        void SetMemo(SerializableData memo);
    }
}
