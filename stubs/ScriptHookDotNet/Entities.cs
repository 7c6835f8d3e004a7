// Stand-in for GTA IV and ScriptHookDotNet: the player, peds and vehicles of the world.
using System.Collections.Generic;

namespace GTA
{
    public class Player
    {
        public Ped Character { get; internal set; }
        public int Money { get; set; }
        public int WantedLevel { get; set; }
        public bool CanControlCharacter { get; set; }
    }

    public class Ped
    {
        Vector3 position;
        internal Vehicle vehicle;
        internal bool released;

        internal Ped(Vector3 position, bool requiredForMission)
        {
            this.position = position;
            isRequiredForMission = requiredForMission;
            Task = new Tasks(this);
        }

        public bool isRequiredForMission { get; private set; }
        public Tasks Task { get; private set; }

        public Vector3 Position
        {
            get { return vehicle != null ? vehicle.Position : position; }
            set
            {
                if (vehicle != null)
                {
                    vehicle.Position = value;
                }
                else
                {
                    position = value;
                }
            }
        }

        public Vehicle CurrentVehicle
        {
            get { return vehicle; }
        }

        public bool isInVehicle()
        {
            return vehicle != null;
        }

        public bool isInVehicle(Vehicle vehicle)
        {
            return this.vehicle != null && this.vehicle == vehicle;
        }

        public void NoLongerNeeded()
        {
            released = true;
        }

        public void Delete()
        {
            World.peds.Remove(this);
        }
    }

    public class Tasks
    {
        Ped ped;

        internal Tasks(Ped ped)
        {
            this.ped = ped;
        }

        public void LeaveVehicle()
        {
            if (ped.vehicle != null)
            {
                // The ped is out of the vehicle at once, placed 2 units along X from it; in the
                // game, leaving a vehicle is a task that the ped carries out over time.
                Vector3 beside = ped.vehicle.Position;
                ped.vehicle = null;
                ped.Position = new Vector3(beside.X + 2f, beside.Y, beside.Z);
            }
        }
    }

    public class Vehicle
    {
        internal bool released;
        internal List<object> damagedBy = new List<object>();

        internal Vehicle(Model model, Vector3 position)
        {
            Model = model;
            Position = position;
            Health = 1000;
        }

        public Model Model { get; private set; }
        public Vector3 Position { get; internal set; }
        public float Heading { get; set; }
        public int Health { get; internal set; }
        public bool EngineRunning { get; set; }

        public void NoLongerNeeded()
        {
            released = true;
        }

        public void Delete()
        {
            World.vehicles.Remove(this);
        }
    }
}
