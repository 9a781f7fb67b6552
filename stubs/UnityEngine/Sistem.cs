// Stand-in for Unity's services: PlayerPrefs, Random, Input, Time, WaitForSeconds, Application, Debug, SpaceAttribute.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    // Keeps ints by key for the run; a missing key reads 0.
    public static class PlayerPrefs
    {
        static readonly Dictionary<string, int> degerler = new Dictionary<string, int>();

        public static int GetInt(string key)
        {
            return degerler.TryGetValue(key, out int deger) ? deger : 0;
        }

        public static void SetInt(string key, int value)
        {
            degerler[key] = value;
        }

        public static void DeleteAll()
        {
            degerler.Clear();
        }
    }

    public static class Random
    {
        static System.Random uretec = new System.Random();

        public static void InitState(int seed)
        {
            uretec = new System.Random(seed);
        }

        // The upper bound is excluded.
        public static int Range(int minInclusive, int maxExclusive)
        {
            return uretec.Next(minInclusive, maxExclusive);
        }
    }

    public enum KeyCode
    {
        Escape = 27
    }

    // The host sets the mouse button and presses keys; Down and Up are true on the frame of the change only.
    public static class Input
    {
        public static bool FareBasili;
        static bool onceki;
        static readonly HashSet<KeyCode> basilanlar = new HashSet<KeyCode>();

        public static void TusBas(KeyCode key)
        {
            basilanlar.Add(key);
        }

        public static bool GetMouseButton(int button)
        {
            return FareBasili;
        }

        public static bool GetMouseButtonDown(int button)
        {
            return FareBasili && !onceki;
        }

        public static bool GetMouseButtonUp(int button)
        {
            return !FareBasili && onceki;
        }

        public static bool GetKeyDown(KeyCode key)
        {
            return basilanlar.Contains(key);
        }

        internal static void KareBitti()
        {
            onceki = FareBasili;
            basilanlar.Clear();
        }
    }

    public static class Time
    {
        internal static double gecen;
        internal static int kare;

        public static float deltaTime
        {
            get { return 1f / 60f; }
        }
    }

    public class WaitForSeconds
    {
        internal readonly float saniye;

        public WaitForSeconds(float seconds)
        {
            saniye = seconds;
        }
    }

    public class Coroutine
    {
    }

    public static class Application
    {
        public static int targetFrameRate;
        // Set by Quit, so that the host ends the run.
        public static bool Kapandi;

        public static void OpenURL(string url)
        {
            Console.WriteLine("Application.OpenURL: " + url);
        }

        public static void Quit()
        {
            Kapandi = true;
            Console.WriteLine("Application.Quit");
        }
    }

    public static class Debug
    {
        public static void Log(object message)
        {
            Console.WriteLine(message);
        }

        public static void LogWarning(object message)
        {
            Console.WriteLine("Warning: " + message);
        }

        public static void LogError(object message)
        {
            Console.WriteLine("Error: " + message);
        }
    }

    [AttributeUsage(AttributeTargets.Field)]
    public class SpaceAttribute : Attribute
    {
    }
}
