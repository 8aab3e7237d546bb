namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Stores the pin use of one PinUseCategory.
    /// </summary>
    public interface IPinServiceExCategoryStorage
    {
        void SetPinInuse(string pin, bool used, string containermacro, IProject project);

        bool GetPinInuse(string pin, IProject project);

        SerializableData GetMemo();

        void SetMemo(SerializableData memo);
    }
}
