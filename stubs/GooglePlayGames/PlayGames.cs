// Stand-in for the Google Play Games plugin and the game's server behind it, for one local player:
// event counts, unlocked achievements and each leaderboard's best score live in a text file
// (path from PLAYGAMES_KAYIT, default playgames.txt here) that starts from yeni_oyuncu.txt beside
// this file. PLAYGAMES_CEVRIMDISI=1 stands for a device without a connection. Not Google's code.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using GooglePlayGames.BasicApi;
using GooglePlayGames.BasicApi.Events;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform, ILocalUser, IEventsClient
    {
        static PlayGamesPlatform ornek;
        public static PlayGamesPlatform Instance => ornek ?? (ornek = new PlayGamesPlatform());
        public static bool DebugLogEnabled;
        internal static void Sifirla() { ornek = null; }

        readonly Dictionary<string, long> kayit = new Dictionary<string, long>();
        bool girisYapildi;
        static string Yol => Environment.GetEnvironmentVariable("PLAYGAMES_KAYIT") ?? "playgames.txt";
        static bool Cevrimdisi => Environment.GetEnvironmentVariable("PLAYGAMES_CEVRIMDISI") == "1";

        PlayGamesPlatform()
        {
            string yol = File.Exists(Yol) ? Yol : Path.Combine(AppContext.BaseDirectory, "yeni_oyuncu.txt");
            foreach (string[] s in File.ReadAllLines(yol).Select(l => l.Split(' ')).Where(s => s.Length == 3))
                kayit[s[0] + " " + s[1]] = long.Parse(s[2]);
        }

        void Yaz() => File.WriteAllLines(Yol, kayit.Select(k => k.Key + " " + k.Value));

        IEnumerable<string> Idler(string tur) => kayit.Keys.Where(k => k.StartsWith(tur + " ")).Select(k => k.Substring(tur.Length + 1));

        /// <summary>
        /// The configuration is ignored in this stub; the plugin builds its client from it.
        /// </summary>
        public static void InitializeInstance(PlayGamesClientConfiguration ayar) { }

        public static PlayGamesPlatform Activate()
        {
            Social.Active = Instance;
            return Instance;
        }

        public ILocalUser localUser => this;

        public void Authenticate(Action<bool> sonuc)
        {
            girisYapildi = !Cevrimdisi;
            sonuc(girisYapildi);
        }

        public bool IsAuthenticated() => girisYapildi;

        public IEventsClient Events => this;

        public void IncrementEvent(string id, uint adim)
        {
            kayit.TryGetValue("event " + id, out long n);
            kayit["event " + id] = n + adim;
            Yaz();
        }

        public void FetchAllEvents(DataSource kaynak, Action<ResponseStatus, List<IEvent>> sonuc)
        {
            if (Cevrimdisi) { sonuc(ResponseStatus.NetworkError, new List<IEvent>()); return; }
            sonuc(ResponseStatus.Success, Idler("event").Select(id => (IEvent)new Olay(id, (ulong)kayit["event " + id])).ToList());
        }

        // Unknown ids give null, as the plugin does.
        public Achievement GetAchievement(string id) =>
            kayit.TryGetValue("achievement " + id, out long acik) ? new Achievement { Id = id, IsUnlocked = acik == 1 } : null;

        /// <summary>
        /// The plugin answers false when the player is not signed in; this stub, as ReportScore
        /// below does, records the change and answers true for any id, whether signed in or not and
        /// offline or not.
        /// </summary>
        public void UnlockAchievement(string id, Action<bool> sonuc)
        {
            kayit["achievement " + id] = 1;
            Yaz();
            sonuc(true);
        }

        public void ReportScore(long skor, string tablo, Action<bool> sonuc)
        {
            if (!kayit.TryGetValue("leaderboard " + tablo, out long en) || skor > en) kayit["leaderboard " + tablo] = skor;
            Yaz();
            sonuc(true);
        }

        public void LoadScores(string tablo, LeaderboardStart baslangic, int sayi, LeaderboardCollection grup, LeaderboardTimeSpan donem, Action<LeaderboardScoreData> sonuc)
        {
            kayit.TryGetValue("leaderboard " + tablo, out long en);
            // Start, count, collection and time span are ignored, and only the player's own best
            // comes back, always ranked first, with 0 for a board never reported to; the plugin
            // returns the board's real entries and rank.
            sonuc(new LeaderboardScoreData { PlayerScore = new Skor { value = en, formattedValue = en.ToString("N0"), rank = 1 } });
        }

        // The screens they stand for: printed to standard output.
        public void ShowAchievementsUI()
        {
            Console.WriteLine("[Başarımlar]");
            foreach (string id in Idler("achievement")) Console.WriteLine("  " + id + ": " + (kayit["achievement " + id] == 1 ? "açık" : "kilitli"));
        }

        public void ShowLeaderboardUI()
        {
            Console.WriteLine("[Skor tabloları]");
            foreach (string id in Idler("leaderboard")) Console.WriteLine("  " + id + ": " + kayit["leaderboard " + id]);
        }

        class Skor : IScore
        {
            public long value { get; set; }
            public string formattedValue { get; set; }
            public int rank { get; set; }
        }

        class Olay : IEvent
        {
            public Olay(string id, ulong sayi) { Id = id; CurrentCount = sayi; }
            public string Id { get; }
            public ulong CurrentCount { get; }
        }
    }
}

namespace GooglePlayGames.BasicApi
{
    public class PlayGamesClientConfiguration
    {
        public class Builder { public PlayGamesClientConfiguration Build() => new PlayGamesClientConfiguration(); }
    }

    public enum DataSource { ReadCacheOrNetwork, ReadNetworkOnly }
    public enum ResponseStatus { Success, SuccessWithStale, NetworkError }
    public enum LeaderboardStart { TopScores, PlayerCentered }
    public enum LeaderboardCollection { Public, Social }
    public enum LeaderboardTimeSpan { Daily, Weekly, AllTime }

    public class Achievement { public string Id; public bool IsUnlocked; }
    public class LeaderboardScoreData { public IScore PlayerScore; }
}

namespace GooglePlayGames.BasicApi.Events
{
    public interface IEvent
    {
        string Id { get; }
        ulong CurrentCount { get; }
    }

    public interface IEventsClient
    {
        void IncrementEvent(string id, uint adim);
        void FetchAllEvents(DataSource kaynak, Action<ResponseStatus, List<IEvent>> sonuc);
    }
}
