/*
 * Places the defense value on the card, moving two-digit values 15 pixels left of where single
 * digits start.
 */
using System.Drawing;

namespace Heroscape_Custom_Card
{
    public class DefenseStat : TextBase
    {
        private readonly Point _singleDigit = new Point(1576, 2023);
        private readonly Point _doubleDigit = new Point(1561, 2023);

        public DefenseStat(Font textFont, Brush textBrush) : base(textFont, textBrush)
        {
        }

        public DefenseStat(Font textFont, Brush textBrush, int textValue) : base(textFont, textBrush, textValue)
        {
        }

        protected override PointF SelectProperStartPoint()
        {
            // Any value below 10, negatives included, uses the single-digit point.
            return TextValue >= 10 ? _doubleDigit : _singleDigit;
        }
    }
}
