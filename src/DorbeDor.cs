/*
 * Sends interstitial and rewarded ad requests to the Android side as string commands, and grants a
 * fixed diamond bonus.
 */
using UnityEngine;

public class DorbeDor : MonoBehaviour
{

    /// <summary>
    /// 插屏广告调用
    /// </summary>
    public void chapingGame()
    {
        Debug.Log("!!!!!!-------插屏-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("chaping");
    }

    /// <summary>
    /// 激励广告调用
    /// </summary>
    public void jiliGame()
    {
        Debug.Log("!!!!!!-------激励-------!!!!!!");
        CallAndroidUtil.GetInstance.CallAndroid("jili");
    }

    /// <summary>
    /// 添加金币
    /// </summary>
    public void JiaJinBi()
    {
        // An unset Diamond key reads as 0, so the first call stores 50.
        PlayerPrefs.SetInt("Diamond", PlayerPrefs.GetInt("Diamond") + 50);

    }



}
