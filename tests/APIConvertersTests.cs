/*
 * Checks the static converters between the portable geometry, colour and template types and their
 * System.Drawing counterparts, and the helpers that read and write fields in a font string. The
 * font string is a flat list of name;value pairs separated by semicolons. The setters replace a
 * matching value in place or append a new pair, and the getters fall back to defaults. The
 * template test builds a DataTemplate whose four handlers all write into one captured variable, so
 * a call made through the converted template can be traced back to the original delegate.
 */
using System.ComponentModel;
using System.Drawing;
using Infragistics.Graphics;
using Infragistics.Portable;
using Infragistics.Portable.Components.Data;
using Xunit;
using Point = Infragistics.Portable.Point;
using Size = Infragistics.Portable.Size;

namespace Infragistics.Tests
{
	public class APIConvertersTests
	{
		[Fact]
		public void ConvertsWithSystemDrawing()
		{
			// Rect to RectangleF and back keeps every field; 1.5 is exact in float, so the
			// comparisons need no tolerance.
			Assert.Equal( new RectangleF( 1.5f, 2, 3, 4 ), APIConverters.ConvertRect( new Rect( 1.5, 2, 3, 4 ) ) );
			var rect = APIConverters.ConvertRect( new RectangleF( 1.5f, 2, 3, 4 ) );
			Assert.Equal( new[] { 1.5, 2, 3, 4 }, new[] { rect.X, rect.Y, rect.Width, rect.Height } );

			Assert.Equal( new PointF( 1.5f, 2 ), APIConverters.ConvertPoint( new Point( 1.5, 2 ) ) );
			var point = APIConverters.ConvertPoint( new PointF( 1.5f, 2 ) );
			Assert.Equal( new[] { 1.5, 2 }, new[] { point.X, point.Y } );

			// The portable FromArgb takes its arguments in the same order as System.Drawing, alpha
			// first, so the channels line up one to one.
			Assert.Equal( Color.FromArgb( 1, 2, 3, 4 ), APIConverters.ConvertColor( Portable.Graphics.Media.Color.FromArgb( 1, 2, 3, 4 ) ) );
			// Full alpha 255 is written as 1 in the colour string, followed by red, green and
			// blue.
			Assert.Equal( "rgba(2,3,4,1)", APIConverters.ConvertColor( Color.FromArgb( 255, 2, 3, 4 ) ).ColorString );

			Assert.Equal( new SizeF( 1.5f, 2 ), APIConverters.ConvertSize( new Size( 1.5, 2 ) ) );
			Assert.True( APIConverters.ConvertSize( new SizeF( 1.5f, 2 ) ) == new Size( 1.5, 2 ) );

			// A null portable value converts to the Empty value of the System.Drawing type; the
			// casts choose the overload.
			Assert.Equal( RectangleF.Empty, APIConverters.ConvertRect( ( Rect )null ) );
			Assert.Equal( PointF.Empty, APIConverters.ConvertPoint( ( Point )null ) );
			Assert.Equal( Color.Empty, APIConverters.ConvertColor( ( Portable.Graphics.Media.Color )null ) );
		}

		[Fact]
		public void SetsFontSettings()
		{
			// With no existing string the result is just the new pair.
			Assert.Equal( "FontSize;14", APIConverters.SetFontSize( null, 14 ) );
			Assert.Equal( "FontFamily;Arial;FontSize;14", APIConverters.SetFontSize( "FontFamily;Arial", 14 ) );
			// The name is matched regardless of case, and the existing name keeps its spelling and
			// position while only its value changes.
			Assert.Equal( "fontSIZE;14;FontFamily;Arial", APIConverters.SetFontSize( "fontSIZE;10;FontFamily;Arial", 14 ) );
			// Setting the value already present leaves the string as it was, with no duplicate
			// pair.
			Assert.Equal( "FontSize;14", APIConverters.SetFontSize( "FontSize;14", 14 ) );
			// A lone token without a value is kept, and the new pair is appended after it.
			Assert.Equal( "Odd;FontSize;14", APIConverters.SetFontSize( "Odd", 14 ) );

			Assert.Equal( "FontSize;14;FontFamily;Arial", APIConverters.SetFontFamily( "FontSize;14", "Arial" ) );
			Assert.Equal( "fontfamily;Tahoma", APIConverters.SetFontFamily( "fontfamily;Arial", "Tahoma" ) );
			Assert.Equal( "FontFamily;Arial", APIConverters.SetFontFamily( "FontFamily;Arial", "Arial" ) );
			Assert.Equal( "Odd;FontFamily;Arial", APIConverters.SetFontFamily( "Odd", "Arial" ) );

			Assert.Equal( "FontSize;14;FontStyle;Bold", APIConverters.SetFontStyle( "FontSize;14", FontStyle.Bold ) );
			Assert.Equal( "FONTSTYLE;Italic", APIConverters.SetFontStyle( "FONTSTYLE;Bold", FontStyle.Italic ) );
			Assert.Equal( "FontStyle;Bold", APIConverters.SetFontStyle( "FontStyle;Bold", FontStyle.Bold ) );
			Assert.Equal( "Odd;FontStyle;Bold", APIConverters.SetFontStyle( "Odd", FontStyle.Bold ) );
		}

