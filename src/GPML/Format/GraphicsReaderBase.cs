/*
 * Base for graphics readers: services are looked up through the document reader at call time, so
 * services registered after construction are still found.
 */
namespace GPML.Format
{
    internal abstract class GraphicsReaderBase
    {
        protected readonly PathwayDocumentReader DocumentReader;

        protected GraphicsReaderBase(PathwayDocumentReader documentReader)
        {
            DocumentReader = documentReader;
        }

        protected TService GetService<TService>()
        {
            return DocumentReader.GetService<TService>();
        }
    }
}
