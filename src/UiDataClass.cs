/*
 * Holds one card's form fields and turns them into and out of a single text line. FieldsToString
 * joins the sixteen non-ability fields with a unit separator, ToFileString appends the abilities
 * joined by a record separator, and the string constructor splits that line back in the same
 * order. IsSameData compares two snapshots through the same joined text plus the ability builder's
 * own comparison. Save names and the point total are derived from the fields.
 */
using System;
using System.Linq;

namespace Heroscape_Custom_Card
{
    /// <summary>
    /// Snapshot of the form's fields. The preview, the export, the card file and the points all
    /// go through it.
    /// </summary>
    public class UiDataClass
    {
        /// <summary>
        /// ASCII unit and record separators: they cannot be typed into the form, and an ability's
        /// file string holds a comma of its own.
        /// </summary>
        private const char FieldSeparator = '\u001F';
        private const char AbilitySeparator = '\u001E';

        private const int PointsPerStat = 5;
        private const int PointsPerAbility = 10;

        public string Name1 = "";
        public string Name2 = "";
        public string ValkyrieName = "";
        public string SpeciesName = "";
        public string ClassName = "";
        public string PersonalityName = "";
        public string BuiltSize = "";
        public string RarityName = "";
        public string PathToCharacterImage = "";
        public string PathToCharacterSilhouette = "";

        public int Life;
        public int Move;
        public int Range;
        public int Attack;
        public int Defense;
        public int Points;

        public AbilityBuilder AbilityBuilderClass = new AbilityBuilder();

        public UiDataClass()
        {
        }

        /// <summary>
        /// Reads a line written by ToFileString. A number that does not parse makes Convert.ToInt32
        /// throw.
        /// </summary>
        public UiDataClass(string fileString)
        {
            // Indexes must match the order in FieldsToString; a line with fewer than seventeen
            // fields makes an index throw.
            var fields = fileString.Split(FieldSeparator);

            Name1 = fields[0];
            Name2 = fields[1];
            ValkyrieName = fields[2];
            SpeciesName = fields[3];
            ClassName = fields[4];
            PersonalityName = fields[5];
            BuiltSize = fields[6];
            RarityName = fields[7];
            PathToCharacterImage = fields[8];
            PathToCharacterSilhouette = fields[9];
            Life = Convert.ToInt32(fields[10]);
            Move = Convert.ToInt32(fields[11]);
            Range = Convert.ToInt32(fields[12]);
            Attack = Convert.ToInt32(fields[13]);
            Defense = Convert.ToInt32(fields[14]);
            Points = Convert.ToInt32(fields[15]);

            // An empty ability field still splits into one empty string, which is passed to
            // AddAbility like any other.
            foreach (var ability in fields[16].Split(AbilitySeparator))
            {
                AbilityBuilderClass.AddAbility(ability);
            }
        }

        public string ToFileString()
        {
            var abilities = AbilityBuilderClass.Abilities.Select(ability => ability.ToFileString());

            // The abilities come last and use their own separator; with no abilities the line ends
            // in a bare field separator.
            return FieldsToString() + FieldSeparator + string.Join(AbilitySeparator.ToString(), abilities);
        }

        /// <summary>
        /// Every field but the abilities, in file order.
        /// </summary>
        private string FieldsToString()
        {
            // The order here is the order the string constructor reads, so changing it changes how
            // every saved card line is read back.
            return string.Join(FieldSeparator.ToString(), Name1, Name2, ValkyrieName, SpeciesName, ClassName, PersonalityName,
                BuiltSize, RarityName, PathToCharacterImage, PathToCharacterSilhouette, Life, Move, Range, Attack, Defense,
                Points);
        }

        public bool IsSameData(UiDataClass other)
        {
            // The ints take part as text inside the joined string, so both sides must use the same
            // field order.
            return FieldsToString() == other.FieldsToString() && AbilityBuilderClass.IsSameData(other.AbilityBuilderClass);
        }

        public string GetSaveNameNoExtension()
        {
            // With Name2 empty, "Bolt" plus a space trims to "Bolt"; with both names empty the
            // save name is empty.
            return (Name1 + " " + Name2).Trim();
        }

        public string GetImgSaveName(string extension)
        {
            return GetSaveNameNoExtension() + "Image" + extension;
        }

        public string GetSilhouetteSaveName(string extension)
        {
            return GetSaveNameNoExtension() + "Silhouette" + extension;
        }

        public string CalculatePoints()
        {
            // Example: Life 5, Move 5, Range 1, Attack 3, Defense 4 sum to 18, giving 90; two
            // abilities add 20, so "110". The stored Points field is not used here.
            var statPoints = PointsPerStat * (Life + Move + Range + Attack + Defense);

            return (statPoints + PointsPerAbility * AbilityBuilderClass.Abilities.Count).ToString();
        }
    }
}
