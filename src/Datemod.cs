/*
 * Adds three console commands to a Stardew Valley mod: one sets an NPC's friendship, one the year
 * and one the day of the month. Entry registers the commands and then hooks the update tick. Each
 * command handler parses its integer argument with TryParse and does nothing when that argument is
 * missing or not a number.
 */
#region
using System;
using System.Linq;
using Microsoft.Xna.Framework;
using StardewValley;
using StardewModdingAPI;
using StardewModdingAPI.Events;
#endregion
namespace Datemod
{
    public class Datemod : Mod
    {
        public override void Entry(params object[] objects)
        {
            RegisterCommands();
            GameEvents.UpdateTick += Events_UpdateTick;
        }

        static void Events_UpdateTick(object sender, EventArgs e)
        { if (Game1.player == null)
            {

            }
        }
        public static void RegisterCommands()
        {
            // Each registered command exposes a CommandFired event, which is wired to a handler
            // below; the handlers read their arguments from CalledArgs.
            var friendshipCommand = Command.RegisterCommand("friendship", "Sets NPC heart level | friendship <object> <value>", new string[] { "(String)<value> (Int32)[quality]" });
            var year = Command.RegisterCommand("year", "Sets the year | year <value>", new string[] { "(Int32)<value> Year" });
            var day = Command.RegisterCommand("day", "Sets the date | date <value>", new string[] { "(Int32)<value> Year" });
            friendshipCommand.CommandFired += friendship;
            year.CommandFired += year_CommandFired;
            day.CommandFired += day_CommandFired;

        }
        public static void friendship(object sender, EventArgsCommand e)
        {
            // ElementAtOrDefault gives null for an absent argument, so TryParse fails and the
            // command quietly does nothing.
            String npcname = e.Command.CalledArgs.ElementAtOrDefault(0);
            int value = 0;
            if (Int32.TryParse(e.Command.CalledArgs.ElementAtOrDefault(1), out value))
            {
                NPC npc = Game1.getCharacterFromName(npcname);
                if(npc != null) 
                {
                    // A zeroed six-element array is added when the player has no entry for this
                    // NPC, so a record exists before changeFriendship runs.
                    if(!Game1.player.friendships.ContainsKey(npc.name))
                        Game1.player.friendships.Add(npc.name, new int[6]);
                    Game1.player.changeFriendship(Convert.ToInt32(value), npc);
                }
            }
        }
        public static void year_CommandFired(object sender, EventArgsCommand e)
        {
            int year = 0;
            if (Int32.TryParse(e.Command.CalledArgs.ElementAtOrDefault(0), out year))
            {
                // Any parsed integer is stored, including zero or negatives; the day command later
                // reads this value.
                Game1.year = year;
                Console.WriteLine("Year " + year);
            }
        }
        public static void day_CommandFired(object sender, EventArgsCommand e)
        {
            int day = 0;
            if (Int32.TryParse(e.Command.CalledArgs.ElementAtOrDefault(0), out day))
            {
                // DaysPlayed is rebuilt from the season number, the new day and the current year.
                // For example, season 1, day 5, year 2 gives 112 + 1*28 + 5 = 145. It uses whatever
                // year is set when this runs.
                Game1.stats.DaysPlayed = (uint)(112 * (Game1.year - 1) + Utility.getSeasonNumber(Game1.currentSeason) * 28 + day); 
                // There is no range check, so day 40 is stored as given.
                Game1.dayOfMonth = Convert.ToInt32(day);
            }
        }
    }
}
