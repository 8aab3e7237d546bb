/*
 * Splitter attribute tokens: the base class passes its verb token and keyword to AttributeToken
 * with AttributeType.Splitor, and the two subclasses fix that keyword to a comma or to an equals
 * sign.
 */
namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    class AttributeSplitor : AttributeToken
    {
        public AttributeSplitor(VerbToken verbToken, string keyWord)
            : base(verbToken, keyWord, AttributeType.Splitor)
	    {
        }
    }

    class CommaAttributeSplitor : AttributeSplitor
    {
        public CommaAttributeSplitor(VerbToken verbToken)
            : base(verbToken, ",")
        { }
    }

    class EqualAttributeSplitor : AttributeSplitor
    {
        public EqualAttributeSplitor(VerbToken verbToken)
            : base(verbToken, "=")
        { }
    }
}
