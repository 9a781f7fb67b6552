// Stand-in for the Nice Vibrations haptics plug-in (MoreMountains.NiceVibrations): prints the haptic it would play.
using System;

namespace MoreMountains.NiceVibrations
{
    public enum HapticTypes
    {
        LightImpact,
        MediumImpact,
        Failure
    }

    public static class MMVibrationManager
    {
        public static void Haptic(HapticTypes type)
        {
            Console.WriteLine("Haptic: " + type);
        }
    }
}
