/*
 * Reader for the 2010a namespace: it keeps the 2008a services and replaces the graphics, style and
 * pathway attribute readers.
 */
namespace GPML.Format.Gpml2010a
{
    [PathwayDocumentNamespace("http://genmapp.org/GPML/2010a")]
    public class Gpml2010APathwayDocumentReader : Gpml2008a.Gpml2008APathwayDocumentReader
    {
        protected override void InitializeServices()
        {
            // Base registrations run first; AddService keys by interface type, so the lines below
            // replace any base entry for the same interface.
            base.InitializeServices();

            AddService<IShapeGraphicsReader>(new ShapeGraphicsReader(this));
            AddService<ILabelGraphicsReader>(new LabelGraphicsReader(this));
            AddService<IDataNodeGraphicsReader>(new DataNodeGraphicsReader(this));
            AddService<IShapeStyleAttributeReader>(new ShapeStyleAttributeReader());
            AddService<IPathwayAttributesReader>(new PathwayAttributesReader());
        }
    }
}
