/*
 * Checks the conversions between Thickness and WinForms Padding, and the emptiness and equality
 * rules of Size.
 */
using System.Windows.Forms;
using Infragistics.Portable;
using Infragistics.Portable.Graphics.Media;
using Xunit;

namespace Infragistics.Tests
{
	public class ThicknessAndSizeTests
	{
		[Fact]
		public void ThicknessConvertsToPadding()
		{
			// 1.2 becomes 2, -1.5 becomes -1 and NaN becomes 0.
			Padding rounded = new Thickness( 1.2, double.NaN, -1.5, 3 );
			Assert.Equal( new Padding( 2, 0, -1, 3 ), rounded );

			Thickness thickness = new Padding( 1, 2, 3, 4 );
			Assert.Equal( new Padding( 1, 2, 3, 4 ), ( Padding )thickness );
			Assert.Equal( "1,2,3,4", thickness.ToString() );

			Assert.True( thickness.Equals( new Thickness( 1, 2, 3, 4 ) ) );
			Assert.False( thickness.Equals( new Thickness( 1, 2, 3, 5 ) ) );
		}

		[Fact]
		public void SizeEmptinessAndEquality()
		{
			Assert.True( Size.Empty.IsEmpty );
			Assert.True( Size.Empty == Size.Empty );
			Assert.True( new Size( -1, 5 ).IsEmpty );
			// A negative width makes the size empty, but width 0 with a negative height does not.
			Assert.False( new Size( 0, -5 ).IsEmpty );

			var withNaN = new Size( double.NaN, 1 );
			var copy = withNaN;
			// A NaN field makes == false and != true even for the same value, as with double.
			Assert.False( withNaN == copy );
			Assert.True( withNaN != copy );
		}
	}
}
