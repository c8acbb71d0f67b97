/*
 * Builds a data record from one CSV line, parsed by the inherited Parse.
 */
using System;

namespace Heroscape_Custom_Card
{
    class Valkyrie : DataBase
    {
        public Valkyrie(String csv)
        {
            Parse(csv);
        }
    }
}
