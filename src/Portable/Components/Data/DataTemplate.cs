namespace Infragistics.Portable.Components.Data
{
    /// <summary>
    /// A data template defines a custom graph used in data visualization.
    /// </summary>
    public class DataTemplate
    {
        /// <summary>
        /// Gets or sets the function that renders the data template.
        /// </summary>
        public DataTemplateRenderHandler Render { get; set; }

        /// <summary>
        /// Gets or sets the function that measures the data template.
        /// </summary>
        public DataTemplateMeasureHandler Measure { get; set; }

        /// <summary>
        /// Gets or sets the function that will be called before each pass.
        /// </summary>
        public DataTemplatePassHandler PassStarting { get; set; }

        /// <summary>
        /// Gets or sets the function that will be called after each pass.
        /// </summary>
        public DataTemplatePassHandler PassCompleted { get; set; }
    }
}
