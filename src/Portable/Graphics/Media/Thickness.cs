using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// Drop-in replacement for WPF Thickness based on silverlight WPF implementation
	/// </summary>
	[StructLayout( LayoutKind.Sequential )]
	internal class Thickness 
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of a <see cref="Thickness"/>.
		/// </summary>
		/// <param name="uniformLength"></param>
		public Thickness( double uniformLength ) 
		{
			// The chained assignment gives all four edges the same length.
			this.Bottom = this.Left = this.Right = this.Top = uniformLength;
		}

		/// <summary>
		/// Initializes a new instance of a <see cref="Thickness"/>.
		/// </summary>
		/// <param name="left"></param>
		/// <param name="top"></param>
		/// <param name="right"></param>
		/// <param name="bottom"></param>
		public Thickness( double left, double top, double right, double bottom )
		{
			this.Left	= left;
			this.Top	= top;
			this.Right	= right;
			this.Bottom	= bottom;
		}

		#endregion Constructors

		#region Properties

		#region Bottom

		/// <summary>
		/// Gets or sets the length of the bottom edge.
		/// </summary>
		public double Bottom
		{
			get;
			set;
		}

		#endregion Bottom

		#region Left

		/// <summary>
		/// Gets or sets the length of the left edge.
		/// </summary>
		public double Left
		{
			get;
			set;
		}

		#endregion Left

		#region Right

		/// <summary>
		/// Gets or sets the length of the right edge.
		/// </summary>
		public double Right
		{
			get;
			set;
		}

		#endregion Right

		#region Top

		/// <summary>
		/// Gets or sets tthe length of the top edge.
		/// </summary>
		public double Top
		{
			get;
			set;
		}

		#endregion Top

		#region Equals

		/// <summary>
		/// Indicates whether the current object is equal to a designated Thickness
		/// </summary>
		/// <param name="thickness"></param>
		/// <returns></returns>
		public bool Equals( Thickness thickness )
		{
			// Exact double comparison of all four edges; the argument must not be null, since its
			// properties are read directly.
			return this.Bottom	== thickness.Bottom
				&& this.Top		== thickness.Top 
				&& this.Left	== thickness.Left 
				&& this.Right	== thickness.Right;
		}
		#endregion Equals

		#endregion Properties

		#region Methods

		#region ToString
		/// <summary>
		/// Returns a String representation of the thickness value.
		/// </summary>
		/// <returns></returns>
		public override string ToString( )
		{
			// The order is left, top, right, bottom, each formatted by double.ToString, e.g.
			// "1,2,3,4".
			return string.Concat( this.Left.ToString( ), ",", this.Top.ToString( ), ",", this.Right.ToString( ), ",", this.Bottom.ToString( ) );
		}
		#endregion ToString

		#endregion Methods
		/// <summary>
		/// Padding.Empty supplies zero for any NaN edge; other edges are rounded up, so 1.2 becomes
		/// 2 and -1.5 becomes -1. The source must not be null.
		/// </summary>
		public static implicit operator Padding( Thickness value )
		{
			Padding padding  = Padding.Empty;
			if ( !double.IsNaN( value.Left ) ) padding.Left		= ( int )System.Math.Ceiling( value.Left );
			if ( !double.IsNaN( value.Top ) ) padding.Top			= ( int )System.Math.Ceiling( value.Top );
			if ( !double.IsNaN( value.Right ) ) padding.Right		= ( int )System.Math.Ceiling( value.Right );
			if ( !double.IsNaN( value.Bottom ) ) padding.Bottom	= ( int )System.Math.Ceiling( value.Bottom );
			return padding;
		}

		/// <summary>
		/// Integer edges become doubles without loss, so a Padding survives a round trip through
		/// Thickness.
		/// </summary>
		public static implicit operator Thickness( Padding value )
		{
			return new Thickness( value.Left, value.Top, value.Right, value.Bottom );
		}
	}
}
