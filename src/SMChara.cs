/*
 * A character with full and short names, its saves, and a safe flag that FullSave.removeSave
 * recomputes against savesNeeded.
 */
using System.Collections.Generic;

namespace SaveMyManager
{
    public class SMChara
    {
        public string fullname;
        public string shortname;
        public bool safe;
        public List<SMSave> savelist;

        public SMChara(string name)
        {
            // With one name given, both names hold the same value.
            fullname = shortname = name;
            safe = false;
            savelist = new List<SMSave>();
        }
        public SMChara(string fullname, string shortname)
        {
            this.fullname = fullname;
            this.shortname = shortname;
            safe = false;
            savelist = new List<SMSave>();
        }
    }
}
