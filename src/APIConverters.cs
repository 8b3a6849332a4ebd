/*
 * Converts values between the System.Drawing types and the Portable geometry and color types. It
 * also copies the four render-template handlers between DataTemplate and CustomRenderTemplate.
 * Font settings are read and written in one semicolon-separated string of key;value pairs, such as
 * "FontFamily;Arial;FontSize;10". The getters scan even-index tokens for a key, ignoring case, and
 * fall back to 12, "Verdana" or FontStyle.Regular. The setters replace the value in place or
 * append a new pair.
 */
using System;
using System.ComponentModel;
using System.Linq;
using System.Drawing;
using Infragistics.Portable.Components.Data;
using System.Drawing.Drawing2D;
using Infragistics.Graphics;

namespace Infragistics
{
	internal class APIConverters
	{
		/// <summary>
		/// A null rect becomes RectangleF.Empty; the double coordinates are narrowed to float, so
		/// any precision beyond float is lost.
		/// </summary>
		public static RectangleF ConvertRect( Portable.Rect rect )
		{
			if ( rect != null )
				return new RectangleF( ( float )rect.X, ( float )rect.Y, ( float )rect.Width, ( float )rect.Height );
			return RectangleF.Empty;
		}

		public static Portable.Rect ConvertRect( RectangleF rect )
		{
			return new Portable.Rect( rect.X, rect.Y, rect.Width, rect.Height );
		}

		/// <summary>
		/// A null color becomes Color.Empty instead of throwing; otherwise the four channels are
		/// copied byte for byte.
		/// </summary>
		public static Color ConvertColor( Portable.Graphics.Media.Color color )
		{
			return color == null
					? Color.Empty
					: Color.FromArgb( color.A, color.R, color.G, color.B );
		}

		public static Portable.Graphics.Media.Color ConvertColor( Color color )
		{
			return Portable.Graphics.Media.Color.FromArgb( color.A, color.R, color.G, color.B );
		}
		public static Portable.Point ConvertPoint( PointF position )
		{
			return new Portable.Point( position.X, position.Y );
		}

		public static PointF ConvertPoint( Portable.Point position )
		{
			if ( position != null )
				return new PointF( ( float )position.X, ( float )position.Y );
			return PointF.Empty;
		}

		/// <summary>
		/// The four handler delegates are copied by reference, so both templates call the same
		/// handlers and unset ones stay null; the argument itself must not be null.
		/// </summary>
		public static CustomRenderTemplate ConvertDataTemplate( DataTemplate dataTemplate )
		{
			var renderTemplate = new CustomRenderTemplate();
			renderTemplate.Measure = dataTemplate.Measure;
			renderTemplate.Render = dataTemplate.Render;

			renderTemplate.PassStarting = dataTemplate.PassStarting;
			renderTemplate.PassCompleted = dataTemplate.PassCompleted;

			return renderTemplate;
		}

		public static DataTemplate ConvertDataTemplate( CustomRenderTemplate renderTemplate )
		{
			var dataTemplate = new DataTemplate();

			dataTemplate.Measure = renderTemplate.Measure;
			dataTemplate.Render = renderTemplate.Render;

			dataTemplate.PassStarting = renderTemplate.PassStarting;
			dataTemplate.PassCompleted = renderTemplate.PassCompleted;

			return dataTemplate;
		}

		public static SizeF ConvertSize( Portable.Size size )
		{
			return new SizeF( ( float )size.Width, ( float )size.Height );
		}

		public static Portable.Size ConvertSize( SizeF size )
		{
			return new Portable.Size( size.Width, size.Height );
		}

		/// <summary>
		/// With nothing stored, the result is a single pair, e.g. size 14 gives "FontSize;14". The
		/// number is formatted, and later parsed, with the current culture.
		/// </summary>
		public static string SetFontSize( string prev, double size )
		{
			if ( string.IsNullOrEmpty( prev ) )
			{
				return "FontSize;" + size;
			}
			else
			{
				var tokens = prev.Split( ';' );
				// An odd token count means the string is not clean pairs, so no search is made and
				// a pair is appended, e.g. "Bold" becomes "Bold;FontSize;14".
				if ( tokens.Length % 2 != 0 )
				{
					return prev + ";FontSize;" + size;
				}

				for ( int i = 0, count = tokens.Length; i < count; i += 2 )
				{
					if ( string.Compare( tokens[i], "fontsize", StringComparison.InvariantCultureIgnoreCase ) == 0 )
					{
						if ( ( i + 1 ) > count )
							return prev;

						double prevSize;
						// Only a parseable, different stored value is replaced:
						// "FontFamily;Arial;FontSize;10" with 14 rejoins as
						// "FontFamily;Arial;FontSize;14".
						if ( double.TryParse( tokens[i + 1], out prevSize ))
						{
							if ( prevSize != size )
							{
								tokens[i + 1] = size.ToString();
								return string.Join( ";", tokens );
							}
						}

						return prev;
					}
				}

				return prev + ";FontSize;" + size;
			}
			
		}

