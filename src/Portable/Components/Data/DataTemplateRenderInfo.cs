using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Components.Data
{
    /// <summary>
    /// Information passed to the callback of a DataTemplate.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class DataTemplateRenderInfo
    {
        /// <summary>
        /// The render context.
        /// </summary>
        [Weak]
        [ClientName("renderContext")]
        public object RenderContext;

        /// <summary>
        /// The element that is being worked on.
        /// </summary>
        [Weak]
        [ClientName("context")]
        public object Context;

        /// <summary>
        /// The x position.
        /// </summary>
        [ClientName("xPosition")]
        public double XPosition;

        /// <summary>
        /// The y position.
        /// </summary>
        [ClientName("yPosition")]
        public double YPosition;

        /// <summary>
        /// The available width.
        /// </summary>
        [ClientName("availableWidth")]
        public double AvailableWidth;

        /// <summary>
        /// The available height.
        /// </summary>
        [ClientName("availableHeight")]
        public double AvailableHeight;

        /// <summary>
        /// The element.
        /// </summary>
        [ClientName("data")]
        public object Data;

        /// <summary>
        /// Whether the render is a hit test render.
        /// </summary>
        [ClientName("isHitTestRender")]
        public bool IsHitTestRender;

        /// <summary>
        /// The pass info. 
        /// </summary>
        [ClientName("passInfo")]
        public DataTemplatePassInfo PassInfo;

        /// <summary>
        /// The render offset on the X axis.
        /// </summary>
        [ClientName("renderOffsetX")]
        public double RenderOffsetX;

        /// <summary>
        /// The render offset on the Y axis.
        /// </summary>
        [ClientName("renderOffsetY")]
        public double RenderOffsetY;
    }
}
