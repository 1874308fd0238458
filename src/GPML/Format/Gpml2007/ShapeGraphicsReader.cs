/*
 * Builds a ShapeGraphics from a dynamically typed element by running a fixed sequence of readers:
 * rectangle attributes through a service obtained from the document reader, then color, z-index,
 * optional rotation, and finally the shape type. Because the element is dynamic, absent members or
 * wrong value types fail only at run time.
 */
using System;
using Pathways.Elements;

namespace GPML.Format.Gpml2007
{
    internal class ShapeGraphicsReader : GraphicsReaderBase, IShapeGraphicsReader
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="ShapeGraphicsReader"/> class.
        /// </summary>
        /// <param name="documentReader">The document reader.</param>
        public ShapeGraphicsReader(PathwayDocumentReader documentReader)
            : base(documentReader)
        {
        }

        /// <summary>
        /// Reads the specified element.
        /// </summary>
        /// <param name="element">The element.</param>
        /// <returns>IGraphics.</returns>
        public virtual IGraphics Read(dynamic element)
        {
            var shapeGraphics = new ShapeGraphics();

            ReadRectAttributes(element, shapeGraphics);
            ReadColor(element, shapeGraphics);
            ReadZIndex(element, shapeGraphics);
            // Rotation is the only attribute checked before reading, so an element without it
            // leaves Rotation unset instead of throwing.
            TryReadRotation(element, shapeGraphics);
            ReadShapeType(element, shapeGraphics);

            return shapeGraphics;
        }

        private static void ReadShapeType(dynamic element, IGraphics graphics)
        {
            // The element is ignored, and every shape read here gets "Rectangle".
            graphics.ShapeType = "Rectangle";
        }

        /// <summary>
        /// The [optional] rotation of the shape.
        /// </summary>
        private static void TryReadRotation(dynamic element, ShapeGraphics shapeGraphics)
        {
            if (IsPropertyDefined(element, "Rotation"))
            {
                shapeGraphics.Rotation = element.Rotation.ToString();
            }
        }

        private static bool IsPropertyDefined(dynamic element, string propertyName)
        {
            // GetProperty sees only public properties of the runtime type, so members that exist
            // only through dynamic dispatch are not detected.
            var type = (Type)element.GetType();
            return type.GetProperty(propertyName) != null;
        }

        /// <summary>
        /// The layer order of the given graphical object.
        /// </summary>
        private static void ReadZIndex(dynamic element, IGraphics graphics)
        {
            // ZOrder must be numeric text: "5" gives 5, while null or non-numeric text throws.
            graphics.ZIndex = int.Parse(element.ZOrder);
        }

        private static void ReadColor(dynamic element, IShapeStyleAttributes shapeStyleAttributes)
        {
            shapeStyleAttributes.Color = element.Color;
        }

        private void ReadRectAttributes(dynamic element, IRectAttributes rectAttributes)
        {
            // The service is looked up on every call and fills the passed object in place.
            var reader = DocumentReader.GetService<IRectAttributesReader>();
            reader.Read(element, rectAttributes);
        }
    }
}
