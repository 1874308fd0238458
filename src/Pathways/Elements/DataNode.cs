/*
 * Shape with no added members; only its type name, as printed by Describe, sets it apart.
 */
namespace Pathways.Elements
{
    public class DataNode : Shape
    {
    }
}
