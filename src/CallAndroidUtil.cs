/*
 * Calls methods by name on the current Android activity, which is fetched from UnityPlayer's
 * static currentActivity field on every call. One variant discards the result, and the others read
 * the return value back as a Java object, a string or a bool. Callers share one lazily created
 * instance. Both Java handles are disposed after each call, but the object returned by
 * CallAndroidReturn is not.
 */
using UnityEngine;

public class CallAndroidUtil  {

	private static CallAndroidUtil getInstance;

	public static CallAndroidUtil GetInstance
	{
		get
		{
			if(getInstance == null)
			{
				getInstance = new CallAndroidUtil();
			}
			return getInstance;
		}
		// Replaces the shared instance; assigning null makes the next get create a new one.
		set
		{ getInstance = value; }
	}

	public void CallAndroid(string str,params string[] args)
	{
		using (AndroidJavaClass jc=new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
		{
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
			{
				jo.Call (str, args);
			}
		}
	}

	public object CallAndroidReturn(string str,params object[] args)
	{
		using (AndroidJavaClass jc=new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
		{
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
			{
				return jo.Call<AndroidJavaObject> (str, args);
			}
		}
	}


	public string CallAndroidString(string str,params object[] args)
	{
		using (AndroidJavaClass jc=new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
		{
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
			{
				return jo.Call<string> (str, args);
			}
		}
	}

	public bool CallAndroidBool(string str,params object[] args)
	{
		using (AndroidJavaClass jc=new AndroidJavaClass("com.unity3d.player.UnityPlayer"))
		{
			using (AndroidJavaObject jo = jc.GetStatic<AndroidJavaObject>("currentActivity"))
			{
				return jo.Call<bool> (str, args);
			}
		}
	}
}
