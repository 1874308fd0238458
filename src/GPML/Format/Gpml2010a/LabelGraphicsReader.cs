/*
 * Label graphics are read exactly like shape graphics; this class only inherits
 * ShapeGraphicsReader and adds the label interface.
 */
namespace GPML.Format.Gpml2010a
{
    using Pathways.Elements;

    class LabelGraphicsReader : ShapeGraphicsReader, ILabelGraphicsReader
    {
        public LabelGraphicsReader( PathwayDocumentReader documentReader )
            : base( documentReader )
        {
        }
    }
}
