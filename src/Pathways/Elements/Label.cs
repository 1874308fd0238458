/*
 * Shape with no added members; only its type name sets it apart.
 */
namespace Pathways.Elements
{
    public class Label : Shape
    {
    }
}
