using System.Linq;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Components.Data
{
    /// <summary>
    /// Information passed to the callback of a DataTemplate.
    /// </summary>
    [DontHide]
    [DontObfuscate]
    public class DataTemplateMeasureInfo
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
        /// The available width.
        /// </summary>
        [ClientName("width")]
        public double Width;

        /// <summary>
        /// The available height.
        /// </summary>
        [ClientName("height")]
        public double Height;

        /// <summary>
        /// The width/height is constant.
        /// </summary>
        [ClientName("isConstant")]
        public bool IsConstant;

        /// <summary>
        /// The element.
        /// </summary>
        [ClientName("data")]
        public object Data;

        /// <summary>
        /// The pass info. 
        /// </summary>
        [ClientName("passInfo")]
        public DataTemplatePassInfo PassInfo;

        /// <summary>
        /// The value of the RenderOffset X of the data template from where the height is measured. 
        /// </summary>
        [ClientName("renderOffsetX")]
        public double RenderOffsetX;

        /// <summary>
        /// The value of the RenderOffset Y of the data template from where the height is measured. 
        /// </summary>
        [ClientName("renderOffsetY")]
        public double RenderOffsetY;
    }
}
