using System;
using System.Drawing;
using System.Windows.Forms;

namespace indicators
{
    /// <summary>
    /// A vertical bar filled from the bottom in proportion to indValue inside minimum..maximum,
    /// with the value written above it. A resolution above 0 moves the fill in steps of that size.
    /// </summary>
    public class VProgress : UserControl
    {
        private int iValue;

        public VProgress()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public int minimum { get; set; }
        public int maximum { get; set; }
        public int resolution { get; set; }

        public int indValue
        {
            get { return iValue; }
            set
            {
                iValue = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int textHeight = Font.Height + 4;
            int barHeight = Height - textHeight - 1;

            int shown = Math.Min(Math.Max(iValue, minimum), maximum);
            if (resolution > 0) { shown = minimum + (shown - minimum) / resolution * resolution; }
            int fill = (maximum > minimum) ? (int)((long)(shown - minimum) * barHeight / (maximum - minimum)) : 0;

            g.DrawString(iValue.ToString(), Font, Brushes.Black, 0, 2);
            g.DrawRectangle(Pens.Black, 0, textHeight, Width - 1, barHeight);
            g.FillRectangle(Brushes.Green, 1, textHeight + barHeight - fill, Width - 2, fill);
        } // OnPaint
    } // VProgress
} // Namespace
