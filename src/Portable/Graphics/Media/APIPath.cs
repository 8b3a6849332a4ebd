using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Graphics.Media;
using Infragistics.Portable.Components;

namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// Group is declared first, so it is the zero value that an unset GeometryType field holds.
    /// </summary>
    internal enum GeometryType
    {
        Group,
        Line,
        Rectangle,
        Ellipse,
        Path
    }

    /// <summary>
    /// EvenOdd is declared first and is therefore the default (0) of an unset FillRule.
    /// </summary>
    internal enum FillRule
    {
        EvenOdd,
        Nonzero
    }

    /// <summary>
    /// Specifies the shape of the end of a line.
    /// </summary>
    public enum PenLineCap
    {
        /// <summary>
        /// A line that ends abruptly and is squared off; this is a common style of line cap to use. Remarks In this specific case the line ends at the end point. other
        /// </summary>
        Flat,
        /// <summary>
        /// A line extends beyond the end of the line by a distance equal to half the thickness of the line. In this specific case the line extends beyond the end point.
        /// </summary>
        Square,
        /// <summary>
        /// A line that tapers to a smooth, rounded point. In this specific case the line extends beyond the end point.
        /// </summary>
        Round,
        /// <summary>
        /// A line shape that is the same as a flat line cap combined with a triangle sticking out from the end of the line. The height of the triangle portion is equal to the thickness of the line, and the base is also equal to the line thickness.
        /// </summary>
        Triangle
    }

    /// <summary>
    /// Line is the zero default; the poly variants are members separate from Line and Bezier, not
    /// flags combined with them.
    /// </summary>
    internal enum PathSegmentType
    {
        Line,
        Bezier,
        PolyBezier,
        PolyLine,
        Arc
    }


    /// <summary>
    /// Specifies the direction that an elliptical arc is drawn.
    /// </summary>
    public enum SweepDirection
    {
        /// <summary>
        /// Arcs are drawn in a counterclockwise (negative-angle) direction.
        /// </summary>
        Counterclockwise,

        /// <summary>
        /// Arcs are drawn in a clockwise (positive-angle) direction.
        /// </summary>
        Clockwise,
    }

}
