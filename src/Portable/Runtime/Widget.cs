namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// Used to indicate the widget path of the given type.
    /// </summary>
    public class Widget : System.Attribute
    {
        /// <summary>
        /// Initializes a new instance of <see cref="Widget"/>.
        /// </summary>
        /// <param name="path"></param>
        public Widget( string path ) { }
    }
}
