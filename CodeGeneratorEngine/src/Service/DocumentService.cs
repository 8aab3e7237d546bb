using CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.AddinTreeCore;

namespace CaltaTor.TorroVio.CodeGenerator.CodeGeneratorEngine.Service
{
    /// <summary>
    /// The service for document
    /// </summary>
    public static class DocumentService
    {
        /// <summary>
        /// The path of the texe strateg builder.
        /// </summary>
        private const string sytlePath = "/CaltaTor/TorroVio/CodeGenerator/Service/DocumentService/TextStyleStrategyBuilder";

        /// <summary>
        /// Get  a document with the content.
        /// </summary>
        /// <returns>The document context made by the content.</returns>
        public static Document GetDocument(IProject project, string fileExtension)
        {
            // The first builder that accepts the extension wins, so the order of add-in
            // registration decides which style applies.
            foreach (ITextStyleStrategyBuilder buidler in AddinTree.BuildItems<ITextStyleStrategyBuilder>(sytlePath, project, false))
            {
                if (buidler.CanStyled(fileExtension))
                {
                    return new Document { StyleStartegy = buidler.GetTextStyleStrategy(fileExtension) };
                }
            }
            // Null means no builder handles this extension, and callers must allow for that.
            return null;
        }        
    }
}
