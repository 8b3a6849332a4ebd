using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Drawing;
using Infragistics.Portable.Runtime;

namespace Infragistics.Portable.Graphics.Media
{
	/// <summary>
	/// Drop-in replacement for System.Windows.Media.Color based on the SilverLight sources
	/// </summary>
	public class Color
	{
		[DontObfuscate]
		private string _colorString = "";
		/// <summary>
		/// Starts dirty, so the first ColorString read builds "rgba(0,0,0,0)" from the zero
		/// channels instead of returning the empty string.
		/// </summary>
		private bool _stringDirty = true;
		[DontObfuscate]
		private byte _a, _r, _g, _b;
		/// <summary>
		/// Gets the A component of the value that is represented by this color from 0 - 255, inclusive.
		/// This is defined by the red-green-blue (RGB) color model plus alpha.
		/// </summary>
		public byte A
		{
			get { return _a; }
			// Each channel setter marks the cached string stale; ColorString rebuilds it on the
			// next read.
			set
			{
				_a = value;
				_stringDirty = true;
			}
		}
		
		/// <summary>
		/// Gets the R component of the value that is represented by this color from 0 - 255, inclusive.
		/// This is defined by the red-green-blue (RGB) color model plus alpha.
		/// </summary>
		public byte R
		{
			get { return _r; }
			set
			{
				_r = value;
				_stringDirty = true;
			}
		}

		/// <summary>
		/// Gets the G component of the value that is represented by this color from 0 - 255, inclusive.
		/// This is defined by the red-green-blue (RGB) color model plus alpha.
		/// </summary>
		public byte G
		{
			get { return _g; }
			set
			{
				_g = value;
				_stringDirty = true;
			}
		}

		/// <summary>
		/// Gets the B component of the value that is represented by this color from 0 - 255, inclusive.
		/// This is defined by the red-green-blue (RGB) color model plus alpha.
		/// </summary>
		public byte B
		{
			get { return _b; }
			set
			{
				_b = value;
				_stringDirty = true;
			}
		}

		/// <summary>
		/// Gets or sets the color as a string. Reading returns an rgba() string;
		/// setting accepts a color name, a hex value or an rgb()/rgba() string.
		/// </summary>
		public string ColorString
		{
			get
			{
				// The flag is cleared before rebuilding; any later channel change sets it again.
				if ( _stringDirty )
				{
					_stringDirty = false;
					UpdateColorString();
				}
				return _colorString;
			}
			set
			{
				// The raw input is kept only until UpdateColors assigns the channels, which marks
				// the string dirty, so setting "red" reads back as "rgba(255,0,0,1)". The value
				// must not be null.
				_colorString = value;
				UpdateColors();
			}
		}

		private void UpdateColorString()
		{
			// Channels are written as integers; alpha is A divided by 255 with a point in any
			// culture, e.g. A = 51 gives 0.2 and A = 255 gives 1.
			_colorString = "rgba(" + _r + "," + _g + "," + _b + "," + ((double)_a / 255).ToString( CultureInfo.InvariantCulture )+ ")";
		}
		/// <summary>
		/// Determines whether the specified Object are equal
		/// </summary>
		/// <param name="obj"></param>
		/// <returns></returns>
		public override bool Equals( object obj )
		{
			// Compares the four channels only, never the string, so "red" and "#ff0000" are equal.
			// A non-Color argument makes the cast throw.
			if ( obj == null ) return false;
			var asColor = ( Color )obj;
			return ( ( A == asColor.A ) && ( R == asColor.R ) && ( G == asColor.G ) && ( B == asColor.B ) );
		}

		/// <summary>
		/// Returns a string representation of this Color structure.
		/// </summary>
		public override string ToString()
		{
			return ColorString;
		}

		/// <summary>
		/// The invariant culture keeps "0.5" readable whatever the current culture is; malformed
		/// text throws FormatException.
		/// </summary>
		private int ParseInvariantInt( string str )
		{
			return int.Parse( str, System.Globalization.CultureInfo.InvariantCulture );
		}

		private double ParseInvariantDouble( string str )
		{
			return double.Parse( str, System.Globalization.CultureInfo.InvariantCulture );
		}

