/*
 * Turns a GPML 2007 source object, accessed dynamically, into a PathwayDocument.
 * InitializeServices registers one reader or builder per interface, handing some of them this
 * reader instance. Read then fills the document in a fixed sequence: pathway attributes, board
 * size, data nodes, shapes, labels, groups, BioPAX references and comments. Each step fetches its
 * service by interface through GetService.
 */
using Pathways;
using Pathways.Elements;
using System.Collections.Generic;

namespace GPML.Format.Gpml2007
{
    [PathwayDocumentNamespace("http://genmapp.org/GPML/2007")]
    public class Gpml2007PathwayDocumentReader : PathwayDocumentReader
    {
        /// <summary>
        /// Each GetService call below looks up one of these registrations, so a step whose
        /// interface is not registered here has no service to fetch.
        /// </summary>
        protected override void InitializeServices()
        {
            AddService<IPathwayGraphicsReader>(new PathwayGraphicsReader());
            AddService<ICommentGroupReader>(new CommentGroupReader());
            AddService<IDataNodeGraphicsReader>(new DataNodeGraphicsReader(this));
            AddService<IRectAttributesReader>(new RectAttributesReader());
            AddService<IPathwayAttributesReader>(new PathwayAttributesReader());
            AddService<IDataNodeBuilder>(new DataNodeBuilder(this));
            AddService<IGroupBuilder>(new GroupBuilder(this));
            AddService<IShapeBuilder>(new ShapeBuilder(this));
            AddService<IFontAttributesReader>(new FontAttributesReader());
            AddService<IShapeGraphicsReader>(new ShapeGraphicsReader(this));
            AddService<ILabelGraphicsReader>(new LabelGraphicsReader(this));
            AddService<ILabelBuilder>(new LabelBuilder(this));
            AddService<IPointReader>(new PointReader());
            AddService<IBiopaxReader>(new BiopaxReader());
        }

        /// <summary>
        /// Data nodes, shapes, labels and groups are each appended as children, so the document's
        /// child order follows this call order: all data nodes come first and all groups last.
        /// </summary>
        public override PathwayDocument Read(dynamic source)
        {
            var document = new PathwayDocument();

            // read global pathway attributes
            ReadPathwayAttributes(source, document);

            // read global pathway graphics
            ReadGraphics(source.Graphics, document);

            BuildDataNodes(source.DataNode, document);

            BuildShapes(source.Shape, document);

            BuildLabels(source.Label, document);

            BuildGroups(source.Group, document);
                      
            // read biopax references
            ReadBiopaxReferences(source.Biopax, document);

            // Unlike the other steps, this one receives the whole source rather than one of its
            // members, and sees the document only through its ICommentGroup interface.
            ReadCommentGroup(source, document);
            
            return document;
        }

        private void ReadCommentGroup(dynamic source, ICommentGroup document)
        {
            var reader = GetService<ICommentGroupReader>();
            reader.Read(source, document);
        }

        /// <summary>
        /// The reader turns the source into a collection of references, which are then added to the
        /// document's reference manager in a single AddMany call.
        /// </summary>
        private void ReadBiopaxReferences(object source, PathwayDocument document)
        {
            var reader = GetService<IBiopaxReader>();
            var biopaxRefs = reader.Read(source);
            document.BiopaxReferenceManager.AddMany(biopaxRefs);
        }

        private void BuildGroups(dynamic source, PathwayDocument document)
        {
            // Casting a null dynamic value to IEnumerable<dynamic> yields null rather than
            // failing. BuildElements then returns early, so a pathway without groups adds no
            // children.
            var elements = (IEnumerable<dynamic>)source;
            var builder = GetService<IGroupBuilder>();
            BuildElements(document, elements, builder);
        }

        private void BuildLabels(dynamic source, PathwayDocument document)
        {
            IEnumerable<dynamic> elements = (IEnumerable<dynamic>)source;
            var builder = GetService<ILabelBuilder>();
            BuildElements(document, elements, builder);
        }

        private void BuildShapes(dynamic source, PathwayDocument document)
        {
            IEnumerable<dynamic> elements = (IEnumerable<dynamic>)source;
            var builder = GetService<IShapeBuilder>();
            BuildElements(document, elements, builder);
        }

        /// <summary>
        /// read pathway attributes
        /// </summary>
        private void ReadPathwayAttributes(dynamic source, PathwayDocument document)
        {
            var pathwayAttributesReader = GetService<IPathwayAttributesReader>();
            pathwayAttributesReader.Read(source, document);
        }

        private void BuildDataNodes(dynamic source, PathwayDocument document)
        {
            IEnumerable<dynamic> elements = (IEnumerable<dynamic>)source;
            var builder = GetService<IDataNodeBuilder>();
            BuildElements(document, elements, builder);
        }

        /// <summary>
        /// An empty or null sequence adds nothing. Otherwise each source element yields exactly one
        /// child, so three labels in the source become three label children.
        /// </summary>
        private static void BuildElements(PathwayDocument document, IEnumerable<dynamic> elements, IElementBuilder builder)
        {
            if (elements == null) return;
            foreach (var element in elements)
                document.AddChild(builder.Build(element));
        }

        private void ReadGraphics(dynamic source, PathwayDocument document)
        {
            IPathwayGraphicsReader graphicsReader = GetService<IPathwayGraphicsReader>();
            // Both board dimensions are copied straight from the graphics reader with no
            // validation, so whatever it returns becomes the board size.
            document.BoardHeight = graphicsReader.ReadBoardHeight(source);
            document.BoardWidth = graphicsReader.ReadBoardWidth(source);
        }
    }
}
