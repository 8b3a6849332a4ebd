/*
 * Checks how the portable Color parses colour strings and writes them back in rgba form, and how
 * its channels pass to and from System.Drawing.Color.
 */
using System;
using Xunit;
using Color = Infragistics.Portable.Graphics.Media.Color;

namespace Infragistics.Tests
{
	public class ColorTests
	{
		[Theory]
		[InlineData( "Dark Orange", "rgba(255,140,0,1)" )]
		[InlineData( "#ff0000", "rgba(255,0,0,1)" )]
		[InlineData( "#f80", "rgba(255,136,0,1)" )]
		[InlineData( "rgb(1, 2, 3)", "rgba(1,2,3,1)" )]
		[InlineData( "rgba(10,20,30,0.2)", "rgba(10,20,30,0.2)" )]
		[InlineData( "transparent", "rgba(0,0,0,0)" )]
		[InlineData( "#ffff", "rgba(0,0,0,1)" )]
		public void ColorStringReadsBackAsRgba( string input, string expected )
		{
			Assert.Equal( expected, new Color { ColorString = input }.ColorString );
		}

		[Fact]
		public void AlphaIsWrittenWithAPointInAnyCulture()
		{
			var culture = System.Globalization.CultureInfo.CurrentCulture;
			// German formatting uses a comma as the decimal separator, yet alpha 0.2 must still
			// come out with a point; finally restores the culture so later tests are unaffected.
			System.Globalization.CultureInfo.CurrentCulture = new System.Globalization.CultureInfo( "de-DE" );
			try
			{
				Assert.Equal( "rgba(10,20,30,0.2)", new Color { ColorString = "rgba(10,20,30,0.2)" }.ColorString );
			}
			finally
			{
				System.Globalization.CultureInfo.CurrentCulture = culture;
			}
		}

		[Fact]
		public void NonHexDigitThrows()
		{
			// Parsing happens in the ColorString setter, so the exception comes from the
			// assignment itself.
			Assert.Throws<FormatException>( () => new Color { ColorString = "#gg0000" } );
		}

		[Fact]
		public void ChannelsSurviveConversionsAndDecideEquality()
		{
			Assert.Equal( System.Drawing.Color.FromArgb( 1, 2, 3, 4 ), Color.FromArgb( 1, 2, 3, 4 ).ToColor() );

			Color fromDrawing = System.Drawing.Color.FromArgb( 5, 6, 7, 8 );
			Assert.Equal( new byte[] { 5, 6, 7, 8 }, new[] { fromDrawing.A, fromDrawing.R, fromDrawing.G, fromDrawing.B } );

			// Equality compares channels, so a named colour equals the same value built from
			// numbers.
			Assert.True( new Color { ColorString = "red" }.Equals( Color.FromArgb( 255, 255, 0, 0 ) ) );
			Assert.False( Color.FromArgb( 255, 255, 0, 0 ).Equals( Color.FromArgb( 255, 255, 0, 1 ) ) );
		}
	}
}
