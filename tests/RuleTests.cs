/*
 * Checks the save rules directly on the static FullSave lists, below the form: which saves canSave
 * refuses and why, how a save's time string becomes seconds, and how removing a save undoes its
 * effects. A Window is opened where the tests need the lists it loads.
 */
namespace SaveMyManager.Tests {
    using Xunit;

    public class RuleTests {
        [Fact]
        public void CanSave_RefusesASafeCharacterARepeatAndAFullHour() {
            using (new Window()) {
                // The lists are keyed by lowercase short name, so p1 finds the user whose alias is
                // P1.
                SMUser p1 = FullSave.userlist["p1"];
                p1.savelist.Add(new SMSave("Aria", "P1", "b0000"));
                p1.savelist.Add(new SMSave("Bram", "P1", "c3000"));
                FullSave.charalist["dax"].safe = true;
                Assert.Equal("Invalid: Dax is already safe.", p1.canSave(new SMSave("Dax", "P1", "z0000")));
                Assert.Equal("Invalid: P1 already saved Aria.", p1.canSave(new SMSave("Aria", "P1", "z0000")));
                // Another case or alias of the same character is the same character.
                Assert.Equal("Invalid: P1 already saved Aria.", p1.canSave(new SMSave("aria vell", "P1", "z0000")));
                // One save before and one after, each under an hour away, fill the hour.
                Assert.Equal("Invalid: Saved within [Aria@b0000, Bram@c3000]", p1.canSave(new SMSave("Cora Lynn", "P1", "b4500")));
                // A user with no saves passes every check, even at the time that filled P1's hour.
                Assert.Equal("Valid.", new SMUser("P3").canSave(new SMSave("Aria", "P3", "b4500")));
            }
        }

        [Fact]
        public void GetTime_CountsSecondsFromHourA() {
            // Hour b is index 1, so 1*3600 + 5*60 + 30 = 3930.
            Assert.Equal(3930, new SMSave("Aria", "P1", "b0530").getTime());
            Assert.Equal(25 * 3600 + 59 * 60 + 59, new SMSave("Aria", "P1", "z5959").getTime());
        }

        [Fact]
        public void RemoveSave_MakesTheCharacterUnsafeAgainAndRecountsSafe() {
            using (var w = new Window()) {
                w.Submit("Aria", "P1", "a");
                w.Submit("Aria", "P2", "b");
                SMChara aria = FullSave.charalist["aria"];
                Assert.Equal(1, FullSave.safe);
                // Aria had two saves and so was safe; taking one away drops it below the two
                // needed and brings the safe count back to 0.
                Assert.True(FullSave.removeSave("Aria-P2@b0000"));
                Assert.False(aria.safe);
                Assert.Equal(0, FullSave.safe);
                Assert.Single(aria.savelist);
                Assert.Empty(FullSave.userlist["p2"].savelist);
                Assert.False(FullSave.removeSave("Aria-P2@b0000"));
            }
        }
    }
}
