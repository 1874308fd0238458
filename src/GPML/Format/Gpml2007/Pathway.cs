/*
 * XML root class for GPML 2007 documents, adding only the namespace.
 */
using System.Xml.Serialization;

namespace GPML.Format.Gpml2007
{
    [XmlRoot(Namespace = "http://genmapp.org/GPML/2007", IsNullable = false)]
    public class Pathway : PathwayBase
    {
    }
}
