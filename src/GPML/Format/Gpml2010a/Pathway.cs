/*
 * XML root for GPML 2010a, with the members shared since 2007.
 */
using System.Xml.Serialization;

namespace GPML.Format.Gpml2010a
{
    [XmlRoot(Namespace = "http://genmapp.org/GPML/2010a", IsNullable = false)]
    public class Pathway : Gpml2007.PathwayBase
    {
    }
}
