using System;
using System.Drawing;
using System.Windows.Forms;

namespace indicators
{
    /// <summary>
    /// A thermometer: the column rises from the bulb in proportion to indValue inside
    /// minimum..maximum, and the value is written above the tube.
    /// </summary>
    public class Thermometer : UserControl
    {
        private float fValue;

        public Thermometer()
        {
            DoubleBuffered = true;
            ResizeRedraw = true;
        }

        public int minimum { get; set; }
        public int maximum { get; set; }

        public float indValue
        {
            get { return fValue; }
            set
            {
                fValue = value;
                Invalidate();
            }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Graphics g = e.Graphics;
            int textHeight = Font.Height + 4;
            int bulb = Width / 2;
            int tubeWidth = Math.Max(Width / 5, 4);
            int tubeLeft = (Width - tubeWidth) / 2;
            int tubeTop = textHeight;
            int tubeBottom = Height - bulb;
            int tubeHeight = tubeBottom - tubeTop;

            // The value is held inside minimum..maximum, so the column never leaves the tube.
            float fraction = (maximum > minimum) ? (fValue - minimum) / (maximum - minimum) : 0.0f;
            fraction = Math.Min(Math.Max(fraction, 0.0f), 1.0f);
            int column = (int)(fraction * tubeHeight);

            g.DrawString(fValue.ToString("N1"), Font, Brushes.Black, 0, 2);
            g.DrawRectangle(Pens.Black, tubeLeft, tubeTop, tubeWidth, tubeHeight);
            g.FillRectangle(Brushes.Red, tubeLeft + 1, tubeBottom - column, tubeWidth - 1, column + 2);
            g.FillEllipse(Brushes.Red, (Width - bulb) / 2, tubeBottom, bulb - 1, bulb - 1);
        } // OnPaint
    } // Thermometer
} // Namespace
