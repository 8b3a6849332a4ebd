namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// Used to indicate the name under which the given member is known on the client.
    /// </summary>
    public class ClientName : System.Attribute
    {
        /// <summary>
        /// Initializes a new instance of <see cref="ClientName"/>.
        /// </summary>
        /// <param name="name"></param>
        public ClientName( string name ) { }
    }
}
