// Stand-in for Unity's engine services that the game's scripts use: Time, Input, PlayerPrefs, Debug,
// Application, Screen, QualitySettings, Social, and the attributes. Written from the callers; not Unity's code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;

namespace UnityEngine
{
    public static class Time
    {
        public static float timeScale = 1;
        public static float fixedDeltaTime = Motor.Adim;
        public static float time => (float)Motor.zaman;
        public static float deltaTime { get; internal set; }
        public static float realtimeSinceStartup => (float)Motor.gercekZaman;
    }

    public enum KeyCode { None = 0, K = 107 }

    public static class Input
    {
        public static Vector3 acceleration;
        public static bool GetKeyDown(KeyCode tus) => Motor.basilan.Contains(tus);
        // A key press on the next frame (the start's "tus" command).
        public static void TusBas(KeyCode tus) => Motor.basilacak.Add(tus);
    }

    // Kept in a text file, as on a device: path from UNITY_PLAYERPREFS, default playerprefs.txt here.
    public static class PlayerPrefs
    {
        internal static Dictionary<string, string> degerler;
        static string Yol => Environment.GetEnvironmentVariable("UNITY_PLAYERPREFS") ?? "playerprefs.txt";

        static Dictionary<string, string> D
        {
            get
            {
                if (degerler == null)
                    degerler = File.Exists(Yol) ? File.ReadAllLines(Yol).Where(s => s.Contains('='))
                        .ToDictionary(s => s.Substring(0, s.IndexOf('=')), s => s.Substring(s.IndexOf('=') + 1)) : new Dictionary<string, string>();
                return degerler;
            }
        }

        public static string GetString(string ad) => D.TryGetValue(ad, out string v) ? v : "";
        public static int GetInt(string ad) => int.TryParse(GetString(ad), out int i) ? i : 0;
        public static void SetInt(string ad, int deger) => SetString(ad, deger.ToString());

        public static void SetString(string ad, string deger)
        {
            D[ad] = deger;
            // Each set rewrites the whole file at once, while Unity keeps changes in memory until
            // PlayerPrefs.Save is called or the application quits.
            File.WriteAllLines(Yol, D.Select(k => k.Key + "=" + k.Value));
        }
    }

    public enum LogType { Error, Assert, Warning, Log, Exception }

    public static class Debug
    {
        public static void Log(object mesaj)
        {
            Console.WriteLine(mesaj);
            var dinleyici = Application.logMessageReceived;
            if (dinleyici != null) Motor.Calistir(() => dinleyici(mesaj + "", "", LogType.Log));
        }
    }

    public static class Application
    {
        public delegate void LogCallback(string condition, string stackTrace, LogType type);
        public static LogCallback logMessageReceived;
        public static int targetFrameRate = -1;
        public static int loadedLevel = -1;
        /// <summary>
        /// LoadLevel here only records the index in loadedLevel and loads nothing, whereas Unity's
        /// LoadLevel replaces the running scene.
        /// </summary>
        [Obsolete("Use SceneManager.LoadScene")]
        public static void LoadLevel(int seviye) { loadedLevel = seviye; }
    }

    public static class Screen
    {
        public static int width = 720, height = 1280;
        /// <summary>
        /// Only width and height are stored. The full-screen flag and refresh rate are ignored,
        /// while Unity applies them to the display.
        /// </summary>
        public static void SetResolution(int w, int h, bool tamEkran, int hz) { width = w; height = h; }
    }

    public static class QualitySettings
    {
        static int seviye;
        public static void SetQualityLevel(int s) { seviye = s; }
        public static int GetQualityLevel() => seviye;
    }

    public static class Social
    {
        public static SocialPlatforms.ISocialPlatform Active;
        public static SocialPlatforms.ILocalUser localUser => (Active ?? YerelPlatform.Ornek).localUser;
        public static void ReportScore(long skor, string tablo, Action<bool> sonuc) => (Active ?? YerelPlatform.Ornek).ReportScore(skor, tablo, sonuc);

        // Before a platform is activated: no sign-in, no scores.
        class YerelPlatform : SocialPlatforms.ISocialPlatform, SocialPlatforms.ILocalUser
        {
            public static readonly YerelPlatform Ornek = new YerelPlatform();
            public SocialPlatforms.ILocalUser localUser => this;
            public void Authenticate(Action<bool> sonuc) => sonuc(false);
            public void ReportScore(long skor, string tablo, Action<bool> sonuc) => sonuc(false);
        }
    }

    public class HeaderAttribute : Attribute { public HeaderAttribute(string baslik) { } }
    public class SerializeField : Attribute { }
    public class RangeAttribute : Attribute { public RangeAttribute(float min, float max) { } }
    public class AddComponentMenu : Attribute { public AddComponentMenu(string yol) { } }
}

namespace UnityEngine.SocialPlatforms
{
    public interface ILocalUser { void Authenticate(Action<bool> sonuc); }

    public interface IScore
    {
        long value { get; }
        string formattedValue { get; }
        int rank { get; }
    }

    public interface ISocialPlatform
    {
        ILocalUser localUser { get; }
        void ReportScore(long skor, string tablo, Action<bool> sonuc);
    }
}

namespace UnityEngine.SceneManagement { public static class SceneManager { } }

namespace UnityEngine.Advertisements { public static class Advertisement { } }
