namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// Used to indicate the version in which the given type was introduced.
    /// </summary>
    public class Version : System.Attribute
    {
        /// <summary>
        /// Initializes a new instance of <see cref="Version"/>.
        /// </summary>
        /// <param name="version"></param>
        public Version( int version ) { }
    }
}
