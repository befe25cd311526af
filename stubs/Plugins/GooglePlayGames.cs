// Stand-in for the Google Play Games plugin (GooglePlayGames, GooglePlayGames.BasicApi): a plain in-memory
// leaderboard service. The local player signs in; ReportScore keeps the player's best score per board id;
// LoadScores answers the player's own score and rank among what was reported; ShowLeaderboardUI prints the boards.
// No Google service is reached. Not Google's code.
using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames.BasicApi
{
    public enum LeaderboardStart { TopScores = 1, PlayerCentered = 2 }
    public enum LeaderboardCollection { Public = 1, Social = 2 }
    public enum LeaderboardTimeSpan { Daily = 1, Weekly = 2, AllTime = 3 }

    public class LeaderboardScoreData
    {
        public IScore PlayerScore { get; internal set; }
    }
}

namespace GooglePlayGames
{
    using GooglePlayGames.BasicApi;

    public class PlayGamesScore : IScore
    {
        public string leaderboardID { get; set; }
        public long value { get; set; }
        public string userID { get; internal set; }
        public int rank { get; internal set; }
    }

    public class PlayGamesUserProfile : IUserProfile
    {
        public string userName { get; internal set; }
        public string id { get; internal set; }
    }

    public class PlayGamesLocalUser : PlayGamesUserProfile, ILocalUser
    {
        public bool authenticated { get; private set; }
        /// <summary>
        /// In this stub the user is marked signed in and success is reported at once; the real
        /// plugin can fail or prompt the player.
        /// </summary>
        public void Authenticate(Action<bool> callback)
        {
            authenticated = true;
            callback(true);
        }
    }

    public class PlayGamesLeaderboard : ILeaderboard
    {
        public string id { get; set; }
        public IScore[] scores { get; private set; } = new IScore[0];
        public void LoadScores(Action<bool> callback)
        {
            scores = PlayGamesPlatform.Instance.Ranked(id);
            callback(true);
        }
    }

    public class PlayGamesPlatform : ISocialPlatform
    {
        static PlayGamesPlatform instance;
        readonly Dictionary<string, Dictionary<string, long>> boards = new Dictionary<string, Dictionary<string, long>>();
        readonly PlayGamesLocalUser user = new PlayGamesLocalUser { id = "local", userName = "Player" };

        public static PlayGamesPlatform Instance { get { return instance ?? (instance = new PlayGamesPlatform()); } }
        public static PlayGamesPlatform Activate()
        {
            Social.Active = Instance;
            return Instance;
        }

        public ILocalUser localUser { get { return user; } }

        public void ReportScore(long score, string board, Action<bool> callback)
        {
            Dictionary<string, long> entries;
            if (!boards.TryGetValue(board, out entries)) boards[board] = entries = new Dictionary<string, long>();
            long best;
            if (!entries.TryGetValue(user.id, out best) || score > best) entries[user.id] = score;
            callback(true);
        }

        internal IScore[] Ranked(string board)
        {
            Dictionary<string, long> entries;
            if (!boards.TryGetValue(board, out entries)) return new IScore[0];
            return entries.OrderByDescending(e => e.Value)
                .Select((e, i) => (IScore)new PlayGamesScore { leaderboardID = board, userID = e.Key, value = e.Value, rank = i + 1 })
                .ToArray();
        }

        /// <summary>
        /// This stub ignores start, rowCount, collection and timeSpan and returns the local
        /// player's best score, with rank 0 if nothing was reported. The real plugin queries
        /// Google's servers using them.
        /// </summary>
        public void LoadScores(string leaderboardId, LeaderboardStart start, int rowCount, LeaderboardCollection collection,
            LeaderboardTimeSpan timeSpan, Action<LeaderboardScoreData> callback)
        {
            IScore[] ranked = Ranked(leaderboardId);
            IScore own = ranked.FirstOrDefault(s => s.userID == user.id)
                ?? new PlayGamesScore { leaderboardID = leaderboardId, userID = user.id, value = 0, rank = 0 };
            callback(new LeaderboardScoreData { PlayerScore = own });
        }

        public void LoadUsers(string[] userIDs, Action<IUserProfile[]> callback)
        {
            callback(userIDs.Where(id => id == user.id).Select(id => (IUserProfile)user).ToArray());
        }

        public ILeaderboard CreateLeaderboard() { return new PlayGamesLeaderboard(); }

        /// <summary>
        /// This stub writes the boards to the log, where the real plugin opens its leaderboard
        /// screen.
        /// </summary>
        public void ShowLeaderboardUI()
        {
            Debug.Log("[leaderboards]");
            foreach (var board in boards)
                foreach (IScore s in Ranked(board.Key))
                    Debug.Log("  " + board.Key + ": #" + s.rank + " " + s.userID + " " + s.value);
        }
    }
}
