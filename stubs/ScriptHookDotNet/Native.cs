// Stand-in for GTA IV and ScriptHookDotNet: the game's natives that the scripts call by name.
using System;

namespace GTA.Native
{
    public static class Function
    {
        public static T Call<T>(string name, params object[] arguments)
        {
            string native = name.ToUpperInvariant();
            if (native == "HAS_CAR_BEEN_DAMAGED_BY_CAR" || native == "HAS_CAR_BEEN_DAMAGED_BY_CHAR")
            {
                Vehicle vehicle = (Vehicle)arguments[0];
                return (T)(object)vehicle.damagedBy.Contains(arguments[1]);
            }
            throw new NotSupportedException("The stand-in has no native " + name);
        }
    }
}
