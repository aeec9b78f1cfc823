// A stand-in for Poly2Tri's TriangulationContext, which the first commit names but does not hold.
// Nothing calls a member of it: it is only the type that ITriangulatable.cs names.
namespace Poly2Tri
{
    public class TriangulationContext
    {
    }
}
