/*
 * A named category whose character list is the only source FullSave.countSafe counts.
 */
using System.Collections.Generic;

namespace SaveMyManager
{
    public class SMCat
    {
        public string name;
        public List<SMChara> charalist;

        public SMCat(string name)
        {
            this.name = name;
            charalist = new List<SMChara>();
        }
    }
}
