namespace Infragistics.Portable.Components.Data
{
    /// <summary>
    /// A delegate used to implement custom data template pass monitoring.
    /// </summary>
    public delegate void DataTemplatePassHandler(DataTemplatePassInfo info);
}
