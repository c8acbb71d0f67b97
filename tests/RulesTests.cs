/*
 * Checks AbilityBuilder and CharClass directly, without a form: removal, renaming, and round trips
 * through file strings and CSV lines.
 */
using System.Linq;
using Xunit;

namespace Heroscape_Custom_Card.Tests
{
    public class RulesTests
    {
        [Fact]
        public void RemoveAbilityRemovesEveryAbilityOfThatName()
        {
            var builder = new AbilityBuilder();
            builder.AddAbility("Swift", "Move one more.");
            builder.AddAbility("Swift", "Move two more.");
            builder.AddAbility("Stealth", "Hidden.");

            // Removing one Swift removes both, leaving only Stealth, so removal matches by name,
            // not by entry.
            builder.RemoveAbility(builder.Abilities[0]);

            Assert.Equal("STEALTH", builder.Abilities.Single().AbilityName);
        }

        [Fact]
        public void EditedAbilityTitleIsUpperCased()
        {
            var builder = new AbilityBuilder();
            builder.AddAbility("Swift", "Move one more.");

            // Replacing with a mixed-case name still stores the title upper-cased, as adding does.
            builder.ReplaceAbility(builder.Abilities[0], "Sprint", "Move two more.");

            Assert.Equal("SPRINT", builder.Abilities.Single().AbilityName);
        }

        [Fact]
        public void AbilityWithCommasInNameAndDetailsReadsBackFromItsFileString()
        {
            var builder = new AbilityBuilder();
            builder.AddAbility("Strike, Twice", "Roll 2,\nthen 3.");

            var read = new AbilityBuilder();
            // The single-argument AddAbility reads one ability back from its file string; commas
            // in the name and details must survive.
            read.AddAbility(builder.Abilities[0].ToFileString());

            Assert.True(read.IsSameData(builder));
            Assert.Equal("STRIKE, TWICE", read.Abilities.Single().AbilityName);
        }

        [Fact]
        public void DataLineWrittenByToCsvParsesBack()
        {
            // A CSV line of id then name survives ToCSV and being parsed back.
            var read = new CharClass(new CharClass("7,Warlord").ToCSV());

            Assert.Equal(7, read.DataId);
            Assert.Equal("Warlord", read.DataName);
        }
    }
}
