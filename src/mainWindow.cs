/*
 * Runs a Windows Forms window that records saves of characters by users, each stamped with a
 * letter plus minutes and seconds, and builds safe and unsafe status text from them. On load it
 * checks that charas.txt and users.txt exist, calls FullSave.initDicts, then reads both files into
 * buttons and FullSave entries and builds the post text. Submitting a save validates the character
 * and hour, adds unknown users, and asks the user object whether the save is allowed. An accepted
 * save is stored in the character, user and global lists and also appears as a button on the
 * Manage tab, which is where saves are removed. All records live in FullSave's static members,
 * which every handler here reads and writes.
 */
namespace SaveMyManager {
    using System;
    using System.IO;
    using System.Windows.Forms;
    using System.Collections.Generic;

    /// <summary>
    /// Every field is a control; character, user and save data sit in FullSave, so handlers depend
    /// on that shared state and not on anything held by the form.
    /// </summary>
    public class mainWindow : Form {
        //////////////
        // Controls //
        //////////////
  

        private TabControl tabCont;
        private TabPage tabUpdate;
        private TabPage tabManage;
        private TabPage tabPost;
        private Panel pSaveTime;

        private TextBox tbPostUnsafe;

        private TextBox tbSaveChara;
        private Label lbSaveSave;
        private TextBox tbSaveUser;
        private Label lbSaveAt;
        private Label lbSaveBy;
        private TextBox tbSaveHour;
        private Button bSaveHourInc;
        private Button bSaveHourDec;
        private Button bSaveSubmit;
        private FlowLayoutPanel pSaveCharas;
        private FlowLayoutPanel pSaveUsers;
        private TabPage tabSettings;
        private NumericUpDown nudSaveMin;
        private NumericUpDown nudSaveSec;

        private TextBox tbMsgConsole;
        private Button bPostUpdate;
        private Label lbUpBy;
        private NumericUpDown nudLastPost;
        private TextBox tbPostSafe;
        private TextBox tbRemoveSave;
        private FlowLayoutPanel pSaveBox;
        private Button bRemoveSave;
        private Label lbSavesPerHour;
        private Label lbSavesNeeded;
        private Button bSetSettings;
        private NumericUpDown nudSavesPerHour;
        private NumericUpDown nudSavesNeeded;

        /////////////
        // Startup //
        /////////////

        public mainWindow() {
            InitializeComponent();
        }

        /// <summary>
        /// Both files must exist or the app exits before any FullSave setup. Characters are loaded
        /// before fillPost because fillPost walks FullSave.catlist.
        /// </summary>
        private void mainWindow_Load(object sender, EventArgs e) {
            bool checkfiles = File.Exists("charas.txt");
            checkfiles &= File.Exists("users.txt");

            if (!checkfiles) {
                MessageBox.Show("Missing txt files.");
                Application.Exit();
            } else {
                FullSave.initDicts();
                fillSaveCharas();
                fillSaveUsers();
                fillPost();
                // These Enter handlers are attached only after loading succeeds, so the Post tab
                // rebuilds its text on every visit and the Settings tab shows the current values.
                tabPost.Enter += new EventHandler(tabPageEntered);
                tabSettings.Enter += new EventHandler(tabSettingsEntered);
            }
        }

        /// <summary>
        /// NumericUpDown throws ArgumentOutOfRangeException when Value is outside its range.
        /// nudSavesNeeded accepts 1 to 999, and nudSavesPerHour accepts 1 to the default maximum of
        /// 100.
        /// </summary>
        private void tabSettingsEntered(object sender, EventArgs e) {
            nudSavesNeeded.Value = FullSave.savesNeeded;
            nudSavesPerHour.Value = FullSave.savesPerHour;
        }

        private void tabPageEntered(object sender, EventArgs e) {
            fillPost();
        }

        private void baSaveUserClick(object sender, EventArgs e) {
            // The button text is lowercased to use as a key, and fillSaveUsers stored every alias
            // in lowercase. The text box therefore receives the entry's shortname, not the button
            // text.
            tbSaveUser.Text = FullSave.userlist[((Button) sender).Text.ToLower()].shortname;
        }

        private void baSaveCharaClick(object sender, EventArgs e) {
            tbSaveChara.Text = FullSave.charalist[((Button) sender).Text.ToLower()].shortname;
        }

