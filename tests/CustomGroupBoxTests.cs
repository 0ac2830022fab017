/*
 * Renders a CustomGroupBox into a 200 by 100 bitmap and samples pixels to check its outline,
 * header, body and title.
 */
using System.Drawing;
using System.Linq;
using FreeZipExtractor.CustomControls;
using Xunit;

namespace FreeZipExtractor.Tests
{
    public class CustomGroupBoxTests
    {
        private static Bitmap Draw(CustomGroupBox box)
        {
            var bitmap = new Bitmap(200, 100);
            box.Size = bitmap.Size;
            box.DrawToBitmap(bitmap, new Rectangle(Point.Empty, bitmap.Size));
            return bitmap;
        }

        /// <summary>
        /// Row 10 lies in the header; a near-white pixel there is taken as title text.
        /// </summary>
        private static bool HeaderHasWhite(Bitmap bitmap) =>
            Enumerable.Range(0, 200).Any(x => bitmap.GetPixel(x, 10).GetBrightness() > 0.9);

        [Fact]
        public void DrawsRoundedBoxWithDarkHeaderAndLightBody()
        {
            var bitmap = Draw(new CustomGroupBox { BackColor = Color.Red });
            // The corner pixel falls outside the rounded outline, so it keeps the BackColor.
            Assert.Equal(Color.Red.ToArgb(), bitmap.GetPixel(0, 0).ToArgb());
            Assert.True(bitmap.GetPixel(100, 60).GetBrightness() > 0.7);
            Assert.True(bitmap.GetPixel(150, 15).GetBrightness() < 0.3);
        }

        [Fact]
        public void DrawsTitleAndRedrawsWhenItIsSet()
        {
            var box = new CustomGroupBox { Title = "Options" };
            Assert.True(HeaderHasWhite(Draw(box)));
            // An empty title must leave no near-white pixel in the header row.
            box.Title = "";
            Assert.False(HeaderHasWhite(Draw(box)));
        }
    }
}
