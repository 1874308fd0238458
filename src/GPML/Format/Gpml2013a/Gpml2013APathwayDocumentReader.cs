/*
 * Reads a pathway document in the 2013a GPML namespace by running the inherited 2010a read and
 * then adding interactions and graphical lines to its result. InitializeServices registers the
 * builders and graphics reader, and Read looks the builders up and feeds each source child through
 * the shared BuildElements loop. A null source collection or an unregistered builder skips that
 * step without error.
 */
namespace GPML.Format.Gpml2013a
{
    using GPML.Format.Gpml2010a;

    [PathwayDocumentNamespace("http://pathvisio.org/GPML/2013a")]
    public class Gpml2013APathwayDocumentReader : Gpml2010APathwayDocumentReader
    {
        protected override void InitializeServices()
        {
            base.InitializeServices();

            this.AddService<IGraphicalLineBuilder>(new GraphicalLineBuilder(this));
            this.AddService<IInteractionBuilder>(new InteractionBuilder(this));
            this.AddService<IGraphicalLineGraphicsReader>(new GraphicalLineGraphicsReader(this));
        }

        public override Pathways.PathwayDocument Read(dynamic source)
        {
            // The cast to object is required because a base access cannot be dispatched
            // dynamically, so the call binds statically to the inherited Read.
            Pathways.PathwayDocument document = base.Read((object)source);

            // Interaction children are added to the document before graphical line children.
            this.BuildInteractions(source.Interaction, document);
            this.BuildGraphicalLines(source.GraphicalLine, document);

            return document;
        }

        private void BuildGraphicalLines(dynamic source, Pathways.PathwayDocument document)
        {
            if (source == null) return;

            var builder = this.GetService<IGraphicalLineBuilder>();

            if (builder == null) return;

            Gpml2013APathwayDocumentReader.BuildElements(source, document, builder);
        }

        private void BuildInteractions(dynamic source, Pathways.PathwayDocument document)
        {
            if (source == null) return;

            var builder = this.GetService<IInteractionBuilder>();

            if (builder == null) return;

            Gpml2013APathwayDocumentReader.BuildElements(source, document, builder);
        }

        private static void BuildElements(dynamic source, Pathways.PathwayDocument document, IElementBuilder builder)
        {
            // Each child is built separately and appended in source order.
            foreach (object child in source)
            {
                document.AddChild(builder.Build(child));
            }
        }
    }
}
