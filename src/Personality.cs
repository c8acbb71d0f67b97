/*
 * Personality entry built from an "id,name" line through DataBase.Parse.
 */
using System;

namespace Heroscape_Custom_Card
{
    class Personality : DataBase
    {
        public Personality(String csv)
        {
            Parse(csv);
        }
    }
}
