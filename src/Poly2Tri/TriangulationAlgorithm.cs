/*
 * Lists the triangulation algorithms available; DTSweep is its only member.
 */
namespace Poly2Tri
{
    public enum TriangulationAlgorithm
    {
        DTSweep
    }
}
