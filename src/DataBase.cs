/*
 * Base for lookup entries read from "id,name" lines; ToString gives the name, which is what list
 * boxes show.
 */
using System;

namespace Heroscape_Custom_Card
{
    public class DataBase
    {
        public string DataName = "NotSet";
        public int DataId;

        protected virtual void Parse(String csv)
        {
            var csvArray = csv.Split(',');

            // A line without exactly two fields leaves the defaults, "NotSet" and 0.
            if (csvArray.Length != 2)
            {
                return;
            }

            // A non-numeric id makes Convert.ToInt32 throw before the name is set.
            DataId = Convert.ToInt32(csvArray[0]);
            DataName = csvArray[1];
        }

        public virtual String ToCSV()
        {
            // "id,name", the form Parse reads back.
            return DataId.ToString() + ',' + DataName;
        }

        public override string ToString()
        {
            return DataName;
        }
    }
}
