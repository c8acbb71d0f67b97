/*
 * Class entry built from an "id,name" line through DataBase.Parse.
 */
using System;

namespace Heroscape_Custom_Card
{
    public class CharClass : DataBase
    {
        public CharClass(String csv)
        {
            Parse(csv);
        }
        
        
    }
}
