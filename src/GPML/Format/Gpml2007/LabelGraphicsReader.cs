/*
 * Reads label graphics in two passes: the base shape reader builds the graphics object, then a
 * font attributes reader fills font settings into that object from the same node.
 */
using Pathways.Elements;

namespace GPML.Format.Gpml2007 {
    /// <summary>
    /// Deserializes a label's graphics.
    /// </summary>
    internal class LabelGraphicsReader : ShapeGraphicsReader, ILabelGraphicsReader {

        public LabelGraphicsReader(PathwayDocumentReader documentReader) : base(documentReader) {
        }

        public override IGraphics Read(dynamic element) {
            // The cast keeps this call statically bound, since C# rejects a base call that would
            // need dynamic dispatch.
            var graphics = base.Read((object)element);
            ReadFontAttributes(element, graphics);
            return graphics;
        }

        private void ReadFontAttributes(dynamic element, IGraphics graphics) {
            var fontAttributesReader = GetService<IFontAttributesReader>();
            fontAttributesReader.Read(element, graphics);
        }
    }
}
