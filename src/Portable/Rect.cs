namespace Infragistics.Portable
{
	/// <summary>
	/// Describes the position and size of a rectangle.
	/// </summary>
	internal class Rect
	{
		/// <summary>
		/// Initializes a new instance of a <see cref="Rect"/>.
		/// </summary>
		public Rect( double x, double y, double width, double height )
		{
			this.X = x;
			this.Y = y;
			this.Width = width;
			this.Height = height;
		}

		/// <summary>
		/// Gets the x position of the left side.
		/// </summary>
		public double X { get; }

		/// <summary>
		/// Gets the y position of the top side.
		/// </summary>
		public double Y { get; }

		/// <summary>
		/// Gets the width.
		/// </summary>
		public double Width { get; }

		/// <summary>
		/// Gets the height.
		/// </summary>
		public double Height { get; }
	}
}
