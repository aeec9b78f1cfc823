/*
 * Names the three results of an orientation test: clockwise, counter-clockwise or collinear.
 */
namespace Poly2Tri
{
    public enum Orientation { CW, CCW, Collinear }
}
