using System;

namespace Heroscape_Custom_Card
{
    class Species : DataBase
    {
        /// <summary>
        /// Species entry built from an "id,name" line through DataBase.Parse.
        /// </summary>
        public Species(String csv)
        {
            Parse(csv);
        }
    }
}
