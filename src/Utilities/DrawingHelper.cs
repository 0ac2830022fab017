/*
 * Builds a closed rounded-rectangle path from four 90-degree corner arcs, joined by straight
 * edges.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace FreeZipExtractor.Utilities
{
    public static class DrawingHelper
    {
        /// <summary>
        /// arcSize is the corner ellipse's diameter, so 20 gives radius-10 corners; the caller must
        /// dispose the returned path.
        /// </summary>
        public static GraphicsPath GetRoundedRectangle(Rectangle rect, int arcSize)
        {
            var path = new GraphicsPath();
            path.AddArc(rect.X, rect.Y, arcSize, arcSize, 180, 90);
            path.AddArc(rect.Right - arcSize, rect.Y, arcSize, arcSize, 270, 90);
            path.AddArc(rect.Right - arcSize, rect.Bottom - arcSize, arcSize, arcSize, 0, 90);
            path.AddArc(rect.X, rect.Bottom - arcSize, arcSize, arcSize, 90, 90);
            path.CloseFigure();
            return path;
        }
    }
}
