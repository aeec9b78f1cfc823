/*
 * Read-only grid of booleans with a width and height, indexed by x and y.
 */
using Poly2Tri;

public interface IBitmap
{
    int Width { get; }
    int Height { get; }

    bool this[int x, int y] { get; }
}
