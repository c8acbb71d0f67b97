/*
 * Checks the rendered card directly through ImageBuilder and also through MainForm's save, preview
 * and ability controls. Rendered cards are compared pixel by pixel against the Aquilla template in
 * the Images folder, so a region counts as drawn when any pixel differs from it. Preview checks
 * instead look for dark pixels at quarter scale. Form tests whose results appear later poll with
 * WaitFor, which pumps messages until a condition holds or 30 seconds pass.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using PdfSharp.Pdf.IO;
using Xunit;
using static Heroscape_Custom_Card.Tests.FormDriver;

namespace Heroscape_Custom_Card.Tests
{
    public class CardImageTests
    {
        /// <summary>
        /// Scans the area column by column and stops at the first pixel that passes the test; an
        /// empty rectangle yields false.
        /// </summary>
        private static bool AnyPixel(Rectangle area, Func<int, int, bool> test)
        {
            for (var x = area.Left; x < area.Right; x++)
            {
                for (var y = area.Top; y < area.Bottom; y++)
                {
                    if (test(x, y))
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Only meaningful for cards built on the Aquilla template, since each pixel is compared by
        /// ARGB value with that file at the same position.
        /// </summary>
        private static bool IsDrawnOn(Bitmap card, Rectangle area)
        {
            using (var template = new Bitmap(Program.ImagePath + "Aquilla.png"))
            {
                return AnyPixel(area, (x, y) => card.GetPixel(x, y).ToArgb() != template.GetPixel(x, y).ToArgb());
            }
        }

        private static bool IsDark(Bitmap image, Rectangle area)
        {
            // A pixel counts as dark below brightness 0.4, on GetBrightness's 0 to 1 scale.
            return AnyPixel(area, (x, y) => image.GetPixel(x, y).GetBrightness() < 0.4);
        }

        [Fact]
        public void SaveImageWritesTheCardAsPngAndTwoPagePdf()
        {
            // The save goes to the program folder, named from the two name fields joined by a
            // space.
            var png = Program.ApplicationPath + "Saved Unit.png";
            var pdf = Program.ApplicationPath + "Saved Unit.pdf";
            // Old files are removed first, so the checks below can only pass on output of this
            // run.
            File.Delete(png);
            File.Delete(pdf);
            using (var form = Shown(new MainForm()))
            {
                Type(form, "UIName1", "Saved");
                Type(form, "UIName2", "Unit");
                var button = Find<Button>(form, "buttonSave");

                button.PerformClick();

                // Right after the click, the button is disabled and the building label shown; both
                // revert once the save finishes, which WaitFor waits out.
                Assert.False(button.Enabled);
                Assert.True(Find<Label>(form, "labelBuilding").Visible);
                WaitFor(() => button.Enabled);
                Assert.False(Find<Label>(form, "labelBuilding").Visible);
            }
            using (var image = new Bitmap(png))
            {
                Assert.Equal(new Size(2550, 3300), image.Size);
            }
            // The PDF is opened in import mode only to count its two pages.
            Assert.Equal(2, PdfReader.Open(pdf, PdfDocumentOpenMode.Import).PageCount);
        }

        [Fact]
        public void CardShowsItsFieldsAndTheCharacterImageOnlyWhenGiven()
        {
            // The same place and size at which the card draws the character image: 270 by 255
            // pixels at (510, 1225).
            var imageArea = new Rectangle(510, 1225, 270, 255);
            var data = new UiDataClass { ValkyrieName = "Aquilla", Name1 = "Agent Carr", Attack = 4, Defense = 12 };
            data.AbilityBuilderClass.AddAbility("Sword", "Strikes twice.");

            using (var card = new ImageBuilder(Program.ApplicationPath).BuildDisplayImage(data))
            {
                // Each rectangle covers where its field is drawn; attack at y 1916 and defense at
                // y 2023 are one 107-pixel stat line apart.
                Assert.True(IsDrawnOn(card, new Rectangle(800, 1115, 350, 45)), "name");
                Assert.True(IsDrawnOn(card, new Rectangle(1561, 1916, 80, 60)), "attack");
                Assert.True(IsDrawnOn(card, new Rectangle(1561, 2023, 80, 60)), "defense");
                Assert.True(IsDrawnOn(card, new Rectangle(839, 1290, 400, 80)), "abilities");
                // Without a character image path, that area stays identical to the template.
                Assert.False(IsDrawnOn(card, imageArea), "no image given");
            }

            var imagePath = Path.Combine(Path.GetTempPath(), "character.png");
            using (var character = new Bitmap(20, 20))
            {
                // One red pixel makes the small image non-blank, so drawing it changes some pixel
                // of the template in that area.
                character.SetPixel(10, 10, Color.Red);
                character.Save(imagePath);
            }
            data.PathToCharacterImage = imagePath;
            using (var card = new ImageBuilder(Program.ApplicationPath).BuildDisplayImage(data))
            {
                Assert.True(IsDrawnOn(card, imageArea), "image given");
            }
        }

        [Fact]
        public void SpeciesPickedFromTheListFillsItsBox()
        {
            using (var form = Shown(new MainForm()))
            {
                Click(form, "buttonSpecies");
                var selector = Application.OpenForms.OfType<DataSelectorForm>().Single();
                // The item at index 1 is picked; the assertion expects its text, Elf, to be copied
                // into the species box.
                Find<ListBox>(selector, "listBoxDataItem").SelectedIndex = 1;

                Click(selector, "buttonSelect");

                Assert.Equal("Elf", Find<TextBox>(form, "UISpecies").Text);
            }
        }

        [Fact]
        public void StatBoxHoldingTextTurnsToZero()
        {
            using (var form = Shown(new MainForm()))
            {
                // Leaving a stat box whose text is not a number resets it to 0.
                Type(form, "UILife", "four");

                Assert.Equal("0", Find<TextBox>(form, "UILife").Text);
            }
        }

        [Fact]
        public void RemovedAbilityLeavesTheCard()
        {
            using (var form = Shown(new MainForm()))
            {
                var preview = Find<PictureBox>(form, "pictureBoxBuiltCard");
                // The first ability's title at the preview's quarter size.
                Func<bool> titleShows = () => IsDark((Bitmap)preview.Image, new Rectangle(839 / 4, 1290 / 4, 100, 9));
                Type(form, "UIAbilityName", "Swift");
                Type(form, "UIAbilityDetails", "Move one more.");
                Click(form, "buttonAddAbility");
                // The preview is polled rather than read once, since the title may show only after
                // later events.
                WaitFor(titleShows);

                Find<ListBox>(form, "listBoxAbilities").SelectedIndex = 0;
                Click(form, "buttonDeleteAbility");

                // After the only ability is deleted, that strip of the preview must lose all its
                // dark pixels.
                WaitFor(() => !titleShows());
            }
        }

        [Fact]
        public void AbilityAddedEditedAndRemovedShowsSoInTheList()
        {
            using (var form = Shown(new MainForm()))
            {
                var list = Find<ListBox>(form, "listBoxAbilities");
                Type(form, "UIAbilityName", "Swift");
                Type(form, "UIAbilityDetails", "Move one more.");
                Click(form, "buttonAddAbility");
                Assert.Equal("SWIFT", list.Items.Cast<object>().Single().ToString());

                list.SelectedIndex = 0;
                // Edit followed by add replaces the selected ability, leaving one entry, not two.
                Click(form, "buttonEditAbility");
                Type(form, "UIAbilityName", "Sprint");
                Click(form, "buttonAddAbility");
                // Case is ignored here, unlike in the add check above.
                Assert.Equal("SPRINT", list.Items.Cast<object>().Single().ToString(), ignoreCase: true);

                list.SelectedIndex = 0;
                Click(form, "buttonDeleteAbility");
                Assert.Empty(list.Items);
            }
        }
    }
}
