namespace Infragistics.Portable.Components.Data
{
    /// <summary>
    /// A delegate used to implement custom data template rendering.
    /// </summary>
    public delegate void DataTemplateRenderHandler(DataTemplateRenderInfo info);
}
