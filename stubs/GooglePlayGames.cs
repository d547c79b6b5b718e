// Stand-in for the Google Play Games plug-in (GooglePlayGames): sign-in answers at once (success,
// unless a test says otherwise), scores are kept per board, and the board shown is recorded.
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames
{
    public class PlayGamesPlatform : ISocialPlatform, ILocalUser
    {
        public static readonly PlayGamesPlatform Instance = new PlayGamesPlatform();
        public static bool signInSucceeds = true;
        public readonly Dictionary<string, long> scores = new Dictionary<string, long>();
        public string shownLeaderboard;

        public static PlayGamesPlatform Activate()
        {
            Social.Active = Instance;
            return Instance;
        }

        public ILocalUser localUser => this;
        public bool authenticated { get; private set; }

        public void Authenticate(Action<bool> callback)
        {
            authenticated = signInSucceeds;
            callback(authenticated);
        }

        public void ReportScore(long score, string board, Action<bool> callback)
        {
            scores[board] = score;
            callback(true);
        }

        public void ShowLeaderboardUI(string board) => shownLeaderboard = board;
    }
}
