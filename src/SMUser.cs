/*
 * A user with its saves and a check of whether a proposed save is allowed. canSave rejects a
 * character that is already safe, a character this user already saved, and a save that would give
 * the user FullSave.savesPerHour saves within an hour. The outcome is a message string rather than
 * an exception.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SaveMyManager
{
    public class SMUser
    {
        public string fullname;
        public string shortname;
        public List<SMSave> savelist;

        public SMUser(string name)
        {
            shortname = fullname = name;
            savelist = new List<SMSave>();
        }
        public SMUser(string fullname, string shortname)
        {
            this.fullname = fullname;
            this.shortname = shortname;
            savelist = new List<SMSave>();
        }

        /// <summary>
        /// Returns "Valid." or an "Invalid:" message; every character name involved must exist
        /// lowercased in FullSave.charalist or the lookup throws.
        /// </summary>
        public string canSave(SMSave newSave)
        {
            if (FullSave.charalist[newSave.chara.ToLower()].safe)
                return String.Format("Invalid: {0} is already safe.", newSave.chara);
            else
            {
                List<SMSave> sSaved = new List<SMSave>();
                string savedliststr;
                foreach (SMSave s in savelist)
                {
                    // Compares the characters the two names resolve to, so another case or alias
                    // of the same character counts too.
                    if (FullSave.charalist[s.chara.ToLower()] == FullSave.charalist[newSave.chara.ToLower()])
                        return String.Format("Invalid: {0} already saved {1}.", s.user, s.chara);
                    // Saves less than 3600 seconds apart in either direction count as the same
                    // hour; e.g. 3930 and 600 differ by 3330, so they do.
                    if (Math.Abs(newSave.getTime() - s.getTime()) < 3600)
                    {
                        sSaved.Add(s);
                        // With savesPerHour at 2, the second nearby save found rejects the new
                        // one, and the loop stops there.
                        if (sSaved.Count >= FullSave.savesPerHour)
                        {
                            // Lists the nearby saves in brackets, comma-separated, in their
                            // chara@time form.
                            savedliststr = "[";
                            for (int i = 0; i < sSaved.Count; i++)
                                savedliststr += sSaved[i].ToString("chara") + ((i == sSaved.Count - 1)?"]":", ");
                            return String.Format("Invalid: Saved within {1}", newSave, savedliststr);
                        }
                    }
                }
                return "Valid.";
            }
        }
    }
}
