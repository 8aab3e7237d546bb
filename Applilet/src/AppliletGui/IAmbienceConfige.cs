namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// A workbench layout that can apply and report an ambience.
    /// </summary>
    public interface IAmbienceConfige
    {
        void LoadAmbienceInformation(AmbienceInformation layoutInfo);

        AmbienceInformation GetAmbienceInformation();
    }
}
