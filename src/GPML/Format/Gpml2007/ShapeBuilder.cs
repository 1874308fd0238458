/*
 * Builds a shape element from a dynamically typed GPML 2007 source. It creates a new Shape, then
 * fills in the graphics, comment group, text label and double-line flag in turn. Graphics and
 * comments come from readers obtained through GetService.
 */
using System;
using Pathways.Elements;

namespace GPML.Format.Gpml2007
{
    class ShapeBuilder : DocumentElementBuilder, IShapeBuilder
    {
        private const string DoubleLinePropertyAttributeName = "org.pathvisio.DoubleLineProperty";

        public ShapeBuilder(PathwayDocumentReader documentReader) : base(documentReader)
        {
        }

        protected override void ReadProperties(dynamic source, IPathwayElement element)
        {
            // The cast throws if the element is not an IShapeElement.
            var shape = (IShapeElement) element;
            ReadGraphics(source, shape);
            ReadCommentGroup(source, shape);
            SetTextLabel(source, shape);
            // Runs after ReadGraphics because it writes into shape.Graphics, which ReadGraphics
            // assigns.
            SetDoubleLine(shape);
        }

        protected override IPathwayElement CreateElementInstance()
        {
            return new Shape();
        }

        private static void SetTextLabel(dynamic element, IShapeElement shape)
        {
            shape.TextLabel = (string) element.TextLabel;
        }

        private void ReadCommentGroup(dynamic element, ICommentGroup shape)
        {
            var reader = GetService<ICommentGroupReader>();
            reader.Read(element, shape);
        }

        private static void SetDoubleLine(IShapeElement shape)
        {
            // Only the exact value "Double" sets the flag. A missing key or any other value leaves
            // IsDoubleLine as the graphics reader left it.
            if (shape.Attributes.ContainsKey(DoubleLinePropertyAttributeName) &&
                shape.Attributes[DoubleLinePropertyAttributeName] == "Double")
            {
                shape.Graphics.IsDoubleLine = true;
            }
        }

        protected virtual void ReadGraphics(dynamic source, IShapeElement element)
        {
            var reader = GetService<IShapeGraphicsReader>();
            // Replaces element.Graphics with a new object read from source.Graphics.
            element.Graphics = reader.Read(source.Graphics);
        }
    }
}
