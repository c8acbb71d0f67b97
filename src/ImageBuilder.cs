/*
 * Builds a card bitmap the size of the valkyrie's template PNG by painting parts onto it in list
 * order: the template, then the optional character image and silhouette, the name, five trait
 * lines, six stat lines and the abilities. Each part is an IDrawable paired with a vertical
 * offset. One shared Graphics is shifted by that offset for the part's Draw call and reset
 * afterward. CleanUp runs on every part only after all drawing is done, and the returned bitmap
 * belongs to the caller.
 */
using System.Collections.Generic;
using System.Drawing;
using System.IO;

namespace Heroscape_Custom_Card
{
    /// <summary>
    /// Renders a card at full size: the valkyrie's template with every drawable at its fixed
    /// position on it.
    /// </summary>
    public class ImageBuilder
    {
        /// <summary>
        /// Distance between two lines of the stat column (AttackStat to DefenseStat) and of the
        /// trait column (ClassTrait's box height).
        /// </summary>
        private const int StatLineHeight = 107;
        /// <summary>
        /// Vertical step between trait lines; ClassTrait draws at one fixed place, so the five
        /// traits are spread at -100, -50, 0, 50 and 100 pixels from it.
        /// </summary>
        private const int TraitLineHeight = 50;

        private readonly string _templatePath;

        private readonly FontFamily _fontFamily = new FontFamily("Arial");
        private readonly Brush _blackBrush = Brushes.Black;

        private readonly Font _nameFont;
        private readonly Font _traitFont;
        private readonly Font _statFont;

        public ImageBuilder(string applicationPath)
        {
            // Plain concatenation, so applicationPath must already end with a separator;
            // BuildDisplayImage appends the valkyrie name and ".png" to this.
            _templatePath = applicationPath + "Images" + Path.DirectorySeparatorChar;

            _nameFont = new Font(_fontFamily, 40, FontStyle.Bold, GraphicsUnit.Pixel);
            _traitFont = new Font(_fontFamily, 30, FontStyle.Bold, GraphicsUnit.Pixel);
            _statFont = new Font(_fontFamily, 56, FontStyle.Bold, GraphicsUnit.Pixel);
        }

        /// <summary>
        /// Each drawable is drawn shifted down by its offset: the fields that no drawable places
        /// reuse the stat and trait drawables on the lines above and below theirs.
        /// </summary>
        public Bitmap BuildDisplayImage(UiDataClass uiData)
        {
            var template = new AdvancedBitmap(_templatePath, uiData.ValkyrieName + ".png");
            var image = new Bitmap(template.ImgSize.Width, template.ImgSize.Height);

            // The template goes first at offset 0, so every later part paints over it.
            var drawables = new List<(IDrawable Drawable, int OffsetY)> { (template, 0) };
            // An empty path skips the part, leaving the template's pixels in that area untouched.
            if (uiData.PathToCharacterImage != "")
            {
                drawables.Add((new AdvancedBitmap(uiData.PathToCharacterImage, 270, 255, 510, 1225), 0));
            }
            if (uiData.PathToCharacterSilhouette != "")
            {
                drawables.Add((new AdvancedBitmap(uiData.PathToCharacterSilhouette, 60, 60, 510, 1690), 0));
            }
            drawables.Add((new CharName(uiData.Name1, uiData.Name2, _nameFont, _blackBrush), 0));

            drawables.Add((new ClassTrait(uiData.RarityName, _traitFont, _blackBrush), -2 * TraitLineHeight));
            drawables.Add((new ClassTrait(uiData.SpeciesName, _traitFont, _blackBrush), -TraitLineHeight));
            drawables.Add((new ClassTrait(uiData.ClassName, _traitFont, _blackBrush), 0));
            drawables.Add((new ClassTrait(uiData.PersonalityName, _traitFont, _blackBrush), TraitLineHeight));
            drawables.Add((new ClassTrait(uiData.BuiltSize, _traitFont, _blackBrush), 2 * TraitLineHeight));

            // Only AttackStat and DefenseStat have a fixed place, so Life, Move and Range are
            // AttackStat moved up 321, 214 and 107 pixels, and Points is DefenseStat moved down
            // 107.
            drawables.Add((new AttackStat(_statFont, _blackBrush, uiData.Life), -3 * StatLineHeight));
            drawables.Add((new AttackStat(_statFont, _blackBrush, uiData.Move), -2 * StatLineHeight));
            drawables.Add((new AttackStat(_statFont, _blackBrush, uiData.Range), -StatLineHeight));
            drawables.Add((new AttackStat(_statFont, _blackBrush, uiData.Attack), 0));
            drawables.Add((new DefenseStat(_statFont, _blackBrush, uiData.Defense), 0));
            drawables.Add((new DefenseStat(_statFont, _blackBrush, uiData.Points), StatLineHeight));

            drawables.Add((uiData.AbilityBuilderClass, 0));

            using (var g = Graphics.FromImage(image))
            {
                foreach (var (drawable, offsetY) in drawables)
                {
                    // The reset keeps offsets from adding up: without it, Move would land at -535
                    // (Life's -321 plus -214) instead of -214.
                    g.TranslateTransform(0, offsetY);
                    drawable.Draw(g);
                    g.ResetTransform();
                }
            }

            // Parts are cleaned up only after the Graphics is disposed, so none is released while
            // drawing still needs it.
            foreach (var (drawable, _) in drawables)
            {
                drawable.CleanUp();
            }

            return image;
        }
    }
}