		/// <summary>
		/// Keys are lowercase without spaces to match the lookup below; values are six hex digits
		/// without '#' so they fall through to the hex branch.
		/// </summary>
		private static Dictionary<string, string> _wellKnownColors = new Dictionary<string, string>
		{
			{ "aliceblue", "f0f8ff" },

			{ "antiquewhite", "faebd7" },

			{ "aqua", "00ffff" },

			{ "aquamarine", "7fffd4" },

			{ "azure", "f0ffff" },

			{ "beige", "f5f5dc" },

			{ "bisque", "ffe4c4" },

			{ "black", "000000" },

			{ "blanchedalmond", "ffebcd" },

			{ "blue", "0000ff" },

			{ "blueviolet", "8a2be2" },

			{ "brown", "a52a2a" },

			{ "burlywood", "deb887" },

			{ "cadetblue", "5f9ea0" },

			{ "chartreuse", "7fff00" },

			{ "chocolate", "d2691e" },

			{ "coral", "ff7f50" },

			{ "cornflowerblue", "6495ed" },

			{ "cornsilk", "fff8dc" },

			{ "crimson", "dc143c" },

			{ "cyan", "00ffff" },

			{ "darkblue", "00008b" },

			{ "darkcyan", "008b8b" },

			{ "darkgoldenrod", "b8860b" },

			{ "darkgray", "a9a9a9" },

			{ "darkgreen", "006400" },

			{ "darkkhaki", "bdb76b" },

			{ "darkmagenta", "8b008b" },

			{ "darkolivegreen", "556b2f" },

			{ "darkorange", "ff8c00" },

			{ "darkorchid", "9932cc" },

			{ "darkred", "8b0000" },

			{ "darksalmon", "e9967a" },

			{ "darkseagreen", "8fbc8f" },

			{ "darkslateblue", "483d8b" },

			{ "darkslategray", "2f4f4f" },

			{ "darkturquoise", "00ced1" },

			{ "darkviolet", "9400d3" },

			{ "deeppink", "ff1493" },

			{ "deepskyblue", "00bfff" },

			{ "dimgray", "696969" },

			{ "dodgerblue", "1e90ff" },

			{ "feldspar", "d19275" },

			{ "firebrick", "b22222" },

			{ "floralwhite", "fffaf0" },

			{ "forestgreen", "228b22" },

			{ "fuchsia", "ff00ff" },

			{ "gainsboro", "dcdcdc" },

			{ "ghostwhite", "f8f8ff" },

			{ "gold", "ffd700" },

			{ "goldenrod", "daa520" },

			{ "gray", "808080" },

			{ "green", "008000" },

			{ "greenyellow", "adff2f" },

			{ "honeydew", "f0fff0" },

			{ "hotpink", "ff69b4" },

			{ "indianred", "cd5c5c" },

			{ "indigo", "4b0082" },

			{ "ivory", "fffff0" },

			{ "khaki", "f0e68c" },

			{ "lavender", "e6e6fa" },

			{ "lavenderblush", "fff0f5" },

			{ "lawngreen", "7cfc00" },

			{ "lemonchiffon", "fffacd" },

			{ "lightblue", "add8e6" },

			{ "lightcoral", "f08080" },

			{ "lightcyan", "e0ffff" },

			{ "lightgoldenrodyellow", "fafad2" },

			{ "lightgrey", "d3d3d3" },

			{ "lightgreen", "90ee90" },

			{ "lightpink", "ffb6c1" },

			{ "lightsalmon", "ffa07a" },

			{ "lightseagreen", "20b2aa" },

			{ "lightskyblue", "87cefa" },

			{ "lightslateblue", "8470ff" },

			{ "lightslategray", "778899" },

			{ "lightsteelblue", "b0c4de" },

			{ "lightyellow", "ffffe0" },

			{ "lime", "00ff00" },

			{ "limegreen", "32cd32" },

			{ "linen", "faf0e6" },

			{ "magenta", "ff00ff" },

			{ "maroon", "800000" },
			
			{ "mediumaquamarine", "66cdaa" },

			{ "mediumblue", "0000cd" },

			{ "mediumorchid", "ba55d3" },

			{ "mediumpurple", "9370d8" },

			{ "mediumseagreen", "3cb371" },

			{ "mediumslateblue", "7b68ee" },

			{ "mediumspringgreen", "00fa9a" },

			{ "mediumturquoise", "48d1cc" },

			{ "mediumvioletred", "c71585" },

			{ "midnightblue", "191970" },

			{ "mintcream", "f5fffa" },

			{ "mistyrose", "ffe4e1" },

			{ "moccasin", "ffe4b5" },

			{ "navajowhite", "ffdead" },

			{ "navy", "000080" },

			{ "oldlace", "fdf5e6" },

			{ "olive", "808000" },

			{ "olivedrab", "6b8e23" },

			{ "orange", "ffa500" },

			{ "orangered", "ff4500" },

			{ "orchid", "da70d6" },

			{ "palegoldenrod", "eee8aa" },

			{ "palegreen", "98fb98" },

			{ "paleturquoise", "afeeee" },

			{ "palevioletred", "d87093" },

			{ "papayawhip", "ffefd5" },

			{ "peachpuff", "ffdab9" },

			{ "peru", "cd853f" },

			{ "pink", "ffc0cb" },

			{ "plum", "dda0dd" },

			{ "powderblue", "b0e0e6" },

			{ "purple", "800080" },

			{ "red", "ff0000" },

			{ "rosybrown", "bc8f8f" },

			{ "royalblue", "4169e1" },

			{ "saddlebrown", "8b4513" },

			{ "salmon", "fa8072" },

			{ "sandybrown", "f4a460" },

			{ "seagreen", "2e8b57" },

			{ "seashell", "fff5ee" },

			{ "sienna", "a0522d" },

			{ "silver", "c0c0c0" },

			{ "skyblue", "87ceeb" },

			{ "slateblue", "6a5acd" },

			{ "slategray", "708090" },

			{ "snow", "fffafa" },

			{ "springgreen", "00ff7f" },

			{ "steelblue", "4682b4" },

			{ "tan", "d2b48c" },

			{ "teal", "008080" },

			{ "thistle", "d8bfd8" },

			{ "tomato", "ff6347" },

			{ "turquoise", "40e0d0" },

			{ "violet", "ee82ee" },

			{ "violetred", "d02090" },

			{ "wheat", "f5deb3" },

			{ "white", "ffffff" },

			{ "whitesmoke", "f5f5f5" },

			{ "yellow", "ffff00" },

			{ "yellowgreen", "9acd32" }
		};

