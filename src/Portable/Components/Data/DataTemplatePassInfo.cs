using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Components.Data
{
    /// <summary>
    /// Information about a pass, passed to the callbacks of a DataTemplate.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class DataTemplatePassInfo
    {
    }
}
