/*
 * Turns a source node into a Label by reusing the base shape-building steps and overriding only
 * instance creation and graphics reading.
 */
using Pathways.Elements;

namespace GPML.Format.Gpml2007 {
    /// <summary>
    /// Deserializes described text box into a <see cref="Label"/>.
    /// </summary>
    internal class LabelBuilder : ShapeBuilder, ILabelBuilder, IElementBuilder {

        public LabelBuilder(PathwayDocumentReader documentReader) : base(documentReader) {
        }

        protected override IPathwayElement CreateElementInstance() {
            return new Label();
        }

        protected override void ReadGraphics(dynamic source, IShapeElement element) {
            var reader = GetService<ILabelGraphicsReader>();
            // Only the source's Graphics child goes to the label graphics reader, and the result
            // is assigned to the element.
            element.Graphics = reader.Read(source.Graphics);
        }
    }
}
