/*
 * One save linking a character name and a user name to a time string, convertible to seconds and
 * to several string forms.
 */
using System;

namespace SaveMyManager
{
    public class SMSave
    {
        public string chara;
        public string user;
        public string timestr;

        public SMSave(string chara, string user, string timestr)
        {
            this.chara = chara;
            this.user = user;
            this.timestr = timestr;
        }

        public int getTime()
        {
            // The first letter gives hours counted from 'a', then two digits of minutes, then the
            // remaining digits as seconds; e.g. "b0530" gives 30 + 5*60 + 1*3600 = 3930.
            int h = timestr[0] - 'a';
            int m = int.Parse(timestr.Substring(1, 2));
            int s = int.Parse(timestr.Substring(3));
            return s + m * 60 + h * 60 * 60;
        }

        public override string ToString()
        {
            // FullSave.removeSave matches saves against this full form.
            return String.Format("{0}-{1}@{2}", chara, user, timestr);
        }

        public string ToString(string arg)
        {
            // Compared case-insensitively; any other argument falls back to the full form.
            if (arg.ToLower() == "user")
                return String.Format("{0}@{1}", user, timestr);
            else if (arg.ToLower() == "chara")
                return String.Format("{0}@{1}", chara, timestr);
            else
                return String.Format("{0}-{1}@{2}", chara, user, timestr);
        }
    }
}