		public static string SetFontFamily( string prev, string family )
		{
			if ( string.IsNullOrEmpty( prev ) )
			{
				return "FontFamily;" + family;
			}
			else
			{
				var tokens = prev.Split( ';' );
				if ( ( tokens.Length % 2 != 0 ) )
				{
					return prev + ";FontFamily;" + family;
				}

				for ( int i = 0, count = tokens.Length; i < count; i += 2 )
				{
					if (string.Compare(tokens[i], "fontfamily", StringComparison.InvariantCultureIgnoreCase) == 0 )
					{
						// Values compare ordinally, so "arial" replaces "Arial", while the key
						// match ignores case.
						if ( tokens[i + 1] != family )
						{
							tokens[i + 1] = family;
							return string.Join( ";", tokens );
						}
						return prev;
					}
				}

				return prev + ";FontFamily;" + family;
			}
		}

		/// <summary>
		/// This scan does not require an even token count; a key in the last token, a missing key
		/// or an unparseable value all yield 12.
		/// </summary>
		public static double GetFontSize( string prev )
		{
			double fontSize = 12;
			if ( string.IsNullOrEmpty( prev ) )
			{
				return fontSize;
			}
			else
			{
				var tokens = prev.Split( ';' );

				for ( int i = 0, count = tokens.Length; i < count; i += 2 )
				{
					if ( string.Compare( tokens[i], "fontsize", StringComparison.InvariantCultureIgnoreCase ) == 0 )
					{
						if ( ( i + 1 ) >= count )
							return fontSize;
						double parsedSize;
						if ( Double.TryParse( tokens[i + 1], out parsedSize ) )
							return parsedSize;

						return fontSize;
					}
				}

				return fontSize;
			}
		}

		public static string GetFontFamily( string prev )
		{
			if ( string.IsNullOrEmpty( prev ) )
			{
				return "Verdana";
			}
			else
			{
				var tokens = prev.Split( ';' );

				for ( int i = 0, count = tokens.Length; i < count; i += 2 )
				{
					if ( string.Compare( tokens[i], "fontfamily", StringComparison.InvariantCultureIgnoreCase ) == 0 )
					{
						if ( ( i + 1 ) >= count )
							return "Verdana";

						return tokens[ i + 1 ];
					}
				}
				return "Verdana";
			}
		}


		/// <summary>
		/// The FontStyle value may be one enum name or a comma-separated list whose members are
		/// ORed together, starting from Regular.
		/// </summary>
		public static FontStyle GetFontStyle( string input )
		{
			if ( string.IsNullOrEmpty( input ) )
				return FontStyle.Regular;

			var tokens = input.Split( ';' );

			for ( int i = 0, count = tokens.Length; i < count; i += 2 )
			{
				if ( string.Compare( tokens[i], "fontstyle", StringComparison.InvariantCultureIgnoreCase ) == 0 )
				{
					if ( ( i + 1 ) >= count )
						return FontStyle.Regular;

					var styles = tokens;
					int start = i + 1;
					int end = i + 2;

					// A list such as "Bold,Italic" is split, and the loop then runs over all its
					// parts, giving Bold | Italic; otherwise only the token at i + 1 is read.
					if ( tokens[i + 1].Contains( "," ) )
                    {
                        styles = tokens[i + 1].Split(new[] { ',' });
                        start = 0;
                        end = styles.Length;
                    }
					
					var result = FontStyle.Regular;
					for ( int index = start; index < end; index++ )
					{
						FontStyle parsed;
						// Any part Enum.TryParse rejects makes the whole read throw, quoting the
						// full input, instead of falling back to Regular.
						if ( !Enum.TryParse( styles[index], out parsed ) )
							throw new InvalidEnumArgumentException( string.Format( "Unable to parse the System.Drawing.FontStyle with the given input = {0}", input ) );
						result |= parsed;
					}

					return result;
				}
			}

			return FontStyle.Regular;
		}

		/// <summary>
		/// Writes value.ToString(), which for combined flags is a list like "Bold, Italic" that
		/// GetFontStyle splits on the comma; the pairing and append rules match SetFontSize.
		/// </summary>
		public static string SetFontStyle( string prev, FontStyle value )
		{
			var str = value.ToString();
			if ( string.IsNullOrEmpty( prev ) )
			{
				return "FontStyle;" + str;
			}
			else
			{
				var tokens = prev.Split( ';' );
				if ( ( tokens.Length % 2 != 0 ) )
				{
					return prev + ";FontStyle;" + str;
				}

				for ( int i = 0, count = tokens.Length; i < count; i += 2 )
				{
					if ( string.Compare( tokens[i], "fontstyle", StringComparison.InvariantCultureIgnoreCase ) == 0 )
					{
						if ( tokens[i + 1] != str )
						{
							tokens[i + 1] = str;
							return string.Join( ";", tokens );
						}
						else
						{
							return prev;
						}
					}
				}

				return prev + ";FontStyle;" + str;
			}
		}
	}
}