		[Fact]
		public void GetsFontSettingsOrDefaults()
		{
			// The name lookup ignores case, and 12 is returned when the string is null, lacks the
			// pair, has a name with no value, or has a value that does not parse.
			Assert.Equal( 14, APIConverters.GetFontSize( "FontFamily;Arial;fontsize;14" ) );
			Assert.Equal( 12, APIConverters.GetFontSize( null ) );
			Assert.Equal( 12, APIConverters.GetFontSize( "FontFamily;Arial" ) );
			Assert.Equal( 12, APIConverters.GetFontSize( "FontSize" ) );
			Assert.Equal( 12, APIConverters.GetFontSize( "FontSize;abc" ) );

			// Verdana is the family default under the same rules.
			Assert.Equal( "Arial", APIConverters.GetFontFamily( "FontSize;14;FONTFAMILY;Arial" ) );
			Assert.Equal( "Verdana", APIConverters.GetFontFamily( null ) );
			Assert.Equal( "Verdana", APIConverters.GetFontFamily( "FontSize;14" ) );
			Assert.Equal( "Verdana", APIConverters.GetFontFamily( "FontFamily" ) );

			// Flags combined with | survive a write and a read through the font string.
			var style = APIConverters.SetFontStyle( "FontSize;14", FontStyle.Bold | FontStyle.Italic );
			Assert.Equal( FontStyle.Bold | FontStyle.Italic, APIConverters.GetFontStyle( style ) );
			Assert.Equal( FontStyle.Underline, APIConverters.GetFontStyle( "FontStyle;Underline" ) );
			Assert.Equal( FontStyle.Regular, APIConverters.GetFontStyle( "FontSize;14" ) );
			// A style name outside FontStyle throws InvalidEnumArgumentException rather than being
			// ignored.
			Assert.Throws<InvalidEnumArgumentException>( () => APIConverters.GetFontStyle( "FontStyle;Heavy" ) );
		}

		[Fact]
		public void ConvertsRenderTemplatesWithTheirHandlers()
		{
			// Each handler assigns its argument here, so after a call this holds whatever that
			// handler received.
			object seen = null;
			var template = new DataTemplate
			{
				Render = info => seen = info,
				Measure = info => seen = info,
				PassStarting = info => seen = info,
				PassCompleted = info => seen = info
			};

			// Conversion in both directions hands over the same delegate objects, checked by
			// reference.
			CustomRenderTemplate custom = APIConverters.ConvertDataTemplate( template );
			Assert.Same( template.Render, custom.Render );
			Assert.Same( template.Measure, custom.Measure );
			Assert.Same( template.PassStarting, custom.PassStarting );
			Assert.Same( template.PassCompleted, custom.PassCompleted );
			DataTemplate back = APIConverters.ConvertDataTemplate( custom );
			Assert.Same( template.Render, back.Render );
			Assert.Same( template.Measure, back.Measure );
			Assert.Same( template.PassStarting, back.PassStarting );
			Assert.Same( template.PassCompleted, back.PassCompleted );

			var render = new DataTemplateRenderInfo();
			// Invoking through the converted template must reach the original lambda, which seen
			// shows by holding the fresh info object.
			custom.Render( render );
			Assert.Same( render, seen );
			var measure = new DataTemplateMeasureInfo();
			custom.Measure( measure );
			Assert.Same( measure, seen );
			var starting = new DataTemplatePassInfo();
			custom.PassStarting( starting );
			Assert.Same( starting, seen );
			var completed = new DataTemplatePassInfo();
			custom.PassCompleted( completed );
			Assert.Same( completed, seen );
		}
	}
}
