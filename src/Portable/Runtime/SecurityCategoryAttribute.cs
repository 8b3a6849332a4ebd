namespace Infragistics.Portable.Runtime
{
    /// <summary>
    /// The base class of the attributes that take part in a security demand.
    /// </summary>
    public class SecurityCategoryAttribute : System.Attribute { }
}
