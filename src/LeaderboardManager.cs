/*
 * Maps twelve static achievement flags, spread over Select_Level, PlayerPrefs_Characters,
 * CarAssemblyTasks and MainMenu, to GPGSIds constants and sends each raised one through
 * Social.ReportProgress.
 */
using UnityEngine;

/// <summary>
/// Reports achievements. Each caller raises its static AchievementN flag just before it calls
/// revealAcheivements; every flag raised so far is reported as complete.
/// </summary>
public class LeaderboardManager : MonoBehaviour {

	public void revealAcheivements ()
	{
		// Nothing here lowers a flag, so a later call sends every still-raised flag again. The
		// checks are independent, so one call can send several reports.
		if (Select_Level.Achievement1 == true)
		{
			Report (GPGSIds.achievement_wheel_changer);
		}
		if (Select_Level.Achievement2 == true)
		{
			Report (GPGSIds.achievement_specialist);
		}
		if (Select_Level.Achievement3 == true)
		{
			Report (GPGSIds.achievement_metal_bender);
		}
		if (Select_Level.Achievement4 == true)
		{
			Report (GPGSIds.achievement_car_smith);
		}
		if (Select_Level.Achievement5 == true)
		{
			Report (GPGSIds.achievement_expert_wash);
		}
		if (Select_Level.Achievement6 == true)
		{
			Report (GPGSIds.achievement_spray_master);
		}
		if (Select_Level.Achievement7 == true)
		{
			Report (GPGSIds.achievement_the_filler);
		}
		if (PlayerPrefs_Characters.Achievement8 == true)
		{
			Report (GPGSIds.achievement_pro_master);
		}
		if (PlayerPrefs_Characters.Achievement9 == true)
		{
			Report (GPGSIds.achievement_veteran);
		}
		if (PlayerPrefs_Characters.Achievement10 == true)
		{
			Report (GPGSIds.achievement_master_mechanic);
		}
		if (CarAssemblyTasks.Achievement11 == true)
		{
			Report (GPGSIds.achievement_car_designer__builder);
		}
		if (MainMenu.Achievement12 == true)
		{
			Report (GPGSIds.achievement_the_mechanic_starts);
		}
	}

	void Report (string id)
	{
		// Progress 100.0 is the complete value for Social.ReportProgress. The callback only logs
		// whether the report succeeded; it neither retries nor changes any state.
		Social.ReportProgress (id, 100.0, (bool success) => {
			Debug.Log ("Achievement " + id + " reported: " + success);
		});
	}
}
