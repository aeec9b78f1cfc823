/*
 * Selects among the unconstrained, constrained and polygon triangulation modes.
 */
namespace Poly2Tri
{
    public enum TriangulationMode
    {
        Unconstrained,
        Constrained,
        Polygon
    }
}
