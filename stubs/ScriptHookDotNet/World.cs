// Stand-in for GTA IV and ScriptHookDotNet: the world, the screen and the map, held in memory.
using System;
using System.Collections.Generic;

namespace GTA
{
    public static class World
    {
        internal static List<Ped> peds = new List<Ped>();
        internal static List<Vehicle> vehicles = new List<Vehicle>();
        internal static List<Blip> blips = new List<Blip>();
        internal static Player player;

        public static Ped[] GetPeds(Vector3 position, float radius)
        {
            return peds.FindAll(p => p.Position.DistanceTo(position) <= radius).ToArray();
        }

        public static Vehicle[] GetVehicles(Vector3 position, float radius)
        {
            return vehicles.FindAll(v => v.Position.DistanceTo(position) <= radius).ToArray();
        }

        public static Vehicle CreateVehicle(Model model, Vector3 position)
        {
            Vehicle vehicle = new Vehicle(model, position);
            vehicles.Add(vehicle);
            return vehicle;
        }

        public static Vector3 GetGroundPosition(Vector3 position)
        {
            // This stub gives back the position unchanged, unlike the game, which finds the ground
            // height below the point.
            return position;
        }
    }

    public static class Game
    {
        internal static string text = "";

        public static void DisplayText(string text)
        {
            Game.text = text;
        }
    }

    public enum BlipIcon
    {
        Building_Garage
    }

    public enum BlipDisplay
    {
        MapOnly,
        ArrowMapAndLegend
    }

    public class Blip
    {
        public BlipIcon Icon { get; set; }
        public string Name { get; set; }
        public BlipDisplay Display { get; set; }
        public Vector3 Position { get; private set; }

        public static Blip AddBlip(Vector3 position)
        {
            Blip blip = new Blip();
            blip.Position = position;
            World.blips.Add(blip);
            return blip;
        }
    }

    public struct Vector3
    {
        public float X;
        public float Y;
        public float Z;

        public Vector3(float x, float y, float z)
        {
            X = x;
            Y = y;
            Z = z;
        }

        public float DistanceTo(Vector3 position)
        {
            float x = X - position.X;
            float y = Y - position.Y;
            float z = Z - position.Z;
            return (float)Math.Sqrt(x * x + y * y + z * z);
        }
    }

    public struct Model
    {
        string name;

        Model(string name)
        {
            this.name = name;
        }

        public static implicit operator Model(string name)
        {
            return new Model(name);
        }

        public static bool operator ==(Model a, Model b)
        {
            return string.Equals(a.name, b.name, StringComparison.OrdinalIgnoreCase);
        }

        public static bool operator !=(Model a, Model b)
        {
            return !(a == b);
        }

        public override bool Equals(object obj)
        {
            return obj is Model && this == (Model)obj;
        }

        public override int GetHashCode()
        {
            return StringComparer.OrdinalIgnoreCase.GetHashCode(name);
        }

        public override string ToString()
        {
            return name;
        }
    }
}
