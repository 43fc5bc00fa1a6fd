/*
 * Checks that the thermometer and the vertical bar fill in proportion to their value. Each control
 * is drawn to a bitmap and the pixels of its fill colour are counted at the low end, the high end
 * and the middle of its range, then past each end.
 */
using System.Drawing;
using System.Windows.Forms;
using Xunit;

namespace Telemetry_GUI.Tests
{
    public class IndicatorsTests
    {
        /// <summary>
        /// Counts only pixels exactly equal to the fill colour, so the black text and outline are
        /// not counted.
        /// </summary>
        static int Filled(Control control, Color fill)
        {
            using (var bitmap = new Bitmap(control.Width, control.Height))
            {
                control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
                int count = 0;
                for (int x = 0; x < bitmap.Width; x++)
                {
                    for (int y = 0; y < bitmap.Height; y++)
                    {
                        if (bitmap.GetPixel(x, y).ToArgb() == fill.ToArgb()) { count++; }
                    }
                }
                return count;
            }
        }

        /// <summary>
        /// The fill at the middle of the range lies halfway between the fills at its ends, and a
        /// value past either end draws as that end.
        /// </summary>
        static void AssertFillsInProportion(Control control, System.Action<int> set, int low, int high, Color fill)
        {
            set(low);
            // The low-end count is a baseline, not zero: at minimum the thermometer's bulb and the
            // two-pixel base of its column are still red.
            int empty = Filled(control, fill);
            set(high);
            int full = Filled(control, fill);
            set((low + high) / 2);
            int half = Filled(control, fill);
            // The span from empty to full must exceed 50 pixels for the 45% to 55% window on the
            // middle value to mean anything.
            Assert.True(full - empty > 50);
            Assert.InRange(half - empty, (full - empty) * 9 / 20, (full - empty) * 11 / 20);
            set(high + 100);
            Assert.Equal(full, Filled(control, fill));
            set(low - 100);
            Assert.Equal(empty, Filled(control, fill));
        }

        [Fact]
        public void Indicators_FillInProportionToTheirValue()
        {
            // The midpoints are 40 for -40..120 and 500 for 0..1000.
            var thermometer = new indicators.Thermometer { minimum = -40, maximum = 120, Size = new Size(55, 208) };
            AssertFillsInProportion(thermometer, v => thermometer.indValue = v, -40, 120, Color.Red);

            var bar = new indicators.VProgress { minimum = 0, maximum = 1000, Size = new Size(46, 215) };
            AssertFillsInProportion(bar, v => bar.indValue = v, 0, 1000, Color.Green);
        }
    } // IndicatorsTests
} // Namespace
