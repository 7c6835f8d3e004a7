// Stand-in for GTA IV and ScriptHookDotNet: what the hook and the player do to the world, for the host and the tests.
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;

namespace GTA
{
    /// <summary>
    /// Holds the world the scripts see as static lists and drives them. NewWorld clears every list,
    /// including the loaded scripts, and gives a new player a ped at the origin. Load starts each
    /// concrete Script subclass in an assembly. Press records the key code until the next Tick
    /// clears it, and also runs every script's bindings at once.
    /// </summary>
    public static class Hook
    {
        static List<Script> scripts = new List<Script>();
        internal static List<Keys> pressed = new List<Keys>();

        public static Player Player
        {
            get { return World.player; }
        }

        public static string Text
        {
            get { return Game.text; }
        }

        public static Blip[] Blips
        {
            get { return World.blips.ToArray(); }
        }

        public static Vehicle[] Vehicles
        {
            get { return World.vehicles.ToArray(); }
        }

        public static Ped[] Peds
        {
            get { return World.peds.ToArray(); }
        }

        public static void NewWorld()
        {
            scripts.Clear();
            pressed.Clear();
            World.peds.Clear();
            World.vehicles.Clear();
            World.blips.Clear();
            World.player = new Player();
            World.player.Character = AddPed(new Vector3(0f, 0f, 0f), false);
            Game.text = "";
        }

        public static List<Script> Load(string path)
        {
            List<Script> started = new List<Script>();
            foreach (Type type in Assembly.LoadFrom(path).GetTypes())
            {
                if (type.IsSubclassOf(typeof(Script)) && !type.IsAbstract)
                {
                    started.Add((Script)Activator.CreateInstance(type));
                }
            }
            scripts.AddRange(started);
            return started;
        }

        public static void Tick()
        {
            foreach (Script script in scripts)
            {
                script.RaiseTick();
            }
            pressed.Clear();
        }

        public static void Press(Keys keys)
        {
            pressed.Add(keys & Keys.KeyCode);
            foreach (Script script in scripts)
            {
                script.RunBinding(keys);
            }
        }

        public static Ped AddPed(Vector3 position, bool requiredForMission)
        {
            Ped ped = new Ped(position, requiredForMission);
            World.peds.Add(ped);
            return ped;
        }

        public static Vehicle Nearest(Model model)
        {
            Vehicle nearest = null;
            foreach (Vehicle vehicle in World.vehicles)
            {
                if (vehicle.Model == model && (nearest == null || Distance(vehicle) < Distance(nearest)))
                {
                    nearest = vehicle;
                }
            }
            return nearest;
        }

        static float Distance(Vehicle vehicle)
        {
            return vehicle.Position.DistanceTo(World.player.Character.Position);
        }

        public static void Enter(Vehicle vehicle)
        {
            World.player.Character.vehicle = vehicle;
        }

        public static void Damage(Vehicle vehicle, object by)
        {
            vehicle.damagedBy.Add(by);
        }

        public static void SetHealth(Vehicle vehicle, int health)
        {
            vehicle.Health = health;
        }

        public static bool IsReleased(Vehicle vehicle)
        {
            return vehicle.released;
        }

        public static bool IsReleased(Ped ped)
        {
            return ped.released;
        }
    }
}
