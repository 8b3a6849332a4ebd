namespace Infragistics.Portable.Components.UI
{
    /// <summary>
    /// Describes how an object is horizontally positioned within a layout slot
    /// </summary>
    public enum HorizontalAlignment
    {
        /// <summary>
        /// The object is aligned toward the left side of the layout slot it is being placed into.
        /// </summary>
        Left,
        /// <summary>
        /// The object is aligned toward the center of the layout slot it is being placed into.
        /// </summary>
        Center,
        /// <summary>
        /// The object is aligned toward the right side of the layout slot it is being placed into.
        /// </summary>
        Right,
        /// <summary>
        /// The object is stretched to fill the entire layout slot that it is being placed into.
        /// </summary>
        Stretch
    }
}
