/*
 * Holds the shared in-memory registry of characters, users, saves and categories as static fields,
 * plus the counts that decide when a character is safe. initDicts must run before any other member
 * touches the collections. removeSave finds a save by its full string form and detaches it from
 * its character's and user's lists. It then recomputes that character's safe flag and recounts
 * safe characters, counting only characters that sit in some category.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SaveMyManager
{
    public static class FullSave
    {
        public static Dictionary<string, SMChara> charalist;
        public static Dictionary<string, SMUser> userlist;
        public static List<SMSave> savelist;
        public static List<SMCat> catlist;
        public static int safe = 0;
        /// <summary>
        /// A character is safe once its save count reaches this value, compared with &gt;=.
        /// </summary>
        public static int savesNeeded = 2;
        /// <summary>
        /// Read by SMUser.canSave as the cap on a user's saves within one hour of a new one.
        /// </summary>
        public static int savesPerHour = 2;
        public static int numCharas = 0;

        public static void countSafe()
        {
            safe = 0;
            foreach (SMCat c in catlist)
            {
                foreach (SMChara h in c.charalist)
                    safe += h.safe ? 1 : 0;
            }
        }

        public static void initDicts()
        {
            charalist = new Dictionary<string, SMChara>();
            userlist = new Dictionary<string, SMUser>();
            savelist = new List<SMSave>();
            catlist = new List<SMCat>();
        }

        public static bool removeSave(string savestr)
        {
            foreach (SMSave s in savelist)
            {
                if (s.ToString() == savestr)
                {
                    // Keys are lowercased names, so a save whose names are missing makes the
                    // indexer throw.
                    SMChara c = charalist[s.chara.ToLower()];
                    SMUser u = userlist[s.user.ToLower()];
                    bool worked = c.savelist.Remove(s);
                    worked &= u.savelist.Remove(s);
                    c.safe = c.savelist.Count >= savesNeeded;
                    countSafe();
                    // Only the first matching save is removed, and returning at once keeps the
                    // foreach from going on over a changed list.
                    return worked && savelist.Remove(s);
                }
            }
            return false;
        }
    }
}
