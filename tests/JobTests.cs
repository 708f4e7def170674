/*
 * Drives a shown mainWindow through its named controls as a user would, then checks its panels,
 * text boxes and message console. Each test opens a fresh Window, so every test starts from the
 * same data files, zeroed counters, and limits of two saves needed and two per hour.
 */
namespace SaveMyManager.Tests {
    using System.Windows.Forms;
    using Xunit;

    public class JobTests {
        [Fact]
        public void Start_ShowsCharacterCategoryAndUserButtonsFromTheFiles() {
            using (var w = new Window()) {
                // Expects one control per data line, in file order: the comment and blank lines
                // make none, and the marked line shows without its exclamation mark.
                Assert.Equal(new[] { "Aria Vell", "Bram Stoke", "Cora Lynn", "Guild", "Dax Moreno" }, w.Texts("pSaveCharas"));
                // The marked line is a Label, so ClickIn cannot click it.
                Assert.IsType<Label>(w.Get<Control>("pSaveCharas").Controls[3]);
                Assert.Equal(new[] { "PlayerOne", "SecondPlayer" }, w.Texts("pSaveUsers"));
            }
        }

        [Fact]
        public void NameButtons_PutShortNamesInSaveAndByBoxes() {
            using (var w = new Window()) {
                // Name buttons fill in the first alias after the full name: Bram rather than
                // Stoker, and P1 rather than Uno.
                w.ClickIn("pSaveCharas", "Bram Stoke");
                w.ClickIn("pSaveUsers", "PlayerOne");
                Assert.Equal("Bram", w.Get<TextBox>("tbSaveChara").Text);
                Assert.Equal("P1", w.Get<TextBox>("tbSaveUser").Text);
            }
        }

        [Fact]
        public void HourButtons_StepTheLetterAndStopAtAAndZ() {
            using (var w = new Window()) {
                TextBox hour = w.Get<TextBox>("tbSaveHour");
                // The hour box starts at a, so decrementing there changes nothing.
                w.Click("bSaveHourDec");
                Assert.Equal("a", hour.Text);
                w.Click("bSaveHourInc");
                Assert.Equal("b", hour.Text);
                hour.Text = "z";
                w.Click("bSaveHourInc");
                Assert.Equal("z", hour.Text);
                w.Click("bSaveHourDec");
                Assert.Equal("y", hour.Text);
            }
        }

        [Fact]
        public void Submit_MakesAGoodSaveAndRefusesAnUnknownCharacter() {
            using (var w = new Window()) {
                // Minutes 5 and seconds 9 are padded to two digits each, giving c0509, and the
                // bracket holds the character's save count.
                Assert.Equal("Made Save: Aria-P1@c0509 - [1] Aria", w.Submit("Aria", "P1", "c", 5, 9));
                Assert.Equal(new[] { "Aria-P1@c0509" }, w.Texts("pSaveBox"));
                Assert.Equal("ERROR: Invalid Character", w.Submit("Nobody", "P2", "d"));
                // A refused submit adds nothing to the panel or to FullSave.savelist.
                Assert.Single(w.Texts("pSaveBox"));
                Assert.Single(FullSave.savelist);
            }
        }

        [Fact]
        public void Manage_SelectsAndRemovesASave() {
            using (var w = new Window()) {
                w.Submit("Aria", "P1", "a");
                w.Tab("tabManage");
                w.ClickIn("pSaveBox", "Aria-P1@a0000");
                Assert.Equal("Aria-P1@a0000", w.Get<TextBox>("tbRemoveSave").Text);
                w.Click("bRemoveSave");
                Assert.Equal("Removed Save: Aria-P1@a0000", w.Get<TextBox>("tbMsgConsole").Text);
                Assert.Empty(w.Texts("pSaveBox"));
                Assert.Empty(FullSave.savelist);
                // The box resets to None, so the second click searches for a save by that name.
                Assert.Equal("None", w.Get<TextBox>("tbRemoveSave").Text);
                w.Click("bRemoveSave");
                Assert.Equal("Save [None] not found.", w.Get<TextBox>("tbMsgConsole").Text);
            }
        }

        [Fact]
        public void Post_UpdateWritesTheUnsafeAndSafeLists() {
            using (var w = new Window()) {
                // Aria gets two saves through two spellings, and Bram gets one through its alias
                // Stoker; P1's hours a and c are far enough apart that neither save is refused.
                w.Submit("Aria", "P1", "a");
                w.Submit("aria vell", "P2", "b");
                w.Submit("Stoker", "P1", "c");
                w.Tab("tabPost");
                w.Get<NumericUpDown>("nudLastPost").Value = 7;
                w.Click("bPostUpdate");
                // Three of the four characters lack the two saves needed. The blank line before
                // Dax follows the marked line in the file, and the footer takes its number from
                // nudLastPost.
                Assert.Equal("<b>Unsafe: 3</b>\r\n\r\n[1] Bram Stoke\r\n[0] Cora Lynn\r\n\r\n[0] Dax Moreno\r\n\r\n<i>as of post #7</i>",
                    w.Get<TextBox>("tbPostUnsafe").Text);
                Assert.Equal("<b>Safe: 1</b>\r\n\r\n[2] Aria Vell\r\n\r\n<i>as of post #7</i>",
                    w.Get<TextBox>("tbPostSafe").Text);
            }
        }

        [Fact]
        public void Settings_SetChangesWhatTheNextSubmitsFollow() {
            using (var w = new Window()) {
                w.Tab("tabSettings");
                // Set takes effect on the next submits: one save makes Aria safe, and Bram at
                // a3000 falls within P1's hour after a0000.
                w.Get<NumericUpDown>("nudSavesNeeded").Value = 1;
                w.Get<NumericUpDown>("nudSavesPerHour").Value = 1;
                w.Click("bSetSettings");
                Assert.Equal("Made Save: Aria-P1@a0000 - [1] Aria", w.Submit("Aria", "P1", "a"));
                Assert.Equal("Invalid: Aria is already safe.", w.Submit("Aria", "P2", "a"));
                Assert.Equal("Invalid: Saved within [Aria@a0000]", w.Submit("Bram", "P1", "a", 30));
            }
        }
    }
}
