// Stand-in for GTA IV and ScriptHookDotNet: the script base class that the hook creates and ticks.
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;

namespace GTA
{
    public delegate void KeyPressDelegate();

    public abstract class Script
    {
        Dictionary<Keys, KeyPressDelegate> bindings = new Dictionary<Keys, KeyPressDelegate>();

        public event EventHandler Tick;

        public int Interval { get; set; }

        public Player Player
        {
            get { return World.player; }
        }

        public void BindKey(Keys key, KeyPressDelegate method)
        {
            KeyPressDelegate bound;
            bindings.TryGetValue(key, out bound);
            bindings[key] = bound + method;
        }

        public bool isKeyPressed(Keys key)
        {
            return Hook.pressed.Contains(key);
        }

        public void Wait(int ms)
        {
            // This stub only blocks the calling thread; in the game, Wait pauses the script while
            // the game keeps running.
            Thread.Sleep(ms);
        }

        public bool Exists(Blip blip)
        {
            return blip != null && World.blips.Contains(blip);
        }

        public bool Exists(Vehicle vehicle)
        {
            return vehicle != null && World.vehicles.Contains(vehicle);
        }

        internal void RaiseTick()
        {
            if (Tick != null)
            {
                Tick(this, EventArgs.Empty);
            }
        }

        internal void RunBinding(Keys keys)
        {
            KeyPressDelegate bound;
            if (bindings.TryGetValue(keys, out bound))
            {
                bound();
            }
        }
    }
}
