// Does ScriptHookDotNet's and the player's part on the stand-in of stubs/ScriptHookDotNet:
// loads the script assemblies named, then plays the actions read from standard input, one a line.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using GTA;

/// <summary>
/// Loads each assembly named on the command line into a fresh world, then carries out one action
/// per line of standard input, chosen by the line's first word. A missing word, a bad number, an
/// unknown key or word, or a model with no vehicle raises FormatException, which skips only that
/// line with a message. Numbers are parsed in invariant culture. After each tick the text is
/// printed only when it differs from the last text printed.
/// </summary>
class Program
{
    static string shown = "";

    static void Main(string[] args)
    {
        Hook.NewWorld();
        foreach (string path in args)
        {
            Load(path);
        }
        string line;
        while ((line = Console.ReadLine()) != null)
        {
            string[] words = line.Split(new char[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 0)
            {
                continue;
            }
            try
            {
                Play(words);
            }
            catch (FormatException e)
            {
                Console.WriteLine("skipped \"" + line + "\": " + e.Message);
            }
        }
    }

    static void Load(string path)
    {
        foreach (Script script in Hook.Load(path))
        {
            Console.WriteLine("started " + script.GetType().Name + " from " + path);
        }
    }

    static void Play(string[] words)
    {
        Player player = Hook.Player;
        switch (words[0])
        {
            case "tick":
                int ticks = words.Length > 1 ? (int)Number(words, 1) : 1;
                for (int i = 0; i < ticks; i++)
                {
                    Hook.Tick();
                    if (Hook.Text != shown)
                    {
                        shown = Hook.Text;
                        Console.WriteLine("text: " + shown);
                    }
                }
                break;
            case "key":
                Keys keys = Keys.None;
                foreach (string name in Word(words, 1).Split('+'))
                {
                    Keys key;
                    if (!Enum.TryParse(name, true, out key))
                    {
                        throw new FormatException("no key " + name);
                    }
                    keys |= key;
                }
                Hook.Press(keys);
                break;
            case "enter":
                Hook.Enter(Nearest(words));
                break;
            case "goto":
                player.Character.Position = Position(words);
                break;
            case "money":
                player.Money = (int)Number(words, 1);
                break;
            case "wanted":
                player.WantedLevel = (int)Number(words, 1);
                break;
            case "hit":
                Vehicle hit = Nearest(words);
                Hook.Damage(hit, player.Character.isInVehicle() ? (object)player.Character.CurrentVehicle : player.Character);
                break;
            case "wreck":
                Hook.SetHealth(Nearest(words), 0);
                break;
            case "ped":
                Hook.AddPed(Position(words), words.Length > 4 && words[4] == "mission");
                break;
            case "load":
                Load(Word(words, 1));
                break;
            case "status":
                Status(player);
                break;
            default:
                throw new FormatException("unknown word " + words[0]);
        }
    }

    static string Word(string[] words, int index)
    {
        if (index >= words.Length)
        {
            throw new FormatException("missing word after " + words[0]);
        }
        return words[index];
    }

    static float Number(string[] words, int index)
    {
        float number;
        if (!float.TryParse(Word(words, index), NumberStyles.Float, CultureInfo.InvariantCulture, out number))
        {
            throw new FormatException("bad number " + words[index]);
        }
        return number;
    }

    static Vector3 Position(string[] words)
    {
        return new Vector3(Number(words, 1), Number(words, 2), Number(words, 3));
    }

    static Vehicle Nearest(string[] words)
    {
        Vehicle vehicle = Hook.Nearest(Word(words, 1));
        if (vehicle == null)
        {
            throw new FormatException("no vehicle " + words[1]);
        }
        return vehicle;
    }

    static string Show(Vector3 position)
    {
        return string.Format(CultureInfo.InvariantCulture, "({0:0.##}, {1:0.##}, {2:0.##})", position.X, position.Y, position.Z);
    }

    static void Status(Player player)
    {
        Console.WriteLine("player at " + Show(player.Character.Position) + ", money " + player.Money + ", wanted " + player.WantedLevel);
        Vehicle current = player.Character.CurrentVehicle;
        Console.WriteLine(current == null ? "on foot" : "in " + current.Model + ", engine " + (current.EngineRunning ? "on" : "off"));
        Console.WriteLine("text: " + Hook.Text);
        foreach (Blip blip in Hook.Blips)
        {
            Console.WriteLine("blip " + blip.Name + ", " + blip.Icon + ", " + blip.Display + ", at " + Show(blip.Position));
        }
        SortedDictionary<string, int[]> models = new SortedDictionary<string, int[]>(StringComparer.OrdinalIgnoreCase);
        foreach (Vehicle vehicle in Hook.Vehicles)
        {
            int[] counts;
            if (!models.TryGetValue(vehicle.Model.ToString(), out counts))
            {
                counts = new int[2];
                models[vehicle.Model.ToString()] = counts;
            }
            counts[0]++;
            if (Hook.IsReleased(vehicle))
            {
                counts[1]++;
            }
        }
        foreach (KeyValuePair<string, int[]> model in models)
        {
            Console.WriteLine("vehicles " + model.Key + ": " + model.Value[0] + ", released " + model.Value[1]);
        }
        Console.WriteLine("peds: " + Hook.Peds.Length);
    }
}
