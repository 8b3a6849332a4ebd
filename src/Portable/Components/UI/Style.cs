/*
 * Groups a fill brush, a stroke brush, a stroke thickness and an opacity as plain settable
 * properties; the numbers start at zero, and nothing validates them.
 */
using Infragistics.Portable.Components;
using Infragistics.Portable.Components.UI;
using Infragistics.Portable.Components.Data;
using Infragistics.Portable.Runtime;
using Infragistics.Portable.Graphics.Media;

namespace Infragistics.Portable.Components.UI
{
    /// <summary>
    /// Specifies style defined in the system.
    /// </summary>
    internal class Style
    {
        public Brush Fill{ get; set; }
        public Brush Stroke { get; set; }
        public double StrokeThickness{ get; set; }
        public double Opacity { get; set; }
    }
}
