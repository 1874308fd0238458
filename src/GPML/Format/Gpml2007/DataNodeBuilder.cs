/*
 * Builds data nodes by overriding two steps of ShapeBuilder: it supplies a new DataNode as the
 * element instance and reads its graphics with a separate reader.
 */
using Pathways.Elements;

namespace GPML.Format.Gpml2007
{
    internal class DataNodeBuilder : ShapeBuilder, IDataNodeBuilder
    {
        public DataNodeBuilder(PathwayDocumentReader documentReader)
            : base(documentReader)
        {
        }

        protected override IPathwayElement CreateElementInstance()
        {
            return new DataNode();
        }

        protected override void ReadGraphics(dynamic source, IShapeElement element)
        {
            var reader = GetService<IDataNodeGraphicsReader>();
            // The reader gets the source's nested Graphics member rather than the source itself,
            // and its result replaces any graphics already on the element.
            element.Graphics = reader.Read(source.Graphics);
        }
    }
}
