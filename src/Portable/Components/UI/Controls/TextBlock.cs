using System;


using Infragistics.Portable.Graphics.Media;


namespace Infragistics.Portable.Components.UI.Controls
{
	/// <summary>
	/// A basic text element.
	/// </summary>
	/// <remarks>
	/// <para class="body">
	/// This is a very simple control which only provides Text and Fill support.
	/// </para>
	/// </remarks>
	internal class TextBlock : FrameworkElement
	{
		private bool _textDirty = true;
		private const int WidthHistoryLength = 5;
		private int _historyPosition = -1;
		private string _text;

		private double[] _widthHistory;
		private string[] _textHistory;
		private object[] _fontContextHistory;
		private int[] _fontVersionHistory;

		/// <summary>
		/// Gets or sets the text shown.
		/// </summary>
		public string Text
		{
			get
			{
				return _text;
			}
			set
			{
				if (_text != value)
				{
					// Only a real change marks the text dirty, so setting the same text keeps the
					// fast path.
					_textDirty = true;
					_text = value;
				}
			}
		}

		/// <summary>
		/// Gets or sets the brush used to fill the text.
		/// </summary>
		public Brush Fill { get; set; }

		/// <summary>
		/// Returns the stored width matching the text, font context and font version, or -1.
		/// </summary>
		/// <param name="fontContext"></param>
		/// <param name="fontVersion"></param>
		/// <returns></returns>
		public double GetHistoricalWidth(object fontContext, int fontVersion)
		{
			// -1 means nothing has been stored yet and the history arrays are still null.
			if (_historyPosition == -1)
				return -1;

			//if we do not need to walk check now
			if (!_textDirty &&
				fontVersion == this._fontVersionHistory[_historyPosition] &&
				fontContext == this._fontContextHistory[_historyPosition])
			{
				// The text and font are unchanged since the last store, so the newest slot holds its width.
				return _widthHistory[_historyPosition];
			}

			for (int i = 0; i < TextBlock.WidthHistoryLength; i++)
			{
				// Walk back from newest to oldest, wrapping past slot 0; e.g. position 1 and i = 3
				// give -2, read as slot 3.
				int index = _historyPosition - i;

				if (index < 0)
				{
					index = TextBlock.WidthHistoryLength + index;
				}

				// if all things match - return the value
				if (
					fontVersion == this._fontVersionHistory[index] &&
					fontContext == this._fontContextHistory[index] &&
					this._text == this._textHistory[index])
				{
					return _widthHistory[index];
				}
			}

			return -1;
		}

		/// <summary>
		/// Stores the width for the current text
		/// </summary>
		/// <param name="fontContext"></param>
		/// <param name="fontVersion"></param>
		/// <param name="width"></param>
		public void SetHistoricalWidth(object fontContext, int fontVersion, double width)
		{

			// if we do not have queues create them and initialize them
			if (_historyPosition == -1)
			{
				_textHistory = new string[TextBlock.WidthHistoryLength];
				_fontContextHistory = new object[TextBlock.WidthHistoryLength];
				_fontVersionHistory = new Int32[TextBlock.WidthHistoryLength];
				_widthHistory = new double[TextBlock.WidthHistoryLength];
			}

			// Ring buffer of five slots: the first store moves -1 to 0, and the sixth overwrites
			// the oldest.
			_historyPosition++;

			if (_historyPosition > TextBlock.WidthHistoryLength - 1)
			{
				_historyPosition = 0;
			}

			this._textHistory[_historyPosition] = this._text;
			this._fontContextHistory[_historyPosition] = fontContext;
			this._fontVersionHistory[_historyPosition] = fontVersion;
			this._widthHistory[_historyPosition] = width;

			// Lets the next lookup take the fast path.
			this._textDirty = false;
		}
	}
}
