namespace Infragistics.Portable.Graphics.Shapes
{
    /// <summary>
    /// The base class of the shapes.
    /// </summary>
    internal class Shape
    {
    }
}
