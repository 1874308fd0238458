/*
 * Builds interactions exactly as graphical lines, inheriting GraphicalLineBuilder with no added
 * reading.
 */
namespace GPML.Format.Gpml2013a
{
    internal class InteractionBuilder : GraphicalLineBuilder, IInteractionBuilder
    {
        public InteractionBuilder(PathwayDocumentReader documentReader) : base(documentReader)
        {
        }
    }
}
