/*
 * Two stroke patterns; Solid is the default value, zero.
 */
namespace Pathways.Elements
{
    public enum LineStyle
    {
        Solid,
        Broken
    }
}