        /// <summary>
        /// The unsafe count is numCharas minus FullSave.safe. Each character is listed per category
        /// as its save count in brackets, then its fullname, for example "[2] " followed by the
        /// name. A blank line follows a category only if it listed something.
        /// </summary>
        private void fillPost() {
            tbPostUnsafe.Clear();
            tbPostUnsafe.AppendText(string.Format("<b>Unsafe: {0}</b>\r\n", FullSave.numCharas - FullSave.safe));
            tbPostUnsafe.AppendText("\r\n");
            bool listedAny = false;
            foreach (SMCat cat in FullSave.catlist) {
                listedAny = false;
                foreach (SMChara chara in cat.charalist) {
                    if (chara.safe)
                        continue;
                    listedAny = true;
                    tbPostUnsafe.AppendText(string.Format("[{0}] {1}\r\n", chara.savelist.Count, chara.fullname));
                }
                if (listedAny)
                    tbPostUnsafe.AppendText("\r\n");
            }
            // Both texts end with the post number taken from nudLastPost.
            tbPostUnsafe.AppendText(string.Format("<i>as of post #{0}</i>", nudLastPost.Value));


            tbPostSafe.Clear();
            tbPostSafe.AppendText(string.Format("<b>Safe: {0}</b>\r\n", FullSave.safe));
            tbPostSafe.AppendText("\r\n");
            foreach (SMCat cat in FullSave.catlist) {
                listedAny = false;
                foreach (SMChara chara in cat.charalist) {
                    if (!chara.safe)
                        continue;
                    listedAny = true;
                    tbPostSafe.AppendText(string.Format("[{0}] {1}\r\n", chara.savelist.Count, chara.fullname));
                }
                if (listedAny)
                    tbPostSafe.AppendText("\r\n");
            }
            tbPostSafe.AppendText(string.Format("<i>as of post #{0}</i>", nudLastPost.Value));
        }

        /// <summary>
        /// Blank lines and lines starting with '#' are skipped. Each remaining line is split on
        /// ';', and the first field becomes the button text. Every field, lowercased, maps to one
        /// shared SMUser, so "Alpha;al" makes both "alpha" and "al" resolve to the same user. A
        /// repeated name overwrites the earlier mapping.
        /// </summary>
        private void fillSaveUsers() {
            string[] lines = File.ReadAllLines("users.txt");

            foreach (string x in lines) {
                if (x.Length < 1)
                    continue;

                if (x[0] == '#')
                    continue;

                Button SaveUserButton = new Button();
                string[] txt = x.Split(';');

                SaveUserButton.Text = txt[0];
                SaveUserButton.BackColor = System.Drawing.Color.GreenYellow;
                SaveUserButton.Width = 185;
                SaveUserButton.Height = 33;
                SaveUserButton.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
                SaveUserButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                SaveUserButton.Click += new EventHandler(baSaveUserClick);
                pSaveUsers.Controls.Add(SaveUserButton);
                SMUser su = new SMUser(txt[0], txt.Length > 1 ? txt[1] : txt[0]);
                foreach (string n in txt)
                    FullSave.userlist[n.ToLower()] = su;
            }
        }

        /// <summary>
        /// Characters listed before any '!' line go into the "Default" category, which is always
        /// added even if it stays empty. A '!' line starts a new category and adds a label showing
        /// the rest of the line.
        /// </summary>
        private void fillSaveCharas() {
            SMCat current = new SMCat("Default");
            FullSave.catlist.Add(current);

            string[] lines = File.ReadAllLines("charas.txt");

            foreach (string x in lines) {
                if (x.Length < 1)
                    continue;

                if (x[0] == '#')
                    continue;

                if (x[0] == '!') {
                    Label CategStart = new Label();
                    CategStart.Text = x.Substring(1);
                    CategStart.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
                    CategStart.Width = 740;
                    CategStart.Height = 15;
                    current = new SMCat(CategStart.Text);
                    FullSave.catlist.Add(current);
                    pSaveCharas.Controls.Add(CategStart);
                    continue;
                }

                Button SaveCharaButton = new Button();
                string[] txt = x.Split(';');

                SaveCharaButton.BackColor = System.Drawing.Color.LightSteelBlue;
                SaveCharaButton.Text = txt[0];
                SaveCharaButton.Width = 180;
                SaveCharaButton.Click += new EventHandler(baSaveCharaClick);
                pSaveCharas.Controls.Add(SaveCharaButton);
                SMChara sc = new SMChara(txt[0], txt.Length > 1 ? txt[1] : txt[0]);
                current.charalist.Add(sc);
                // Aliases map to the same SMChara, just as for users. numCharas grows once per
                // character line, not once per distinct key.
                foreach (string n in txt)
                    FullSave.charalist[n.ToLower()] = sc;
                ++FullSave.numCharas;
            }
        }

