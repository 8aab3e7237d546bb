namespace CaltaTor.TorroVio.CodeGenerator.Applilet.AppliletGui
{
    /// <summary>
    /// A pad or view whose selection the property view shows.
    /// </summary>
    public interface IPropertyProvider
    {
        PropertySelector GetProperty();
    }
}
