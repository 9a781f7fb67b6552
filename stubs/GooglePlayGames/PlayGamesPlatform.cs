// Stand-in for the Google Play Games plug-in (GooglePlayGames.PlayGamesPlatform): sign-in succeeds unless a test makes it fail, boards keep the best score per id.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform, ILocalUser
    {
        public static bool GirisBasarili = true;
        bool girisYapildi;
        readonly Dictionary<string, long> tablolar = new Dictionary<string, long>();

        // Routes Social to a new Play Games platform.
        public static PlayGamesPlatform Activate()
        {
            PlayGamesPlatform platform = new PlayGamesPlatform();
            Social.Active = platform;
            return platform;
        }

        public ILocalUser localUser
        {
            get { return this; }
        }

        public void Authenticate(Action<bool> callback)
        {
            girisYapildi = GirisBasarili;
            Console.WriteLine(girisYapildi ? "Play Games: signed in" : "Play Games: sign-in failed");
            callback(girisYapildi);
        }

        /// <summary>
        /// Keeps the best score per board in memory and calls back at once; the real plug-in
        /// submits to Play Games servers and calls back when they answer.
        /// </summary>
        public void ReportScore(long score, string board, Action<bool> callback)
        {
            if (girisYapildi)
            {
                tablolar[board] = Math.Max(score, tablolar.GetValueOrDefault(board));
            }
            Console.WriteLine("Play Games: score " + score + " to " + board + (girisYapildi ? "" : " refused, not signed in"));
            callback(girisYapildi);
        }

        public void ShowLeaderboardUI()
        {
            Console.WriteLine("Play Games: leaderboards" + (tablolar.Count == 0 ? " (empty)" : ""));
            foreach (KeyValuePair<string, long> tablo in tablolar)
            {
                Console.WriteLine("  " + tablo.Key + ": " + tablo.Value);
            }
        }
    }
}
