using System;
using System.Drawing;

namespace CountdownMax
{
	// SavedCountdown - holds everything a counter saves to its NAME.count.xml file.
	[Serializable]
	public class SavedCountdown
	{
		/// <summary>
		/// The caption, where a typed \n stands for a line break
		/// </summary>
		public string Caption;
		/// <summary>
		/// Whether the caption is shown above the time left
		/// </summary>
		public bool ShowCaption;
		/// <summary>
		/// The date and time counted down to
		/// </summary>
		public DateTime TargetDate;
		/// <summary>
		/// The format of the time left, with %w %d %h %m %s
		/// </summary>
		public string DateFormat;
		/// <summary>
		/// The counter's height in pixels
		/// </summary>
		public int CounterHeight;
		/// <summary>
		/// The name of the counter's font
		/// </summary>
		public string FontName;
		/// <summary>
		/// The size of the counter's font
		/// </summary>
		public float FontSize;
		/// <summary>
		/// The style of the counter's font
		/// </summary>
		public FontStyle FontStyle;
		/// <summary>
		/// The text color
		/// </summary>
		public SColor ForeColor;
		/// <summary>
		/// The background color
		/// </summary>
		public SColor BackColor;
		/// <summary>
		/// The border color
		/// </summary>
		public SColor BorderColor;
		/// <summary>
		/// The border width in pixels
		/// </summary>
		public int BorderSize;
		/// <summary>
		/// The path of the background picture, empty for none
		/// </summary>
		public string BackgroundImagePath;
		/// <summary>
		/// Where the background picture sits in the counter
		/// </summary>
		public ContentAlignment ImageAlignment;
		/// <summary>
		/// Where the text sits in the counter
		/// </summary>
		public ContentAlignment TextAlignment;
		/// <summary>
		/// Whether the counter is shown or hidden
		/// </summary>
		public bool Visible;
		/// <summary>
		/// Whether the counter has a window of its own
		/// </summary>
		public bool SeparateWindow;
		/// <summary>
		/// The location of the counter's own window
		/// </summary>
		public Point SeparateWindowCoordinates;
	}
}