        /// <summary>
        /// Moves the first letter up by one and clamps it to a–z. "c" becomes "d", "z" stays "z",
        /// and a non-letter such as "5" becomes '6', which is below 'a' and so turns into "a".
        /// </summary>
        private void bSaveHourInc_Click(object sender, EventArgs e) {
            if (tbSaveHour.Text.Length < 1)
                return;
            char c = (char) (tbSaveHour.Text.ToLower()[0] + 1);
            if (c < 'a')
                c = 'a';
            if (c > 'z')
                c = 'z';
            tbSaveHour.Text = c.ToString();
        }

        /// <summary>
        /// Moves the letter down by one with the same clamp, so "a" stays "a". An empty box is left
        /// unchanged.
        /// </summary>
        private void bSaveHourDec_Click(object sender, EventArgs e) {
            if (tbSaveHour.Text.Length < 1)
                return;
            char c = (char) (tbSaveHour.Text.ToLower()[0] - 1);
            if (c < 'a')
                c = 'a';
            if (c > 'z')
                c = 'z';
            tbSaveHour.Text = c.ToString();
        }

        private void bSaveSubmit_Click(object sender, EventArgs e) {
            // Any later failing check overwrites an earlier message, so if both the character and
            // the hour are invalid, only the hour error is shown.
            string valid = "valid";

            if (!FullSave.charalist.ContainsKey(tbSaveChara.Text.ToLower()))
                valid = "ERROR: Invalid Character";

            // An unknown user is added as a button and a dictionary entry before the other checks
            // finish, so the user is kept even if this submission fails.
            if (!FullSave.userlist.ContainsKey(tbSaveUser.Text.ToLower())) {
                Button SaveUserButton = new Button();

                SaveUserButton.Text = tbSaveUser.Text;
                SaveUserButton.BackColor = System.Drawing.Color.GreenYellow;
                SaveUserButton.Width = 185;
                SaveUserButton.Height = 33;
                SaveUserButton.Font = new System.Drawing.Font("Arial", 8, System.Drawing.FontStyle.Bold);
                SaveUserButton.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
                SaveUserButton.Click += new EventHandler(baSaveUserClick);
                pSaveUsers.Controls.Add(SaveUserButton);
                SMUser newUser = new SMUser(tbSaveUser.Text);
                FullSave.userlist[SaveUserButton.Text.ToLower()] = newUser;
            }

            if (tbSaveHour.Text.Length < 1)
                valid = "ERROR: Invalid Hour, empty";
            else if (tbSaveHour.Text.ToLower()[0] < 'a' || tbSaveHour.Text.ToLower()[0] > 'z')
                valid = "ERROR: Invalid Hour, not a-z";

            if (valid != "valid") {
                SetMsg(valid);
                return;
            }

            // Builds the time as the lowercase letter followed by two-digit minutes and seconds.
            // Hour "B", minute 5, second 7 gives "b0507".
            string time = string.Format("{0}{1:00}{2:00}", tbSaveHour.Text.ToLower(), nudSaveMin.Value, nudSaveSec.Value);
            SMChara sc = FullSave.charalist[tbSaveChara.Text.ToLower()];
            SMUser su = FullSave.userlist[tbSaveUser.Text.ToLower()];
            // The save stores the raw text-box strings, not the shortnames of the character and
            // user.
            SMSave ss = new SMSave(tbSaveChara.Text, tbSaveUser.Text, time);
            // Only the exact string "Valid." is accepted; any other verdict is shown in the
            // message console as is.
            string verdict = su.canSave(ss);
            if (verdict == "Valid.") {
                sc.savelist.Add(ss);
                su.savelist.Add(ss);
                // The character becomes safe once its save count reaches savesNeeded. With
                // savesNeeded 3, the third accepted save sets safe to true.
                sc.safe = sc.savelist.Count >= FullSave.savesNeeded;
                FullSave.savelist.Add(ss);
                SetMsg(string.Format("Made Save: {0} - [{1}] {2}", ss.ToString(), sc.savelist.Count, sc.shortname));
                Button SaveButton = new Button();
                SaveButton.Text = ss.ToString();
                SaveButton.Font = new System.Drawing.Font("Arial", 12, System.Drawing.FontStyle.Bold);
                SaveButton.Size = new System.Drawing.Size(300, 50);
                SaveButton.BackColor = System.Drawing.Color.BurlyWood;
                // The button text equals ss.ToString(), and RemoveSave relies on that text to find
                // the button again.
                SaveButton.Click += new EventHandler(SaveButtonClick);
                pSaveBox.Controls.Add(SaveButton);
                if (sc.savelist.Count >= FullSave.savesNeeded)
                    sc.safe = true;
                // countSafe runs after the character's safe flag has been updated.
                FullSave.countSafe();
            } else
                SetMsg(verdict);
        }

