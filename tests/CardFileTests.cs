/*
 * Drives MainForm through its controls to check point calculation and the save-and-load round trip
 * of card files. Fields are typed and committed with FormDriver.Type, and abilities are added
 * through the form's add button. File > Save and Load are invoked directly through their private
 * methods with a path. The save tests write a small temporary PNG and check that the saved card
 * points at copies of it under Program.SavedCardsPath, named after the card.
 */
using System.Drawing;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using static Heroscape_Custom_Card.Tests.FormDriver;

namespace Heroscape_Custom_Card.Tests
{
    public class CardFileTests
    {
        /// <summary>
        /// Types the name and the details, then clicks add, so each call adds one ability to the
        /// form's list.
        /// </summary>
        private static void AddAbility(Form form, string name, string details)
        {
            Type(form, "UIAbilityName", name);
            Type(form, "UIAbilityDetails", details);
            Click(form, "buttonAddAbility");
        }

        [Fact]
        public void CalculatePutsThePointsInThePointsBox()
        {
            using (var form = Shown(new MainForm()))
            {
                Type(form, "UILife", "4");
                Type(form, "UIMove", "5");
                Type(form, "UIRange", "1");
                Type(form, "UIAttack", "3");
                Type(form, "UIDefense", "4");
                AddAbility(form, "Swift", "Move one more.");
                AddAbility(form, "Stealth", "Hidden.");

                Click(form, "buttonCalculatePoints");

                // With stats 4, 5, 1, 3 and 4 and the two abilities above, calculation writes 105
                // into the points box.
                Assert.Equal("105", Find<TextBox>(form, "UIPoints").Text);
            }
        }

        /// <summary>
        /// Writes a blank 10 by 10 PNG to the same temp path on every call, overwriting the
        /// previous one, and returns that path.
        /// </summary>
        private static string NewImage()
        {
            var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "cards")).FullName;
            var image = Path.Combine(folder, "hero.png");
            new Bitmap(10, 10).Save(image);
            return image;
        }

        [Fact]
        public void SavedCardOpensAgainFieldForField()
        {
            var image = NewImage();
            var folder = Path.GetDirectoryName(image);
            var path = Path.Combine(folder, "saved.hscard");
            using (var form = Shown(new MainForm()))
            {
                Type(form, "UIName1", "Raelin");
                Type(form, "UIName2", "the Kyrie");
                // Choices are set by index, so the round trip compares whatever items the combo
                // boxes hold at those positions.
                Find<ComboBox>(form, "comboBoxValkyrie").SelectedIndex = 4;
                Find<ComboBox>(form, "comboBoxRarity").SelectedIndex = 5;
                Type(form, "UISpecies", "Kyrie");
                Type(form, "UIClass", "Warlord");
                Type(form, "UIPersonality", "Merciful");
                Type(form, "UISize", "6");
                Type(form, "UILife", "5");
                Type(form, "UIMove", "6");
                Type(form, "UIRange", "1");
                Type(form, "UIAttack", "2");
                Type(form, "UIDefense", "3");
                Type(form, "UIPoints", "90");
                AddAbility(form, "Flying", "Ignore elevations,\nwhen moving.");
                AddAbility(form, "Defensive Aura", "Add 2, to defense.");
                Find<TextBox>(form, "UILoadCharacterImage").Text = image;
                // Both image boxes point at the same temp file, so saving copies it twice under
                // different names.
                Find<TextBox>(form, "UILoadCharacterSilhouette").Text = image;

                // File > Save and File > Load, past their dialogs.
                Call(form, "SaveCurrentCard", path);
                using (var opened = Shown(new MainForm()))
                {
                    // Loading into a second, fresh form shows that the values come from the file,
                    // not from state left in a form.
                    Call(opened, "LoadCard", path);

                    Assert.Equal(CardFields.Select(name => Find<Control>(form, name).Text), CardFields.Select(name => Find<Control>(opened, name).Text));
                    var abilities = Find<ListBox>(opened, "listBoxAbilities").Items.Cast<SpecialAbility>();
                    // Names come back upper-cased, while details keep their commas and line breaks
                    // exactly.
                    Assert.Equal(new[] { "FLYING|Ignore elevations,\nwhen moving.", "DEFENSIVE AURA|Add 2, to defense." },
                        abilities.Select(ability => ability.AbilityName + "|" + ability.AbilityDetails));
                    // After a save, the image paths point at copies in SavedCardsPath, named from
                    // the two name fields joined by a space plus Image or Silhouette.
                    Assert.Equal(Program.SavedCardsPath + "Raelin the KyrieImage.png", Find<TextBox>(opened, "UILoadCharacterImage").Text);
                    Assert.Equal(Program.SavedCardsPath + "Raelin the KyrieSilhouette.png", Find<TextBox>(opened, "UILoadCharacterSilhouette").Text);
                    Assert.True(File.Exists(Program.SavedCardsPath + "Raelin the KyrieSilhouette.png"));
                }
            }
        }

        [Fact]
        public void SavingACardAgainKeepsItsImagesAndSavedCardsKeepsTheGivenPaths()
        {
            var image = NewImage();
            var path = Path.Combine(Path.GetDirectoryName(image), "again.hscard");
            using (var form = Shown(new MainForm()))
            {
                Type(form, "UIName1", "Grimnak");
                Find<TextBox>(form, "UILoadCharacterImage").Text = image;
                Find<TextBox>(form, "UILoadCharacterSilhouette").Text = image;
                Call(form, "SaveCurrentCard", path);
                // Loading makes the image boxes point at the saved copies, so the second save is
                // given a file inside SavedCardsPath as its source.
                Call(form, "LoadCard", path);
                Call(form, "SaveCurrentCard", path);

                // The copies must still match the original bytes after being saved over from
                // themselves.
                Assert.Equal(File.ReadAllBytes(image), File.ReadAllBytes(Program.SavedCardsPath + "GrimnakImage.png"));
                Assert.Equal(File.ReadAllBytes(image), File.ReadAllBytes(Program.SavedCardsPath + "GrimnakSilhouette.png"));

                Find<TextBox>(form, "UILoadCharacterImage").Text = image;
                Find<TextBox>(form, "UILoadCharacterSilhouette").Text = image;
                // Here the card file itself lies in SavedCardsPath, and the image boxes are first
                // reset to the temp file.
                Call(form, "SaveCurrentCard", Program.SavedCardsPath + "Grimnak.hscard");
                Call(form, "LoadCard", Program.SavedCardsPath + "Grimnak.hscard");

                // Loading that card returns the temp paths as typed, not copies.
                Assert.Equal(image, Find<TextBox>(form, "UILoadCharacterImage").Text);
                Assert.Equal(image, Find<TextBox>(form, "UILoadCharacterSilhouette").Text);
            }
        }
    }
}
