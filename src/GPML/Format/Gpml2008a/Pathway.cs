/*
 * XML root for GPML 2008a; same members as 2007, other namespace.
 */
using System.Xml.Serialization;

namespace GPML.Format.Gpml2008a
{
    [XmlRoot(Namespace = "http://genmapp.org/GPML/2008a", IsNullable = false)]
    public class Pathway : Gpml2007.PathwayBase
    {
    }
}
