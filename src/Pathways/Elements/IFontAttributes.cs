/*
 * Font settings for shape graphics; weight and style are free-form strings.
 */
namespace Pathways.Elements
{
    public interface IFontAttributes
    {
        string FontName { get; set; }
        string FontWeight { get; set; }
        string FontStyle { get; set; }
        double FontSize { get; set; }
    }
}
