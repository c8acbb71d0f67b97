using System.Drawing;

namespace Heroscape_Custom_Card
{
    /// <summary>
    /// A part of the card that draws itself onto the card image.
    /// </summary>
    public interface IDrawable
    {
        void Draw(Graphics g);

        void CleanUp();
    }
}
