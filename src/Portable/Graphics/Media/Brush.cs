namespace Infragistics.Portable.Graphics.Media
{
    /// <summary>
    /// Defines how an area is painted.
    /// </summary>
    internal class Brush
    {
    }
}
