using UnityEngine;

/// <summary>
/// Gives the scene's audio sources to other scripts; [0] is the music that MusicToggle mutes.
/// </summary>
public class AudioSources : MonoBehaviour {
	public static AudioSources instance;
	public AudioSource[] audioSources;

	void Awake ()
	{
		// Set in Awake so that MusicToggle can use it from its Start.
		instance = this;
	}
}
