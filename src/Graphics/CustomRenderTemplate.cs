using Infragistics.Portable.Components.Data;
using System.Drawing;

namespace Infragistics.Graphics
{
    /// <summary>
    /// A data template defines a custom graph used in data visualization.
    /// </summary>
	public class CustomRenderTemplate
	{
		/// <summary>
		/// Gets or sets the function that renders a data template. If not set, data visualizations will use the default graph.
		/// </summary>
		public DataTemplateRenderHandler Render { get; set; }

		/// <summary>
		/// Gets or sets the function that measures a data template. If not provided, layout will be undetermined.
		/// </summary>
		public DataTemplateMeasureHandler Measure { get; set; }

		/// <summary>
		/// Gets or sets the function that will be called before each pass. If not provided, it means that the caller is not interested in a pass notification.
		/// </summary>
		public DataTemplatePassHandler PassStarting { get; set; }

		/// <summary>
		/// Gets or sets the function that will be called after each pass. If not provided, it means that the caller is not interested in a pass completion notification.
		/// </summary>
		public DataTemplatePassHandler PassCompleted { get; set; }
    }
}
