/*
 * Plain data pairing a comment's Text with its Source string.
 */
namespace Pathways.Elements
{
    public class Comment
    {
        public string Source { get; set; }
        public string Text { get; set; }
    }
}