        /// <summary>
        /// Removes the first button whose text matches, then returns at once, so the loop never
        /// continues over a collection it has just changed. The "None" placeholder matches no save
        /// button and so reports "not found".
        /// </summary>
        private void RemoveSave(string save) {
            foreach (Button b in pSaveBox.Controls) {
                if (b.Text == save) {
                    SetMsg("Removed Save: " + save);
                    FullSave.removeSave(save);
                    pSaveBox.Controls.Remove(b);
                    tbRemoveSave.Text = "None";
                    return;
                }
            }
            SetMsg($"Save [{save}] not found.");
        }

        private void SaveButtonClick(object sender, EventArgs e) {
            // Clicking a save button copies its text into the read-only box that the Remove button
            // acts on.
            tbRemoveSave.Text = ((Button) sender).Text;
        } 

        private void SetMsg(string msg) {
            tbMsgConsole.Text = msg;
        }

        #region Generated Code

        private void bPostUpdate_Click(object sender, EventArgs e) {
            fillPost();
        }

        private void tabCont_Selected(object sender, TabControlEventArgs e) {

        }

        private void bRemoveSave_Click(object sender, EventArgs e) {
            RemoveSave(tbRemoveSave.Text);
        }

        /// <summary>
        /// Only stores the two values; this handler does not change any character's safe flag.
        /// </summary>
        private void bSetSettings_Click(object sender, EventArgs e) {
            FullSave.savesNeeded = (int) nudSavesNeeded.Value;
            FullSave.savesPerHour = (int) nudSavesPerHour.Value;
        }

