/*
 * Flips the mute state of the first source in AudioSources.instance and swaps the button sprite to
 * match. Start syncs the sprite with the current state. An instance with at least one source must
 * exist.
 */
using UnityEngine;
using UnityEngine.UI;

public class MusicToggle : MonoBehaviour {

	public Sprite musicOn, musicOff;				
	public Image musicButton;		  	
	
	void Start () {
		SetImageStatus ();
	}
	public void ToggleMusic(){
		AudioSources.instance.audioSources[0].mute = !AudioSources.instance.audioSources[0].mute;	
		SetImageStatus();
	}
	
	private void SetImageStatus(){ 
		if (AudioSources.instance.audioSources [0].mute) {
			musicButton.sprite = musicOff;
		} else {
			musicButton.sprite = musicOn;
		}
	}
}
