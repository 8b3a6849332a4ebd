/*
 * Checks the width cache of TextBlock, which keeps a width per text, font object and size, and
 * answers -1 when none is stored.
 */
using Infragistics.Portable.Components.UI.Controls;
using Xunit;

namespace Infragistics.Tests
{
	public class TextBlockTests
	{
		[Fact]
		public void CachesWidthsPerTextAndFont()
		{
			var font = new object();
			var block = new TextBlock { Text = "a" };
			Assert.Equal( -1, block.GetHistoricalWidth( font, 1 ) );

			block.SetHistoricalWidth( font, 1, 10 );
			Assert.Equal( 10, block.GetHistoricalWidth( font, 1 ) );
			// Fonts are matched by identity, so a new object misses.
			Assert.Equal( -1, block.GetHistoricalWidth( new object(), 1 ) );
			Assert.Equal( -1, block.GetHistoricalWidth( font, 2 ) );

			block.Text = "b";
			Assert.Equal( -1, block.GetHistoricalWidth( font, 1 ) );
			block.SetHistoricalWidth( font, 1, 20 );

			// Widths stored under an earlier text come back when that text is set again.
			block.Text = "a";
			Assert.Equal( 10, block.GetHistoricalWidth( font, 1 ) );
			Assert.Equal( -1, block.GetHistoricalWidth( new object(), 1 ) );
			Assert.Equal( -1, block.GetHistoricalWidth( font, 2 ) );
		}

		[Fact]
		public void SixthStorePushesOutTheOldest()
		{
			var block = new TextBlock();
			for ( int i = 0; i < 6; i++ )
			{
				block.Text = i.ToString();
				block.SetHistoricalWidth( null, 0, i );
			}

			// After six texts only the last five are kept, so the first one answers -1.
			block.Text = "0";
			Assert.Equal( -1, block.GetHistoricalWidth( null, 0 ) );
			for ( int i = 1; i < 6; i++ )
			{
				block.Text = i.ToString();
				Assert.Equal( i, block.GetHistoricalWidth( null, 0 ) );
			}
		}
	}
}
