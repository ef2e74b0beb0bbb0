// Stand-in for the game's mod loader, and the start.
using System;
using System.Collections.Generic;
using StardewModdingAPI.Events;
using StardewValley;

namespace StardewModdingAPI
{
    public class Mod
    {
        public virtual void Entry(params object[] objects)
        {
        }
    }

    public class Command
    {
        static readonly Dictionary<string, Command> Registered = new();
        public event EventHandler<EventArgsCommand> CommandFired;
        public string[] CalledArgs;

        public static Command RegisterCommand(string name, string description, string[] args)
        {
            return Registered[name] = new Command();
        }

        public static void CallCommand(string line)
        {
            string[] words = line.Split(' ');
            if (!Registered.TryGetValue(words[0], out Command command))
            {
                Console.WriteLine("Unknown command: " + line);
                return;
            }
            command.CalledArgs = words[1..];
            command.CommandFired?.Invoke(null, new EventArgsCommand { Command = command });
        }

        /// <summary>
        /// SMAPI's Command class has no Main; this stub adds one that starts the mod, then for each
        /// console line raises one update tick, runs the line as a command and prints the date and
        /// friendship points.
        /// </summary>
        public static void Main()
        {
            new Datemod.Datemod().Entry();
            string line;
            while ((line = Console.ReadLine()) != null)
            {
                GameEvents.InvokeUpdateTick();
                CallCommand(line);
                Console.WriteLine($"{Game1.currentSeason} {Game1.dayOfMonth}, year {Game1.year}, days played {Game1.stats.DaysPlayed}");
                foreach (var friendship in Game1.player.friendships)
                {
                    Console.WriteLine($"{friendship.Key}: {friendship.Value[0]}");
                }
            }
        }
    }
}

namespace StardewModdingAPI.Events
{
    public class EventArgsCommand : EventArgs
    {
        public Command Command;
    }

    public static class GameEvents
    {
        public static event EventHandler UpdateTick;

        public static void InvokeUpdateTick()
        {
            UpdateTick?.Invoke(null, EventArgs.Empty);
        }
    }
}
