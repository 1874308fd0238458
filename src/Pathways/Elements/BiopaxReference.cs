/*
 * Plain data for one reference: RefId, Number, Title, author names, and Db and Id values.
 */
namespace Pathways.Elements
{
    public class BiopaxReference
    {
        public string RefId { get; set; }
        public int Number { get; set; }
        public string Title { get; set; }
        public string[] Authors { get; set; }
        public string Db { get; set; }
        public string Id { get; set; }
    }
}
