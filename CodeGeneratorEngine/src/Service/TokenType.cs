
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    public enum TokenType
    {
        Variable,
        Verb,
        // a keyword token is a verb token; TagValueReplaceChain reduces the verbs no other chain took
        Keyword = Verb,
        Action
    }
}