        protected override void Dispose(bool disposing) {
            // The components container is disposed only when it is non-null.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.tabCont = new System.Windows.Forms.TabControl();
            this.tabUpdate = new System.Windows.Forms.TabPage();
            this.pSaveUsers = new System.Windows.Forms.FlowLayoutPanel();
            this.pSaveCharas = new System.Windows.Forms.FlowLayoutPanel();
            this.pSaveTime = new System.Windows.Forms.Panel();
            this.nudSaveSec = new System.Windows.Forms.NumericUpDown();
            this.nudSaveMin = new System.Windows.Forms.NumericUpDown();
            this.bSaveSubmit = new System.Windows.Forms.Button();
            this.bSaveHourInc = new System.Windows.Forms.Button();
            this.bSaveHourDec = new System.Windows.Forms.Button();
            this.tbSaveHour = new System.Windows.Forms.TextBox();
            this.lbSaveAt = new System.Windows.Forms.Label();
            this.lbSaveBy = new System.Windows.Forms.Label();
            this.lbSaveSave = new System.Windows.Forms.Label();
            this.tbSaveUser = new System.Windows.Forms.TextBox();
            this.tbSaveChara = new System.Windows.Forms.TextBox();
            this.tabManage = new System.Windows.Forms.TabPage();
            this.bRemoveSave = new System.Windows.Forms.Button();
            this.tbRemoveSave = new System.Windows.Forms.TextBox();
            this.pSaveBox = new System.Windows.Forms.FlowLayoutPanel();
            this.tabPost = new System.Windows.Forms.TabPage();
            this.tbPostSafe = new System.Windows.Forms.TextBox();
            this.lbUpBy = new System.Windows.Forms.Label();
            this.nudLastPost = new System.Windows.Forms.NumericUpDown();
            this.bPostUpdate = new System.Windows.Forms.Button();
            this.tbPostUnsafe = new System.Windows.Forms.TextBox();
            this.tabSettings = new System.Windows.Forms.TabPage();
            this.lbSavesPerHour = new System.Windows.Forms.Label();
            this.lbSavesNeeded = new System.Windows.Forms.Label();
            this.bSetSettings = new System.Windows.Forms.Button();
            this.tbMsgConsole = new System.Windows.Forms.TextBox();
            this.nudSavesNeeded = new System.Windows.Forms.NumericUpDown();
            this.nudSavesPerHour = new System.Windows.Forms.NumericUpDown();
            this.tabCont.SuspendLayout();
            this.tabUpdate.SuspendLayout();
            this.pSaveTime.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.nudSaveSec)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.nudSaveMin)).BeginInit();
            this.tabManage.SuspendLayout();
            this.tabPost.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.nudLastPost)).BeginInit();
            this.tabSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.nudSavesNeeded)).BeginInit();
            ((System.ComponentModel.ISupportInitialize) (this.nudSavesPerHour)).BeginInit();
            this.SuspendLayout();
            // 
            // tabCont
            // 
            this.tabCont.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tabCont.Controls.Add(this.tabUpdate);
            this.tabCont.Controls.Add(this.tabManage);
            this.tabCont.Controls.Add(this.tabPost);
            this.tabCont.Controls.Add(this.tabSettings);
            this.tabCont.Location = new System.Drawing.Point(12, 23);
            this.tabCont.Name = "tabCont";
            this.tabCont.SelectedIndex = 0;
            this.tabCont.Size = new System.Drawing.Size(1560, 826);
            this.tabCont.TabIndex = 0;
            this.tabCont.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabCont_Selected);
            // 
            // tabUpdate
            // 
            this.tabUpdate.BackColor = System.Drawing.Color.Brown;
            this.tabUpdate.Controls.Add(this.pSaveUsers);
            this.tabUpdate.Controls.Add(this.pSaveCharas);
            this.tabUpdate.Controls.Add(this.pSaveTime);
            this.tabUpdate.Location = new System.Drawing.Point(4, 22);
            this.tabUpdate.Name = "tabUpdate";
            this.tabUpdate.Padding = new System.Windows.Forms.Padding(3);
            this.tabUpdate.Size = new System.Drawing.Size(1552, 800);
            this.tabUpdate.TabIndex = 0;
            this.tabUpdate.Text = "Update";
            // 
            // pSaveUsers
            // 
            this.pSaveUsers.AutoScroll = true;
            this.pSaveUsers.BackColor = System.Drawing.Color.ForestGreen;
            this.pSaveUsers.Location = new System.Drawing.Point(780, 74);
            this.pSaveUsers.Name = "pSaveUsers";
            this.pSaveUsers.Size = new System.Drawing.Size(766, 720);
            this.pSaveUsers.TabIndex = 4;
            // 
            // pSaveCharas
            // 
            this.pSaveCharas.AutoScroll = true;
            this.pSaveCharas.BackColor = System.Drawing.Color.CadetBlue;
            this.pSaveCharas.Location = new System.Drawing.Point(7, 74);
            this.pSaveCharas.Name = "pSaveCharas";
            this.pSaveCharas.Size = new System.Drawing.Size(766, 720);
            this.pSaveCharas.TabIndex = 3;
            // 
            // pSaveTime
            // 
            this.pSaveTime.Anchor = ((System.Windows.Forms.AnchorStyles) (((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.pSaveTime.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.pSaveTime.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pSaveTime.Controls.Add(this.nudSaveSec);
            this.pSaveTime.Controls.Add(this.nudSaveMin);
            this.pSaveTime.Controls.Add(this.bSaveSubmit);
            this.pSaveTime.Controls.Add(this.bSaveHourInc);
            this.pSaveTime.Controls.Add(this.bSaveHourDec);
            this.pSaveTime.Controls.Add(this.tbSaveHour);
            this.pSaveTime.Controls.Add(this.lbSaveAt);
            this.pSaveTime.Controls.Add(this.lbSaveBy);
            this.pSaveTime.Controls.Add(this.lbSaveSave);
            this.pSaveTime.Controls.Add(this.tbSaveUser);
            this.pSaveTime.Controls.Add(this.tbSaveChara);
            this.pSaveTime.Location = new System.Drawing.Point(7, 7);
            this.pSaveTime.Name = "pSaveTime";
            this.pSaveTime.Size = new System.Drawing.Size(1539, 60);
            this.pSaveTime.TabIndex = 0;
            // 
            // nudSaveSec
            // 
            this.nudSaveSec.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudSaveSec.Location = new System.Drawing.Point(1139, 14);
            this.nudSaveSec.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nudSaveSec.Name = "nudSaveSec";
            this.nudSaveSec.Size = new System.Drawing.Size(47, 29);
            this.nudSaveSec.TabIndex = 13;
            this.nudSaveSec.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nudSaveMin
            // 
            this.nudSaveMin.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudSaveMin.Location = new System.Drawing.Point(962, 14);
            this.nudSaveMin.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.nudSaveMin.Name = "nudSaveMin";
            this.nudSaveMin.Size = new System.Drawing.Size(47, 29);
            this.nudSaveMin.TabIndex = 12;
            this.nudSaveMin.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // bSaveSubmit
            // 
            this.bSaveSubmit.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bSaveSubmit.Location = new System.Drawing.Point(1324, 14);
            this.bSaveSubmit.Name = "bSaveSubmit";
            this.bSaveSubmit.Size = new System.Drawing.Size(174, 29);
            this.bSaveSubmit.TabIndex = 11;
            this.bSaveSubmit.Text = "Submit";
            this.bSaveSubmit.UseVisualStyleBackColor = true;
            this.bSaveSubmit.Click += new System.EventHandler(this.bSaveSubmit_Click);
            // 
            // bSaveHourInc
            // 
            this.bSaveHourInc.Location = new System.Drawing.Point(802, 14);
            this.bSaveHourInc.Name = "bSaveHourInc";
            this.bSaveHourInc.Size = new System.Drawing.Size(31, 29);
            this.bSaveHourInc.TabIndex = 7;
            this.bSaveHourInc.Text = ">";
            this.bSaveHourInc.UseVisualStyleBackColor = true;
            this.bSaveHourInc.Click += new System.EventHandler(this.bSaveHourInc_Click);
            // 
            // bSaveHourDec
            // 
            this.bSaveHourDec.Location = new System.Drawing.Point(719, 14);
            this.bSaveHourDec.Name = "bSaveHourDec";
            this.bSaveHourDec.Size = new System.Drawing.Size(31, 29);
            this.bSaveHourDec.TabIndex = 6;
            this.bSaveHourDec.Text = "<";
            this.bSaveHourDec.UseVisualStyleBackColor = true;
            this.bSaveHourDec.Click += new System.EventHandler(this.bSaveHourDec_Click);
            // 
            // tbSaveHour
            // 
            this.tbSaveHour.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSaveHour.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSaveHour.Location = new System.Drawing.Point(756, 14);
            this.tbSaveHour.MaxLength = 1;
            this.tbSaveHour.Name = "tbSaveHour";
            this.tbSaveHour.Size = new System.Drawing.Size(40, 29);
            this.tbSaveHour.TabIndex = 5;
            this.tbSaveHour.Text = "a";
            this.tbSaveHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // lbSaveAt
            // 
            this.lbSaveAt.AutoSize = true;
            this.lbSaveAt.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSaveAt.Location = new System.Drawing.Point(628, 17);
            this.lbSaveAt.Name = "lbSaveAt";
            this.lbSaveAt.Size = new System.Drawing.Size(29, 24);
            this.lbSaveAt.TabIndex = 4;
            this.lbSaveAt.Text = "@";
            // 
            // lbSaveBy
            // 
            this.lbSaveBy.AutoSize = true;
            this.lbSaveBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSaveBy.Location = new System.Drawing.Point(328, 17);
            this.lbSaveBy.Name = "lbSaveBy";
            this.lbSaveBy.Size = new System.Drawing.Size(31, 24);
            this.lbSaveBy.TabIndex = 3;
            this.lbSaveBy.Text = "By";
            // 
            // lbSaveSave
            // 
            this.lbSaveSave.AutoSize = true;
            this.lbSaveSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSaveSave.Location = new System.Drawing.Point(37, 17);
            this.lbSaveSave.Name = "lbSaveSave";
            this.lbSaveSave.Size = new System.Drawing.Size(52, 24);
            this.lbSaveSave.TabIndex = 2;
            this.lbSaveSave.Text = "Save";
            // 
            // tbSaveUser
            // 
            this.tbSaveUser.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSaveUser.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSaveUser.Location = new System.Drawing.Point(390, 14);
            this.tbSaveUser.Name = "tbSaveUser";
            this.tbSaveUser.Size = new System.Drawing.Size(171, 29);
            this.tbSaveUser.TabIndex = 1;
            this.tbSaveUser.Text = "Sampleuser";
            this.tbSaveUser.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tbSaveChara
            // 
            this.tbSaveChara.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbSaveChara.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbSaveChara.Location = new System.Drawing.Point(112, 14);
            this.tbSaveChara.Name = "tbSaveChara";
            this.tbSaveChara.Size = new System.Drawing.Size(189, 29);
            this.tbSaveChara.TabIndex = 0;
            this.tbSaveChara.Text = "Celes";
            this.tbSaveChara.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // tabManage
            // 
            this.tabManage.BackColor = System.Drawing.Color.Peru;
            this.tabManage.Controls.Add(this.bRemoveSave);
            this.tabManage.Controls.Add(this.tbRemoveSave);
            this.tabManage.Controls.Add(this.pSaveBox);
            this.tabManage.Location = new System.Drawing.Point(4, 22);
            this.tabManage.Name = "tabManage";
            this.tabManage.Padding = new System.Windows.Forms.Padding(3);
            this.tabManage.Size = new System.Drawing.Size(1552, 800);
            this.tabManage.TabIndex = 1;
            this.tabManage.Text = "Manage";
            // 
            // bRemoveSave
            // 
            this.bRemoveSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bRemoveSave.Location = new System.Drawing.Point(716, 11);
            this.bRemoveSave.Name = "bRemoveSave";
            this.bRemoveSave.Size = new System.Drawing.Size(176, 55);
            this.bRemoveSave.TabIndex = 2;
            this.bRemoveSave.Text = "Remove";
            this.bRemoveSave.UseVisualStyleBackColor = true;
            this.bRemoveSave.Click += new System.EventHandler(this.bRemoveSave_Click);
            // 
            // tbRemoveSave
            // 
            this.tbRemoveSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbRemoveSave.Location = new System.Drawing.Point(394, 22);
            this.tbRemoveSave.Name = "tbRemoveSave";
            this.tbRemoveSave.ReadOnly = true;
            this.tbRemoveSave.Size = new System.Drawing.Size(293, 29);
            this.tbRemoveSave.TabIndex = 1;
            this.tbRemoveSave.Text = "None";
            this.tbRemoveSave.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // pSaveBox
            // 
            this.pSaveBox.BackColor = System.Drawing.Color.Moccasin;
            this.pSaveBox.Location = new System.Drawing.Point(7, 72);
            this.pSaveBox.Name = "pSaveBox";
            this.pSaveBox.Size = new System.Drawing.Size(1539, 711);
            this.pSaveBox.TabIndex = 0;
            // 
            // tabPost
            // 
            this.tabPost.BackColor = System.Drawing.Color.SeaGreen;
            this.tabPost.Controls.Add(this.tbPostSafe);
            this.tabPost.Controls.Add(this.lbUpBy);
            this.tabPost.Controls.Add(this.nudLastPost);
            this.tabPost.Controls.Add(this.bPostUpdate);
            this.tabPost.Controls.Add(this.tbPostUnsafe);
            this.tabPost.Location = new System.Drawing.Point(4, 22);
            this.tabPost.Name = "tabPost";
            this.tabPost.Size = new System.Drawing.Size(1552, 800);
            this.tabPost.TabIndex = 2;
            this.tabPost.Text = "Post";
            // 
            // tbPostSafe
            // 
            this.tbPostSafe.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPostSafe.Location = new System.Drawing.Point(778, 56);
            this.tbPostSafe.Multiline = true;
            this.tbPostSafe.Name = "tbPostSafe";
            this.tbPostSafe.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbPostSafe.Size = new System.Drawing.Size(755, 728);
            this.tbPostSafe.TabIndex = 4;
            // 
            // lbUpBy
            // 
            this.lbUpBy.AutoSize = true;
            this.lbUpBy.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbUpBy.Location = new System.Drawing.Point(746, 14);
            this.lbUpBy.Name = "lbUpBy";
            this.lbUpBy.Size = new System.Drawing.Size(64, 24);
            this.lbUpBy.TabIndex = 3;
            this.lbUpBy.Text = "as of #";
            // 
            // nudLastPost
            // 
            this.nudLastPost.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudLastPost.Location = new System.Drawing.Point(825, 12);
            this.nudLastPost.Name = "nudLastPost";
            this.nudLastPost.Size = new System.Drawing.Size(69, 29);
            this.nudLastPost.TabIndex = 2;
            this.nudLastPost.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // bPostUpdate
            // 
            this.bPostUpdate.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bPostUpdate.Location = new System.Drawing.Point(601, 5);
            this.bPostUpdate.Name = "bPostUpdate";
            this.bPostUpdate.Size = new System.Drawing.Size(130, 45);
            this.bPostUpdate.TabIndex = 1;
            this.bPostUpdate.Text = "Update";
            this.bPostUpdate.UseVisualStyleBackColor = true;
            this.bPostUpdate.Click += new System.EventHandler(this.bPostUpdate_Click);
            // 
            // tbPostUnsafe
            // 
            this.tbPostUnsafe.Anchor = ((System.Windows.Forms.AnchorStyles) ((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tbPostUnsafe.Location = new System.Drawing.Point(15, 56);
            this.tbPostUnsafe.Multiline = true;
            this.tbPostUnsafe.Name = "tbPostUnsafe";
            this.tbPostUnsafe.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.tbPostUnsafe.Size = new System.Drawing.Size(755, 728);
            this.tbPostUnsafe.TabIndex = 0;
            // 
            // tabSettings
            // 
            this.tabSettings.BackColor = System.Drawing.Color.RoyalBlue;
            this.tabSettings.Controls.Add(this.nudSavesPerHour);
            this.tabSettings.Controls.Add(this.nudSavesNeeded);
            this.tabSettings.Controls.Add(this.lbSavesPerHour);
            this.tabSettings.Controls.Add(this.lbSavesNeeded);
            this.tabSettings.Controls.Add(this.bSetSettings);
            this.tabSettings.Location = new System.Drawing.Point(4, 22);
            this.tabSettings.Name = "tabSettings";
            this.tabSettings.Size = new System.Drawing.Size(1552, 800);
            this.tabSettings.TabIndex = 3;
            this.tabSettings.Text = "Settings";
            // 
            // lbSavesPerHour
            // 
            this.lbSavesPerHour.AutoSize = true;
            this.lbSavesPerHour.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSavesPerHour.Location = new System.Drawing.Point(642, 272);
            this.lbSavesPerHour.Name = "lbSavesPerHour";
            this.lbSavesPerHour.Size = new System.Drawing.Size(142, 24);
            this.lbSavesPerHour.TabIndex = 4;
            this.lbSavesPerHour.Text = "Saves Per Hour";
            // 
            // lbSavesNeeded
            // 
            this.lbSavesNeeded.AutoSize = true;
            this.lbSavesNeeded.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lbSavesNeeded.Location = new System.Drawing.Point(642, 178);
            this.lbSavesNeeded.Name = "lbSavesNeeded";
            this.lbSavesNeeded.Size = new System.Drawing.Size(135, 24);
            this.lbSavesNeeded.TabIndex = 3;
            this.lbSavesNeeded.Text = "Saves Needed";
            // 
            // bSetSettings
            // 
            this.bSetSettings.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bSetSettings.Location = new System.Drawing.Point(635, 381);
            this.bSetSettings.Name = "bSetSettings";
            this.bSetSettings.Size = new System.Drawing.Size(156, 49);
            this.bSetSettings.TabIndex = 2;
            this.bSetSettings.Text = "Set";
            this.bSetSettings.UseVisualStyleBackColor = true;
            this.bSetSettings.Click += new System.EventHandler(this.bSetSettings_Click);
            // 
            // tbMsgConsole
            // 
            this.tbMsgConsole.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.tbMsgConsole.Location = new System.Drawing.Point(955, 12);
            this.tbMsgConsole.Name = "tbMsgConsole";
            this.tbMsgConsole.ReadOnly = true;
            this.tbMsgConsole.Size = new System.Drawing.Size(617, 26);
            this.tbMsgConsole.TabIndex = 1;
            this.tbMsgConsole.Text = "(Message Console)";
            this.tbMsgConsole.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // nudSavesNeeded
            // 
            this.nudSavesNeeded.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudSavesNeeded.Location = new System.Drawing.Point(610, 205);
            this.nudSavesNeeded.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.nudSavesNeeded.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSavesNeeded.Name = "nudSavesNeeded";
            this.nudSavesNeeded.Size = new System.Drawing.Size(215, 29);
            this.nudSavesNeeded.TabIndex = 5;
            this.nudSavesNeeded.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudSavesNeeded.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // nudSavesPerHour
            // 
            this.nudSavesPerHour.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.nudSavesPerHour.Location = new System.Drawing.Point(610, 299);
            this.nudSavesPerHour.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nudSavesPerHour.Name = "nudSavesPerHour";
            this.nudSavesPerHour.Size = new System.Drawing.Size(215, 29);
            this.nudSavesPerHour.TabIndex = 6;
            this.nudSavesPerHour.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.nudSavesPerHour.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // mainWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.BackColor = System.Drawing.SystemColors.WindowFrame;
            this.ClientSize = new System.Drawing.Size(1584, 861);
            this.Controls.Add(this.tbMsgConsole);
            this.Controls.Add(this.tabCont);
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(1600, 900);
            this.MinimumSize = new System.Drawing.Size(1600, 900);
            this.Name = "mainWindow";
            this.Text = "SaveMy Manager";
            this.Load += new System.EventHandler(this.mainWindow_Load);
            this.tabCont.ResumeLayout(false);
            this.tabUpdate.ResumeLayout(false);
            this.pSaveTime.ResumeLayout(false);
            this.pSaveTime.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.nudSaveSec)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.nudSaveMin)).EndInit();
            this.tabManage.ResumeLayout(false);
            this.tabManage.PerformLayout();
            this.tabPost.ResumeLayout(false);
            this.tabPost.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.nudLastPost)).EndInit();
            this.tabSettings.ResumeLayout(false);
            this.tabSettings.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.nudSavesNeeded)).EndInit();
            ((System.ComponentModel.ISupportInitialize) (this.nudSavesPerHour)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Designer container; it stays null here because the designer adds no components to it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion
    }
}
