// Stand-in for the game.
using System;
using System.Collections.Generic;

namespace StardewValley
{
    public class Game1
    {
        public static Farmer player = new();
        public static Stats stats = new();
        public static string currentSeason = "spring";
        public static int year = 1;
        public static int dayOfMonth = 1;
        /// <summary>
        /// Only these two villagers exist in this stub, so looking up any other name gives null.
        /// </summary>
        static readonly NPC[] villagers = { new NPC { name = "Abigail" }, new NPC { name = "Sebastian" } };

        public static NPC getCharacterFromName(string name)
        {
            return Array.Find(villagers, n => n.name == name);
        }
    }

    public class Farmer
    {
        public Dictionary<string, int[]> friendships = new();

        public void changeFriendship(int amount, NPC n)
        {
            friendships[n.name][0] += amount;
        }
    }

    public class NPC
    {
        public string name;
    }

    public class Stats
    {
        public uint DaysPlayed = 1;
    }

    public class Utility
    {
        public static int getSeasonNumber(string season)
        {
            return Array.IndexOf(new[] { "spring", "summer", "fall", "winter" }, season);
        }
    }
}
