/*
 * One titled ability on a card: it measures and draws its upper-cased title with the details below
 * it, at a point set by the caller, and converts to and from a one-line file form. Commas and
 * newlines are swapped for marker sequences on save and restored on construction, so loaded and
 * typed text pass through the same constructor.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Heroscape_Custom_Card
{
    public class SpecialAbility : IDrawable
    {
        public string AbilityName { get; set; }
        public string AbilityDetails { get; set; }

        private const int TextSeparationDistance = 45;

        private Font _titleFont;
        private Font _detailFont;

        /// <summary>
        /// Text is measured and wrapped at 400 pixels wide and up to 836 tall.
        /// </summary>
        private readonly Size _drawAreaSize = new Size(MaxTitleWidth, 836);

        private Brush _brush;

        private Point _drawPoint = new Point(0, 0);

        /// <summary>
        /// These markers replace commas and newlines in saved names and details, so a file line
        /// stays "name,details". Details that already contain these sequences will not round-trip.
        /// </summary>
        private const string SafeComma = "#$^";
        private const string SafeNewLine = "&%*";

        private const int MaxTitleLength = 15;
        private const int MaxTitleWidth = 400;

        public SpecialAbility(string abilityName, string abilityDetails, Font titleFont, Font textFont, Brush brush)
        {
            // Unescaping here means text read back from a file line arrives with its commas and
            // newlines restored.
            AbilityName = ConvertFromSafeFileString(abilityName).ToUpper();
            AbilityDetails = ConvertFromSafeFileString(abilityDetails);

            _titleFont = titleFont;
            _detailFont = textFont;

            _brush = brush;
        }
        
        public Size GetTotalDrawSize(Graphics g)
        {
            // The title is measured at the width it wraps to in Draw.
            var abilityMeasure = g.MeasureString(AbilityName, _titleFont, _drawAreaSize);
            var detailMeasure = g.MeasureString(AbilityDetails, _detailFont, _drawAreaSize);

            // Both heights are summed before the cast truncates them, then 45 is added: a 42.3
            // title and 120.5 details give 162 + 45 = 207. Width is always 400.
            var totalHeight = (int)(detailMeasure.Height + abilityMeasure.Height) + TextSeparationDistance;

            return new Size(MaxTitleWidth, totalHeight);
        }

        public void Draw(Graphics g)
        {
            var totalDrawSize = GetTotalDrawSize(g);

            g.DrawString(AbilityName, _titleFont, _brush, new RectangleF(_drawPoint, totalDrawSize));
            
            var abilityMeasure = g.MeasureString(AbilityName, _titleFont, totalDrawSize);

            var heightOfTitle = (int) abilityMeasure.Height;

            // Details start right under the title, so the 45 pixels counted in GetTotalDrawSize
            // end up as space below the details.
            var detailDrawPoint = new Point(_drawPoint.X, _drawPoint.Y + heightOfTitle);

            g.DrawString(AbilityDetails, _detailFont, _brush, new RectangleF(detailDrawPoint, totalDrawSize));
        }

        private string[] SplitTitleString()
        {
            var returnArray = new List<string>();

            // A name of at most 15 characters comes back as one entry; a longer one gives an empty
            // array.
            if (AbilityName.Length <= MaxTitleLength)
            {
                returnArray.Add(AbilityName);
                return returnArray.ToArray();
            }

            return returnArray.ToArray();
        }

        /// <summary>
        /// The point stays at (0, 0) until set; AbilityBuilder sets it before each Draw.
        /// </summary>
        internal void SetDrawPoint(Point startPoint)
        {
            _drawPoint = startPoint;
        }

        public override string ToString()
        {
            return AbilityName;
        }

        public void CleanUp()
        {
            //No need, font held by AbilityBuilder
        }

        /// <summary>
        /// Name and details are both escaped, so the only comma left is the one between them.
        /// </summary>
        public string ToFileString()
        {
            return ConvertToSafeFileString(AbilityName) + ',' + ConvertToSafeFileString(AbilityDetails);
        }

        private static string ConvertToSafeFileString(string strToConvert)
        {
            // For example "Roll, then\nmove" becomes "Roll#$^ then&%*move".
            return strToConvert.Replace(",", SafeComma).Replace("\n", SafeNewLine);
        }

        private static string ConvertFromSafeFileString(string strToConvert)
        {
            return strToConvert.Replace(SafeComma, ",").Replace(SafeNewLine, "\n");
        }

        public bool IsSameData(SpecialAbility ability)
        {
            // Name and details must both match, compared ordinally and case-sensitively.
            if (ability.AbilityName.Equals(AbilityName))
            {
                if (ability.AbilityDetails.Equals(AbilityDetails))
                {
                    return true;
                }
                else
                {
                    return false;
                }
            }
            else
            {
                return false;
            }
        }
    }
}
