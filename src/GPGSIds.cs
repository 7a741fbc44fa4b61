/// <summary>
/// Holds string constants that identify seven achievements and one high-score leaderboard, so
/// callers use a named field instead of repeating the literal. Because these are const, their
/// values are compiled into calling assemblies, so any change needs those callers rebuilt.
/// </summary>
public static class GPGSIds
{
    public const string achievement_reach_100_points = "ACHIEVEMENT_REACH_100_POINTS_ID";
    public const string achievement_reach_1000_points = "ACHIEVEMENT_REACH_1000_POINTS_ID";
    public const string achievement_sign_in = "ACHIEVEMENT_SIGN_IN_ID";
    public const string achievement_reach_25000_and_be_world_class = "ACHIEVEMENT_REACH_25000_ID";
    public const string achievement_break_the_rules_reach_100_refill = "ACHIEVEMENT_REACH_100_REFILL_ID";
    public const string leaderboard_high_score = "LEADERBOARD_HIGH_SCORE_ID";
    public const string achievement_return_back_for_100_days = "ACHIEVEMENT_RETURN_100_DAYS_ID";
    public const string achievement_reach_500_points = "ACHIEVEMENT_REACH_500_POINTS_ID";
}
