namespace Infragistics.Portable
{
	/// <summary>
	/// Describes an x and y position.
	/// </summary>
	internal class Point
	{
		/// <summary>
		/// Initializes a new instance of a <see cref="Point"/>.
		/// </summary>
		public Point( double x, double y )
		{
			this.X = x;
			this.Y = y;
		}

		/// <summary>
		/// Gets the x position.
		/// </summary>
		public double X { get; }

		/// <summary>
		/// Gets the y position.
		/// </summary>
		public double Y { get; }
	}
}
