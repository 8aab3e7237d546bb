namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// Queue of work run in the background while the application is idle; served by
    /// <see cref="AccelerateService"/>.
    /// </summary>
    public interface IAccelerator
    {
        void AddItem(AccelerateItem item);

        void RemoveItem(string itemKey, IProject project);

        void ClearItems(IProject project);

        AccelerateItem GetEffectiveItem();
    }
}
