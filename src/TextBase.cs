/*
 * Base for text drawn at a fixed card position: subclasses choose the start point, and the default
 * Draw writes TextValue there.
 */
using System.Drawing;

namespace Heroscape_Custom_Card
{
    public abstract class TextBase : IDrawable
    {
        protected Font TextFont;
        protected Brush TextBrush;

        public int TextValue;

        /// <summary>
        /// This constructor leaves TextValue at 0.
        /// </summary>
        protected TextBase(Font textFont, Brush textBrush)
        {
            TextFont = textFont;
            TextBrush = textBrush;
        }

        protected TextBase(Font textFont, Brush textBrush, int textValue)
        {
            TextFont = textFont;
            TextBrush = textBrush;

            TextValue = textValue;
        }

        protected abstract PointF SelectProperStartPoint();

        public virtual void Draw(Graphics g)
        {
            g.DrawString(TextValue.ToString(), TextFont, TextBrush, SelectProperStartPoint());
        }

        /// <summary>
        /// Releases nothing; the font and brush come from the caller.
        /// </summary>
        public void CleanUp()
        {
        }
    }
}
