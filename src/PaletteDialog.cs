/*
 * A mouse click on this object toggles the modal background and flips the canvas layer between 0
 * and 2.
 */
using UnityEngine;

public class PaletteDialog : MonoBehaviour {

	public GameObject modalBackground;
	public GameObject canvas;
	
	void OnMouseDown(){
		OpenPalette();
	}

	void OpenPalette(){
		ToggleModalBackground ();
	}

	void ClosePalette(){
		ToggleModalBackground ();
	}

	public void ToggleModalBackground(){
		canvas.layer = canvas.layer == 0 ? 2 : 0;
		modalBackground.SetActive (!modalBackground.activeSelf);
	}
}
