namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// Creates the default layout of one ambience.
    /// </summary>
    public interface IAmbienceCreator
    {
        AmbienceInformation CreateAmbinence();
    }
}
