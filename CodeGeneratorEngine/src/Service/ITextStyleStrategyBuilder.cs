
/*
 * Decides by file extension whether text can be styled, and gives the TextStyleStrategy for that
 * extension.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public interface ITextStyleStrategyBuilder
    {
        bool CanStyled(string fileExtension);

        TextStyleStrategy GetTextStyleStrategy(string fileExtension);
    }
}
