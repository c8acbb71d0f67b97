/*
 * Places the attack value on the card, moving two-digit values 15 pixels left of where single
 * digits start.
 */
using System.Drawing;

namespace Heroscape_Custom_Card
{
    public class AttackStat : TextBase
    {
        private readonly Point _singleDigit = new Point(1576, 1916);
        private readonly Point _doubleDigit = new Point(1561, 1916);

        public AttackStat(Font textFont, Brush textBrush) : base(textFont, textBrush)
        {
        }

        public AttackStat(Font textFont, Brush textBrush, int textValue) : base(textFont, textBrush, textValue)
        {
        }

        protected override PointF SelectProperStartPoint()
        {
            // Any value below 10, negatives included, uses the single-digit point.
            return TextValue >= 10 ? _doubleDigit : _singleDigit;
        }
    }
}
