/*
 * Gives each test a real, shown mainWindow over its own data files in a fresh temporary folder,
 * which becomes the working directory, with FullSave's counters and limits reset first. Helpers
 * find controls by name anywhere in the form and click them with PerformClick. Dispose closes the
 * form, restores the old folder and deletes the temporary one. Tests run one at a time because
 * FullSave and the working directory are shared by the whole process.
 */
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]

namespace SaveMyManager.Tests {
    using System;
    using System.IO;
    using System.Linq;
    using System.Windows.Forms;

    /// <summary>
    /// A real mainWindow, shown, over its own charas.txt and users.txt in a temporary working folder.
    /// </summary>
    class Window : IDisposable {
        public readonly mainWindow Form;
        private readonly string oldDir = Environment.CurrentDirectory;
        private readonly string dir = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public Window() {
            Directory.CreateDirectory(dir);
            File.WriteAllText(Path.Combine(dir, "charas.txt"), "# test\nAria Vell;Aria\nBram Stoke;Bram;Stoker\nCora Lynn\n\n!Guild\nDax Moreno;Dax\n");
            File.WriteAllText(Path.Combine(dir, "users.txt"), "PlayerOne;P1;Uno\nSecondPlayer;P2\n");
            Environment.CurrentDirectory = dir;
            // FullSave is static: start each window as a new process would.
            FullSave.numCharas = FullSave.safe = 0;
            // Two needed and two per hour are the defaults that the tests' expected counts assume.
            FullSave.savesNeeded = FullSave.savesPerHour = 2;
            Form = new mainWindow();
            // PerformClick fires only for a button that can be selected, which needs a shown form;
            // Tab selects the page for the same reason.
            Form.Show();
        }

        public T Get<T>(string name) where T : Control {
            // Throws IndexOutOfRangeException when no control has that name.
            return (T) Form.Controls.Find(name, true)[0];
        }

        public string[] Texts(string panel) {
            return Get<Control>(panel).Controls.Cast<Control>().Select(c => c.Text).ToArray();
        }

        public void Click(string name) {
            Get<Button>(name).PerformClick();
        }

        public void ClickIn(string panel, string text) {
            // Only buttons with exactly that text count, and First throws if none matches.
            Get<Control>(panel).Controls.OfType<Button>().First(b => b.Text == text).PerformClick();
        }

        public void Tab(string name) {
            Get<TabControl>("tabCont").SelectedTab = Get<TabPage>(name);
        }

        public string Submit(string chara, string user, string hour, int min = 0, int sec = 0) {
            Tab("tabUpdate");
            Get<TextBox>("tbSaveChara").Text = chara;
            Get<TextBox>("tbSaveUser").Text = user;
            Get<TextBox>("tbSaveHour").Text = hour;
            Get<NumericUpDown>("nudSaveMin").Value = min;
            Get<NumericUpDown>("nudSaveSec").Value = sec;
            Click("bSaveSubmit");
            return Get<TextBox>("tbMsgConsole").Text;
        }

        public void Dispose() {
            Form.Dispose();
            // The folder cannot be deleted while it is still the working directory.
            Environment.CurrentDirectory = oldDir;
            Directory.Delete(dir, true);
        }
    }
}
