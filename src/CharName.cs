/*
 * Draws a name on up to two upper-cased lines, each centred on x 975, the second 48 pixels below
 * the first.
 */
using System;
using System.Drawing;

namespace Heroscape_Custom_Card
{
    public class CharName : TextBase
    {
        public string Line1;
        public string Line2;

        private const int LineLength = 12;

        private readonly Point _startPoint = new Point(975, 1115);
        private readonly Point _secondPoint = new Point(975, 1163);

        public CharName(string line1, string line2, Font textFont, Brush textBrush) : base(textFont, textBrush)
        {           
            // Both lines must be non-null, since they are upper-cased here.
            Line1 = line1.ToUpper();
            Line2 = line2.ToUpper();
        }


        protected override PointF SelectProperStartPoint()
        {
            return _startPoint;
        }

        public override void Draw(Graphics g)
        {
            var format = new StringFormat();
            format.Alignment = StringAlignment.Center;

            // With Center alignment the point marks the horizontal middle of the text, not its
            // left edge.
            g.DrawString(Line1, TextFont, TextBrush, SelectProperStartPoint(), format);

            // An empty second line draws nothing, leaving a single-line name.
            if (Line2 != "")
            {
                g.DrawString(Line2, TextFont, TextBrush, _secondPoint, format);
            }
            format.Dispose();
        }
    }
}
