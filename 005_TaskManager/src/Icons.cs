/*
 * Prerenders 101 icons showing the numbers 0 to 100 in red on white, so a CPU percentage can be
 * shown by indexing CpuIcons. The same bitmap, font and brushes are reused for every icon and
 * disposed after all icons are made.
 */
using System.Drawing;

namespace TaskManager
{
	class Icons
	{
		public static Icon[] CpuIcons = new Icon[101];

		public static void GenerateIcons()
		{
			Bitmap bmp = new Bitmap(32, 32);
			Font iconFont = new Font("Calibri", 20.0f, FontStyle.Bold);
			SolidBrush iconBrush = new SolidBrush(Color.Red);
			SolidBrush iconBrushBackground = new SolidBrush(Color.White);

			for (var i = 0; i <= 100; i++)
			{
				// PadLeft(2) right-aligns single digits, so "5" becomes " 5".
				CpuIcons[i] = GetIcon(i.ToString().PadLeft(2), bmp, iconFont, iconBrush, iconBrushBackground);
			}

			if (bmp != null) bmp.Dispose();
			if (iconBrush != null) iconBrush.Dispose();
			if (iconBrushBackground != null) iconBrushBackground.Dispose();
			if (iconFont != null) iconFont.Dispose();
		}

		public static Icon GetIcon(string text, Bitmap bmp, Font iconFont,
			SolidBrush iconBrush, SolidBrush iconBrushBackground)
		{
			Graphics g = Graphics.FromImage(bmp);
			g.TextRenderingHint = System.Drawing.Text.TextRenderingHint.SingleBitPerPixel;
			g.FillRectangle(iconBrushBackground, new Rectangle(Point.Empty, bmp.Size));
			g.DrawString(text, iconFont, iconBrush, -1.0f, 0.0f);

			// The icon is built from the bitmap's current pixels, so the shared bitmap can be
			// redrawn for the next number.
			Icon icon = Icon.FromHandle(bmp.GetHicon());
			g.Dispose();

			return icon;
		}
	}
}
