using System;
using Infragistics.Portable.Graphics.Media;

namespace Example
{
	/// <summary>
	/// Reads each argument as a colour string and prints the rgba string and the System.Drawing colour.
	/// </summary>
	internal static class Program
	{
		private static void Main( string[] args )
		{
			foreach ( var arg in args )
			{
				var color = new Color();
				color.ColorString = arg;
				Console.WriteLine( "{0} -> {1} -> {2}", arg, color.ColorString, color.ToColor() );
			}
		}
	}
}
