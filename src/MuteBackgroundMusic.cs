/*
 * Fades out the component on the object named "BackgroundMusic" in Awake and fades it back in when
 * this object is destroyed. If that object or component is missing, neither step does anything.
 */
using UnityEngine;

public class MuteBackgroundMusic : MonoBehaviour {
	
	private BackgroundMusic m_bgMusic;
	
	void Awake() {
		GameObject bgMusicObject = GameObject.Find("BackgroundMusic");
		
		if (bgMusicObject != null) {
			m_bgMusic = bgMusicObject.GetComponent<BackgroundMusic>();
			if (m_bgMusic != null) {
				m_bgMusic.FadeOut();
			}
		}
	}
	
	void OnDestroy() {
		if (m_bgMusic != null) {
			m_bgMusic.FadeIn();
		}
	}
} 
