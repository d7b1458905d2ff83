/// <summary>
/// App constants.  This defines the various resources
/// that you define in the developer console.  Useful so that if
/// the resources change, you only need to change the constants,
/// and not all the places where the constants are used.
/// </summary>
public static class GPGSIds
{
    /// <summary>
    /// metal_bender.name
    /// </summary>
    public const string achievement_metal_bender = "YOUR_ACHIEVEMENT_ID_METAL_BENDER";

    /// <summary>
    /// fixer.name
    /// </summary>
    public const string achievement_fixer = "YOUR_ACHIEVEMENT_ID_FIXER";

    /// <summary>
    /// specialist.name
    /// </summary>
    public const string achievement_specialist = "YOUR_ACHIEVEMENT_ID_SPECIALIST";

    /// <summary>
    /// wheel_changer.name
    /// </summary>
    public const string achievement_wheel_changer = "YOUR_ACHIEVEMENT_ID_WHEEL_CHANGER";

    /// <summary>
    /// the_mechanic_starts.name
    /// </summary>
    public const string achievement_the_mechanic_starts = "YOUR_ACHIEVEMENT_ID_THE_MECHANIC_STARTS";

    /// <summary>
    /// the_filler.name
    /// </summary>
    public const string achievement_the_filler = "YOUR_ACHIEVEMENT_ID_THE_FILLER";

    /// <summary>
    /// car_designer__builder.name
    /// </summary>
    public const string achievement_car_designer__builder = "YOUR_ACHIEVEMENT_ID_CAR_DESIGNER_BUILDER";

    /// <summary>
    /// High_Score.name
    /// </summary>
    public const string leaderboard_high_score = "YOUR_LEADERBOARD_ID_HIGH_SCORE";

    /// <summary>
    /// expert_wash.name
    /// </summary>
    public const string achievement_expert_wash = "YOUR_ACHIEVEMENT_ID_EXPERT_WASH";

    /// <summary>
    /// pro_master.name
    /// </summary>
    public const string achievement_pro_master = "YOUR_ACHIEVEMENT_ID_PRO_MASTER";

    /// <summary>
    /// spray_master.name
    /// </summary>
    public const string achievement_spray_master = "YOUR_ACHIEVEMENT_ID_SPRAY_MASTER";

    /// <summary>
    /// car_smith.name
    /// </summary>
    public const string achievement_car_smith = "YOUR_ACHIEVEMENT_ID_CAR_SMITH";

    /// <summary>
    /// veteran.name
    /// </summary>
    public const string achievement_veteran = "YOUR_ACHIEVEMENT_ID_VETERAN";

    /// <summary>
    /// youre_welcome_mechanic.name
    /// </summary>
    public const string achievement_youre_welcome_mechanic = "YOUR_ACHIEVEMENT_ID_YOURE_WELCOME_MECHANIC";

    /// <summary>
    /// master_mechanic.name
    /// </summary>
    public const string achievement_master_mechanic = "YOUR_ACHIEVEMENT_ID_MASTER_MECHANIC";
}
