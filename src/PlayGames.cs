/*
 * Connects the game to Google Play Games. The scene instance registers itself as a static handle,
 * signs the user in when the scene starts, and reports scores to two leaderboards whose IDs are
 * set in the inspector.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;

public class PlayGames : MonoBehaviour
{
   public static PlayGames playGames;
 /// <summary>
 /// Set only by the sign-in callback in Start; ShowLeaderBoard reads it to decide whether to sign
 /// in first.
 /// </summary>
 public static bool login = false;

    public string BestScoreleaderboards_ID;
    public string LevelKingsleaderboards_ID;
    private void Awake()
    {
        playGames = this;

    }
    private void Start()
    {
        GooglePlayGames.PlayGamesPlatform.Activate();

        Social.localUser.Authenticate((bool success) =>
        {
            if (success)
            {
                login = true;
            }
            else
            {
                login = false;
            }
        });
    }
    /// <summary>
    /// When not signed in, this tries sign-in again and opens the leaderboard only if that
    /// succeeds.
    /// </summary>
    public void ShowLeaderBoard()
    {
        if (login == true)
        {
            Social.ShowLeaderboardUI();
        }
        if (login == false)
        {
            Social.localUser.Authenticate((bool success) =>
            {
                if (success)
                {
                    Social.ShowLeaderboardUI();
                }
            });
        }
    }


    #region Score
    /// <summary>
    /// The callback discards its result, so a failed report goes unnoticed.
    /// </summary>
    public void PostScore(int score)
    {
        Social.ReportScore(score, BestScoreleaderboards_ID, (bool success) =>
        {
        });
    }
    public void PostLevelKings(int score)
    {
        Social.ReportScore(score, LevelKingsleaderboards_ID, (bool success) =>
        {
        });
    }
    #endregion

}
