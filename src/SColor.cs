using System;
using System.Drawing;

namespace CountdownMax
{
	// SColor - a color that XmlSerializer can write, since System.Drawing.Color is written empty.
	[Serializable]
	public class SColor
	{
		/// <summary>
		/// Alpha part of the color, 255 is fully opaque
		/// </summary>
		public byte A;
		/// <summary>
		/// Red part of the color
		/// </summary>
		public byte R;
		/// <summary>
		/// Green part of the color
		/// </summary>
		public byte G;
		/// <summary>
		/// Blue part of the color
		/// </summary>
		public byte B;

		/// <summary>
		/// Create an empty SColor, for the XmlSerializer.
		/// </summary>
		public SColor()
		{
		}

		/// <summary>
		/// Create an SColor holding the given color.
		/// </summary>
		public SColor(Color color)
		{
			A = color.A;
			R = color.R;
			G = color.G;
			B = color.B;
		}

		/// <summary>
		/// Gives back the stored color.
		/// </summary>
		public Color ToColor()
		{
			return Color.FromArgb(A, R, G, B);
		}
	}
}
