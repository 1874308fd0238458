/*
 * Base for element builders that keep the document reader passed at construction and forward each
 * GetService request to it.
 */
namespace GPML.Format
{
    

    internal abstract class DocumentElementBuilder : ElementBuilderBase
    {
        private readonly PathwayDocumentReader _documentReader;

        protected DocumentElementBuilder(PathwayDocumentReader documentReader)
        {
            _documentReader = documentReader;
        }

        protected TService GetService<TService>()
        {
            return _documentReader.GetService<TService>();
        }
    }
}
