namespace System.Windows.Media
{
    /// <summary>
    /// Describes how content should be stretched to fill the destination rectangle.
    /// </summary>
    public enum Stretch
    {
        /// <summary>
        /// The content renders at its natural size. No distortion occurs, but
        /// content may be clipped if it's larger than the destination rectangle.
        /// </summary>
        None,
        /// <summary>
        /// The content is scaled to fill the destination rectangle completely. No distortion occurs,
        /// but the destination rectangle might not be completely filled.
        /// </summary>
        Fill,
        /// <summary>
        /// The content is scaled to fit within the destination rectangle, growing or shrinking as
        /// necessary to preserve the content's aspect ratio. The destination rectangle
        /// may have empty areas at the top and bottom, or left and right.
        /// </summary>
        Uniform,
        /// <summary>
        /// The content is scaled to fill the destination rectangle completely, growing or shrinking
        /// as necessary to preserve the content's aspect ratio. When this occurs, part of the content
        /// may fall outside of the destination rectangle and will therefore not be rendered.
        /// </summary>
        UniformToFill
    }
}