		private Color StringToColor( string str )
		{
			// Alpha defaults to 255, so names, hex and rgb() strings give opaque colors; an
			// unrecognised string gives opaque black.
			var color = new Color { A = 255 };

			// Only the transparent check and the name lookup use this lowered, space-free copy;
			// the prefix checks below test str as given, case-sensitively.
			var strippedString = str.Replace( " ", "" ).ToLower();
			if ( strippedString == "transparent" )
			{
				return new Color { A = 0, R = 0, G = 0, B = 0 };
			}

			if ( _wellKnownColors.ContainsKey( strippedString ) )
				str = _wellKnownColors[strippedString];

			// Must be tested before "rgb", which also matches every "rgba" prefix.
			if ( str.StartsWith( "rgba" ) )
			{
				str = str.Replace( "rgba", "" ).Replace( " ", "" ).Replace( "(", "" ).Replace( ")", "" );
				var parts = str.Split( new[] { ',' } );

				color.R = ( byte )ParseInvariantInt( parts[ 0 ] );
				color.G = ( byte )ParseInvariantInt( parts[ 1 ] );
				color.B = ( byte )ParseInvariantInt( parts[ 2 ] );
				// The fourth part is a fraction from 0 to 1; multiplying by 255 and casting
				// truncates, so 0.5 gives 127.
				color.A = ( byte )( ParseInvariantDouble( parts[3] ) * 255 );
			}
			else if ( str.StartsWith( "rgb" ) )
			{
				str = str.Replace( "rgb", "" ).Replace( " ", "" ).Replace( "(", "" ).Replace( ")", "" );
				var parts = str.Split( new[] { ',' } );

				color.R = ( byte )ParseInvariantInt( parts[ 0 ] );
				color.G = ( byte )ParseInvariantInt( parts[ 1 ] );
				color.B = ( byte )ParseInvariantInt( parts[ 2 ] );
			}
			else
			{
				// clean it up if it's #rrggbb
				str = str.Replace( "#", "" ).Replace( " ", "" );

				// Only six or three digits are read; any other length leaves the default opaque
				// black. Non-hex digits make Convert.ToInt32 throw.
				if ( str.Length == 6 )
				{
					color.R = ( byte )Convert.ToInt32( str.Substring( 0, 2 ), 16 );
					color.G = ( byte )Convert.ToInt32( str.Substring( 2, 2 ), 16 );
					color.B = ( byte )Convert.ToInt32( str.Substring( 4, 2 ), 16 );
				}
				else if ( str.Length == 3 )
				{
					// Shorthand doubles each digit, so "f80" gives ff, 88 and 00.
					color.R = ( byte )Convert.ToInt32( str.Substring( 0, 1 ) + str.Substring( 0, 1 ), 16 );
					color.G = ( byte )Convert.ToInt32( str.Substring( 1, 1 ) + str.Substring( 1, 1 ), 16 );
					color.B = ( byte )Convert.ToInt32( str.Substring( 2, 1 ) + str.Substring( 2, 1 ), 16 );
				}
			}

			return color;
		}

		private void UpdateColors()
		{
			// Assigning through the properties, not the fields, marks the string dirty so
			// ColorString is rebuilt in rgba form.
			var color = StringToColor( _colorString );
			A = color.A;
			B = color.B;
			G = color.G;
			R = color.R;
		}
		/// <summary>
		/// Creates a Color structure from the specified A, R, G, B values
		/// </summary>
		/// <param name="a"></param>
		/// <param name="r"></param>
		/// <param name="g"></param>
		/// <param name="b"></param>
		/// <returns></returns>
		public static Color FromArgb( byte a, byte r, byte g, byte b )
		{
			var color = new Color();
			color.A = a;
			color.B = b;
			color.G = g;
			color.R = r;
			color._stringDirty = true;
			return color;
		}
		/// <summary>
		/// Converts the current instance to a Color
		/// </summary>
		/// <returns></returns>
		public System.Drawing.Color ToColor()
		{
			return System.Drawing.Color.FromArgb(A, R, G, B);
		}
		/// <summary>
		/// Converts a color the the internal type used by the widgets
		/// </summary>
		/// <param name="color"></param>
		public static implicit operator Color( System.Drawing.Color color )
		{
			// Only the channels are copied; Color.Empty and known-color names become ordinary ARGB
			// values.
			var temp = new Color();
			temp.A = color.A;
			temp.R = color.R;
			temp.G = color.G;
			temp.B = color.B;

			return temp;
		}


	}
}
