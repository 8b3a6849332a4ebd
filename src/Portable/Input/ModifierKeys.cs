namespace Infragistics.Portable.Input
{
    /// <summary>
    /// Describes the various modifier keys that can be pressed on a keyboard.
    /// </summary>
    public enum ModifierKeys
    {
        /// <summary>
        /// No modifier key is pressed.
        /// </summary>
        None = 0x0,

        /// <summary>
        /// The ALT key.
        /// </summary>
        Alt = 0x1,

        /// <summary>
        /// The CTRL key.
        /// </summary>
        Control = 0x2,

        /// <summary>
        /// The SHIFT key.
        /// </summary>
        Shift = 0x4,

        /// <summary>
        /// The Windows key.
        /// </summary>
        Windows = 0x8,

        /// <summary>
        /// The Apple key.
        /// </summary>
        Apple = 0x8
    }
}
