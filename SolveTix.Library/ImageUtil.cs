using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace SolveTix.Library
{
    /// <summary>
    /// Image helpers.
    /// </summary>
    public static class ImageUtil
    {
        public enum AnchorPosition
        {
            Top,
            Center,
            Bottom
        }

        /// <summary>
        /// Scales the image to cover width x height and crops the overflow. On the vertical
        /// overflow the anchored edge is kept; a horizontal overflow is cut evenly on both sides.
        /// </summary>
        public static Image CropImage(Image image, int width, int height, AnchorPosition anchor)
        {
            float scale = Math.Max((float)width / image.Width, (float)height / image.Height);
            int scaledWidth = (int)Math.Ceiling(image.Width * scale);
            int scaledHeight = (int)Math.Ceiling(image.Height * scale);
            int x = (width - scaledWidth) / 2;
            int y;
            switch (anchor)
            {
                case AnchorPosition.Top:
                    y = 0;
                    break;
                case AnchorPosition.Bottom:
                    y = height - scaledHeight;
                    break;
                default:
                    y = (height - scaledHeight) / 2;
                    break;
            }

            Bitmap result = new Bitmap(width, height);
            using (Graphics g = Graphics.FromImage(result))
            {
                g.InterpolationMode = InterpolationMode.HighQualityBicubic;
                g.DrawImage(image, new Rectangle(x, y, scaledWidth, scaledHeight));
            }
            return result;
        }
    }
}
