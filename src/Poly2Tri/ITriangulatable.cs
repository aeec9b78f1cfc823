using System.Collections.Generic;

namespace Poly2Tri
{
    /// <summary>
    /// Inteface for constrained triangulation. Vertices must be in Counter-clockwise (CCW) order.
    /// The common use cases for triangulation server should be able to 
    /// handle may include:
    /// <list type="bullet">
    /// <item><description>Axis aligned rectangle</description></item>
    /// <item><description>Monotone polygon</description></item>
    /// <item><description>Simple polygon</description></item>
    /// <item><description>General polygon</description></item>
    /// <item><description>General polygon with holes</description></item>
    /// <item><description>Collection of polygons, possibly nested</description></item>
    /// </list>
    /// </summary>
    public interface Triangulatable
    {
        /// <summary>
        /// Called with the context before triangulation starts.
        /// </summary>
        void Prepare(TriangulationContext tcx);

        /// <summary>
        /// Points must stay in CCW order; Triangles holds the output, filled through AddTriangle(s)
        /// and emptied by ClearTriangles.
        /// </summary>
        IList<TriangulationPoint> Points { get; }
        IList<DelaunayTriangle> Triangles { get; }

        void AddTriangle(DelaunayTriangle t);
        void AddTriangles(IEnumerable<DelaunayTriangle> list);
        void ClearTriangles();
        
        /// <summary>
        /// Tells the context which kind of input this is.
        /// </summary>
        TriangulationMode TriangulationMode { get; }
    }
}
