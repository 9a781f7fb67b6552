 

    /// <summary>
    /// Groups two constant leaderboard identifier strings in a static class.
    /// </summary>
    public static class GPGSIds
    {
        public const string leaderboard_level_kings = "YOUR_LEADERBOARD_LEVEL_KINGS_ID";
    public const string leaderboard_high_scores = "YOUR_LEADERBOARD_HIGH_SCORES_ID";
}
