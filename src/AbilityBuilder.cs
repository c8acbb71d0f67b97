using System.Linq;
using System.Collections.Generic;
using System.Drawing;

namespace Heroscape_Custom_Card
{
    public class AbilityBuilder : IDrawable
    {
        /// <summary>
        /// Overflow budget in pixels for the summed ability heights; it matches the detail
        /// measuring height in SpecialAbility.
        /// </summary>
        private const int MaxHeight = 836;
        private const int AbilitySpacing = 25;

        public List<SpecialAbility> Abilities;
        public bool DidDrawingOverflow { get; private set; }

        private readonly FontFamily _fontFamily = new FontFamily("Arial");
        private readonly Brush _blackBrush = Brushes.Black;

        /// <summary>
        /// Pixel position on the card image where the first ability's title is drawn.
        /// </summary>
        private readonly Point _startPoint = new Point(839, 1290);

        private Font _smallFont;
        private Font _mediumFont;

        private int _nextY;

        public AbilityBuilder()
        {
            SetUpFonts();

            Abilities = new List<SpecialAbility>();
        }

        /// <summary>
        /// Sizes are in pixels, so text scales with the card image and not with screen DPI.
        /// </summary>
        private void SetUpFonts()
        {
            _smallFont = new Font(_fontFamily, 26, FontStyle.Regular, GraphicsUnit.Pixel);
            _mediumFont = new Font(_fontFamily, 36, FontStyle.Bold, GraphicsUnit.Pixel);      
        }

        public void AddAbility(string abilityTitle, string abilityDetails)
        {
            Abilities.Add(new SpecialAbility(abilityTitle, abilityDetails, _mediumFont, _smallFont, _blackBrush));
        }

        /// <summary>
        /// Matches by name, so every ability sharing the edited one's name is rewritten. The new
        /// title is upper-cased, as SpecialAbility's constructor does.
        /// </summary>
        public void ReplaceAbility(SpecialAbility editedAbility, string abilityTitle, string abilityDetails)
        {
            foreach (SpecialAbility previousAbility in Abilities)
            {
                if (previousAbility.AbilityName == editedAbility.AbilityName)
                {
                    previousAbility.AbilityName = abilityTitle.ToUpper();
                    previousAbility.AbilityDetails = abilityDetails;
                }
            }
        }

        /// <summary>
        /// Removes every ability with that name. The index steps back after RemoveAt, so the
        /// ability that moves into the removed one's place is checked too.
        /// </summary>
        public void RemoveAbility(SpecialAbility abilityToRemove)
        {
            for (int i = 0; i < Abilities.Count; i++)
            {
                if (Abilities[i].AbilityName == abilityToRemove.AbilityName)
                {
                    Abilities.RemoveAt(i);
                    i--;
                }
            }
        }

        /// <summary>
        /// Lays abilities out top to bottom and stops at the first one that would push the total
        /// past MaxHeight. That ability and all later ones are left undrawn.
        /// </summary>
        public void Draw(Graphics g)
        {
            DidDrawingOverflow = false;

            _nextY = _startPoint.Y;

            var totalHeight = 0;

            foreach (SpecialAbility ability in Abilities)
            {
                var pointToDraw = new Point(_startPoint.X, _nextY);
                ability.SetDrawPoint(pointToDraw);

                var abilitySize = ability.GetTotalDrawSize(g);
                
                // The height is counted before the check, but spacing only after a successful
                // draw. With heights 400 and 400 the total reaches 825 and both fit. A third
                // ability of 20 gives 845 and overflows.
                totalHeight += abilitySize.Height;
                _nextY += abilitySize.Height + AbilitySpacing;

                if (totalHeight <= MaxHeight)
                {
                    ability.Draw(g);
                    totalHeight += AbilitySpacing;
                }
                else
                {
                    DidDrawingOverflow = true;
                    return;
                }
            }
        }

        public void CleanUp()
        {
            foreach (SpecialAbility ability in Abilities)
            {
                ability.CleanUp();
            }
        }

        /// <summary>
        /// Expects exactly "title,details". A line with no comma, or with extra commas, is silently
        /// dropped. Name and details come from ToFileString, which escapes their commas first.
        /// </summary>
        public void AddAbility(string csv)
        {
            var readArray = csv.Split(',');

            if (readArray.Count() == 2)
            {
                Abilities.Add(new SpecialAbility(readArray[0], readArray[1], _mediumFont, _smallFont, _blackBrush));
            }
        }

        /// <summary>
        /// Counts must match and every ability in the other builder needs an equal one here.
        /// Each ability here matches only one ability of the other builder.
        /// </summary>
        public bool IsSameData(AbilityBuilder other)
        {
            if (Abilities.Count() != other.Abilities.Count())
            {
                return false;
            }
            
            var unmatched = new List<SpecialAbility>(Abilities);

            foreach (SpecialAbility ability in other.Abilities)
            {
                var match = false;
                
                foreach (SpecialAbility currentAbility in unmatched)
                {
                    if (ability.IsSameData(currentAbility))
                    {
                        match = true;
                        unmatched.Remove(currentAbility);
                        break;
                    }
                }

                if (!match)
                {
                      return false;   
                }
                    
            }

            return true;
        }        
    }
}
