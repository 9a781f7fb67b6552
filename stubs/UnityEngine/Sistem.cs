// Stand-in for Unity's services: PlayerPrefs, Random, Input, Time, WaitForSeconds, Application, Debug, SpaceAttribute.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    // Keeps ints by key; a missing key reads 0. When the host names a file (Dosya), the values are
    // read from it on first use and written back on each change, one "key=value" a line, so they
    // last between launches as on a device; with none they last for the run.
    public static class PlayerPrefs
    {
        public static string Dosya;
        static Dictionary<string, int> degerler;

        static Dictionary<string, int> Degerler()
        {
            if (degerler == null)
            {
                degerler = new Dictionary<string, int>();
                if (Dosya != null && File.Exists(Dosya))
                {
                    foreach (string satir in File.ReadAllLines(Dosya))
                    {
                        int esittir = satir.IndexOf('=');
                        degerler[satir.Substring(0, esittir)] = int.Parse(satir.Substring(esittir + 1));
                    }
                }
            }
            return degerler;
        }

        static void Kaydet()
        {
            if (Dosya != null)
            {
                File.WriteAllLines(Dosya, degerler.Select(d => d.Key + "=" + d.Value));
            }
        }

        public static int GetInt(string key)
        {
            return Degerler().TryGetValue(key, out int deger) ? deger : 0;
        }

        public static void SetInt(string key, int value)
        {
            Degerler()[key] = value;
            Kaydet();
        }

        public static void DeleteAll()
        {
            Degerler().Clear();
            Kaydet();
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
