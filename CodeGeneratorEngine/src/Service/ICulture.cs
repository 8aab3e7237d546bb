using System.Globalization;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// The cultures the engine formats and parses with; served by <see cref="CultureService"/>.
    /// </summary>
    public interface ICulture
    {
        CultureInfo CurrentUICulture { get; }

        CultureInfo InvariantCulture { get; }

        CultureInfo NumberCulture { get; }
    }
}
