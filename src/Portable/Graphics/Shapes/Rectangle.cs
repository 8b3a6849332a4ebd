/*
 * A shape holding X and Y corner radii, which default to zero, and a rect created at zero position
 * and size by the constructor.
 */
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Shapes;
namespace Infragistics.Portable.Graphics.Shapes
{
    internal class Rectangle : Shape
    {
        /// <summary>
        /// Readonly, so the constructor's zero rect is never replaced.
        /// </summary>
        readonly Rect _rect;
        double _radiusX;
        double _radiusY;

        public Rectangle()
        {
            _rect = new Rect(0, 0, 0, 0);
        }

        public double RadiusX
        {
            get { return _radiusX; }
            set { _radiusX = value; }
        }

        public double RadiusY
        {
            get { return _radiusY; }
            set { _radiusY = value; }
        }

        public void Arrange(Rect rect)
        {
        }
    }
}
