/*
 * Checks what MainForm and Program do at start: the valkyrie list read from the data file, a card
 * file passed to the constructor filling the form, and file association in the Windows registry.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using static Heroscape_Custom_Card.Tests.FormDriver;

namespace Heroscape_Custom_Card.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartListsTheValkyriesOfTheDataFile()
        {
            using (var form = Shown(new MainForm()))
            {
                // Items are compared by their text, in list order.
                var valkyries = Find<ComboBox>(form, "comboBoxValkyrie").Items.Cast<object>().Select(item => item.ToString());

                Assert.Equal(new[] { "Aquilla", "Einar", "Jandar", "Ullar", "Utgar", "Vydar" }, valkyries);
            }
        }

        [Fact]
        public void CardFileGivenAtTheStartFillsTheForm()
        {
            var card = new UiDataClass
            {
                Name1 = "Sgt Drake", Name2 = "Alexander", ValkyrieName = "Jandar", SpeciesName = "Human",
                ClassName = "Soldiers", PersonalityName = "Valiant", BuiltSize = "MEDIUM 5", RarityName = "UNIQUE HERO",
                Life = 5, Move = 6, Range = 1, Attack = 3, Defense = 4, Points = 110
            };
            card.AbilityBuilderClass.AddAbility("Thorian Speed", "Opponents need 3 skulls.");
            var path = Path.Combine(Path.GetTempPath(), "start.hscard");
            // The card is written with its own ToFileString, the format MainForm is expected to
            // load.
            File.WriteAllText(path, card.ToFileString());

            using (var form = Shown(new MainForm(path)))
            {
                // Values follow the order of CardFields; the size box shows 5 although BuiltSize
                // was MEDIUM 5.
                Assert.Equal(new[] { "Sgt Drake", "Alexander", "Jandar", "Human", "UNIQUE HERO", "Soldiers", "Valiant", "5",
                    "5", "6", "1", "3", "4", "110" }, CardFields.Select(name => Find<Control>(form, name).Text));
                Assert.Equal("THORIAN SPEED", Find<ListBox>(form, "listBoxAbilities").Items.Cast<object>().Single().ToString());
            }
        }

        [Fact]
        public void StartRegistersCardFilesWithTheProgramAsTheirOpenCommand()
        {
            // Removing the key first makes IsAssociated fail, so AssociateCardFiles registers the
            // extension rather than returning early.
            Registry.ClassesRoot.DeleteSubKeyTree(".hscard", false);
            try
            {
                Program.AssociateCardFiles();

                // The extension key's default value names the program id whose open command holds
                // the program path.
                var progId = (string)Registry.ClassesRoot.OpenSubKey(".hscard").GetValue("");
                var command = Registry.ClassesRoot.OpenSubKey(progId + @"\Shell\Open\Command").GetValue("");
                // The command is the assembly path unquoted, followed by the opened file quoted as
                // %1.
                Assert.Equal(typeof(Program).Assembly.Location + " \"%1\"", command);
            }
            finally
            {
                // The next start of the program registers itself afresh.
                Registry.ClassesRoot.DeleteSubKeyTree(".hscard", false);
            }
        }
    }
}
