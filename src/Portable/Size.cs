using System;
using System.Runtime.InteropServices;

namespace Infragistics.Portable
{
	/// <summary>
	/// Silverlight drop-in replacement for WPF Size.
	/// </summary>
	[StructLayout(LayoutKind.Sequential), Serializable]
    internal struct Size
	{
		#region Members
			private double _width;
            private double _height;
		#endregion Members

		#region Constructors
			/// <summary>
			/// Initializes a new instance of a <see cref="Size"/>.
			/// </summary>
			public Size(double width, double height)
			{
				this._width = width;
                this._height = height;
			} 
		#endregion Constructors

		#region Properties
			/// <summary>
			/// Gets or sets the value of the <see cref="Width"/> dimension.
			/// </summary>
			public double Width
			{
                get { return this._width; }
                set { this._width = value; }
			}

			/// <summary>
			/// Gets or sets the value of the <see cref="Height"/> dimension.
			/// </summary>
			public double Height
			{
				get { return this._height; }
				set { this._height = value; }
			}

            /// <summary>
            /// Gets whether the current <see cref="Size"/> is consired empty.
            /// </summary>
            /// <seealso cref="Size.Empty"/>
            public bool IsEmpty
            {
                // Only the width is tested, so any negative width counts as empty, not just the
                // negative infinity from Empty, and the height is ignored.
                get { return this._width < 0; }

            }

            /// <summary>
            /// Inequality operator
            /// </summary>
            public static Boolean operator !=(Size left, Size right)
            {
                return !(left==right);
            }

            /// <summary>
            /// Equality operator
            /// </summary>
            public static Boolean operator ==(Size left, Size right)
            {

                // Plain double comparison: Empty equals Empty because negative infinities compare
                // equal, while a size holding NaN never equals anything, itself included.
                return left._width == right._width &&
                       left._height == right._height ;
            }
		#endregion Properties

        #region StaticProperties
            /// <summary>
            /// Gets a <see cref="Size"/> with an undefined <see cref="Width"/> and <see cref="Height"/>.
            /// </summary>
            public static Size Empty
            {
                get 
                {
                    // Both dimensions are negative infinity, which keeps IsEmpty true since it
                    // reads only the width.
                    return new Size(){_width= double.NegativeInfinity, _height= double.NegativeInfinity};
                }
            }
        #endregion StaticProperties

	}
}
