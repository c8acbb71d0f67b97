/*
 * Draws the upper-cased trait right-aligned in a 270 by 50 box at (510, 1590), so its right edge
 * sits at x 780.
 */
using System;
using System.Drawing;

namespace Heroscape_Custom_Card
{
    public class ClassTrait : TextBase
    {
        private readonly Point _startPoint = new Point(510, 1590);

        private readonly Size _rectSize = new Size(270, 50);


        private string _trait;

        public ClassTrait(string trait, Font textFont, Brush textBrush) : base(textFont, textBrush)
        {
            _trait = trait.ToUpper();
        }

        protected override PointF SelectProperStartPoint()
        {
            return _startPoint;
        }

        public override void Draw(Graphics g)
        {
            var format = new StringFormat();
            format.Alignment = StringAlignment.Far;

            // Text wider than the box wraps, and whatever then passes the box's edges is clipped.
            g.DrawString(_trait, TextFont, TextBrush, new RectangleF(SelectProperStartPoint(), _rectSize), format);
            format.Dispose();
        }
    }
}
