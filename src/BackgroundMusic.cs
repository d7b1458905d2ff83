using UnityEngine;

/// <summary>
/// Component of the object "BackgroundMusic". FadeOut and FadeIn (called by MuteBackgroundMusic)
/// set the target volume, 0 or 1, and Update moves this object's AudioSource to it over one second.
/// </summary>
public class BackgroundMusic : MonoBehaviour {
	float target = 1f;

	void Awake ()
	{
		// The music plays on across scene loads, so a screen that fades it out can fade it back
		// in when it goes away.
		DontDestroyOnLoad (gameObject);
	}

	public void FadeOut ()
	{
		target = 0f;
	}

	public void FadeIn ()
	{
		target = 1f;
	}

	// Update is called once per frame
	void Update ()
	{
		AudioSource music = GetComponent<AudioSource>();
		if (music.volume < target)
		{
			music.volume += Time.deltaTime;
			if (music.volume > target)
			{
				music.volume = target;
			}
		}
		else if (music.volume > target)
		{
			music.volume -= Time.deltaTime;
			if (music.volume < target)
			{
				music.volume = target;
			}
		}
	}
}
