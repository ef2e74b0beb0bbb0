/*
 * Runs the mod's commands through the stub command table and checks the static game state they
 * change. xUnit builds a new instance for each test, so the constructor calls Entry again each
 * time. Game1's fields are static, so values set by one test stay set for later ones.
 */
using StardewModdingAPI;
using StardewValley;
using Xunit;

namespace Datemod.Tests
{
    public class CommandTests
    {
        public CommandTests()
        {
            new Datemod().Entry();
        }

        [Fact]
        public void FriendshipAddsPointsToKnownVillagersOnly()
        {
            Command.CallCommand("friendship Sebastian 40");
            Command.CallCommand("friendship Sebastian 2");
            Command.CallCommand("friendship Sebastian many");
            Command.CallCommand("friendship Nobody 5");
            Assert.Equal(42, Game1.player.friendships["Sebastian"][0]);
            Assert.False(Game1.player.friendships.ContainsKey("Nobody"));
        }

        [Fact]
        public void YearSetsTheYearAndIgnoresNonNumbers()
        {
            Command.CallCommand("year 3");
            Command.CallCommand("year soon");
            Assert.Equal(3, Game1.year);
        }

        [Fact]
        public void DaySetsTheDayAndDaysPlayedAndIgnoresNonNumbers()
        {
            Game1.currentSeason = "summer";
            Game1.year = 2;
            Command.CallCommand("day 5");
            Command.CallCommand("day later");
            Assert.Equal(5, Game1.dayOfMonth);
            // 145 is one full earlier year of 112 days, plus 28 days of spring, plus day 5 of
            // summer.
            Assert.Equal(145u, Game1.stats.DaysPlayed);
        }
    }
}
