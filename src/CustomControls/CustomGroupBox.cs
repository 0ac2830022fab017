/*
 * Draws a panel with a rounded outline, a lightened blue fill and a gradient header strip showing
 * a title. All drawing happens in OnPaint, clipped to the rounded path so the header follows its
 * corners.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using FreeZipExtractor.Utilities;

namespace FreeZipExtractor.CustomControls
{
    public class CustomGroupBox : Panel
    {
        private string title = "CustomGroupBox1";

        public string Title
        {
            get => title;
            set
            {
                title = value;
                // Repaints so the new title appears at once.
                Invalidate();
            }
        }

        public CustomGroupBox()
        {
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            // With UserPaint and AllPaintingInWmPaint, OnPaint draws the whole surface itself.
            SetStyle(ControlStyles.UserPaint, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
        }
        protected override void OnPaint(PaintEventArgs e)
        {


            base.OnPaint(e);
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;


            // Subtracting 1 keeps the right and bottom border strokes inside the control.
            var rectBorder = new Rectangle(0, 0, Width - 1, Height - 1);
            using var pathBorder = DrawingHelper.GetRoundedRectangle(rectBorder, 20);


            var rectHeader = new Rectangle(0, 0, Width - 1, 20);
            using var fontTitle = new Font("Microsoft Sans Serif", 12, FontStyle.Bold, GraphicsUnit.Pixel);
            // An angle of 90 runs the gradient top to bottom across the 20-pixel header.
            using var brushHeader = new LinearGradientBrush(rectHeader, Color.SteelBlue, Color.Black, 90);
            using var brushFill = new SolidBrush(Color.FromArgb(100, 255, 255, 255));

          
            // Clipping trims the square header corners to the rounded outline.
            e.Graphics.SetClip(pathBorder);
            e.Graphics.FillPath(Brushes.LightSteelBlue, pathBorder);
            
            // Alpha 100 white over LightSteelBlue lightens the base fill.
            e.Graphics.FillPath(brushFill, pathBorder);
            
            e.Graphics.FillRectangle(brushHeader, rectHeader);
            
            e.Graphics.DrawString(title, fontTitle, Brushes.White, new Point(4, 2));
            
            // Clearing the clip first keeps the outline stroke from being cut along its edge.
            e.Graphics.ResetClip();
          
            e.Graphics.DrawPath(Pens.SteelBlue, pathBorder);
        }
    }
}
