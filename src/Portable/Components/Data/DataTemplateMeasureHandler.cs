using Infragistics.Portable.Components.Data;

namespace Infragistics.Portable.Components.Data
{
    /// <summary>
    /// A delegate used to implement custom data template measuring.
    /// </summary>
    public delegate void DataTemplateMeasureHandler(DataTemplateMeasureInfo info);
}
