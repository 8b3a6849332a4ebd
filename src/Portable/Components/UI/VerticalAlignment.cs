namespace Infragistics.Portable.Components.UI
{
    /// <summary>
    /// Describes how an object is vertically positioned or stretched within a parent's allocated layout slot
    /// </summary>
    public enum VerticalAlignment
    {
        /// <summary>
        /// The object is aligned toward the top of the layout slot it is being placed into.
        /// </summary>
        Top,
        /// <summary>
        /// The object is aligned toward the center of the layout slot it is being placed into.
        /// </summary>
        Center,
        /// <summary>
        /// The object is aligned toward the bottom of the layout slot it is being placed into.
        /// </summary>
        Bottom,
        /// <summary>
        /// The object is stretched to fill the entire layout slot that it is being placed into.
        /// </summary>
        Stretch
    }
}
