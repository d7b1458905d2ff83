/*
 * Clicks on this object's Button hand the pencil to the scene's UIEvents, and the Animator's
 * RunScale flag shows or clears its selection.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.Events;

public class Pencil : MonoBehaviour {

	public Color value;

	void Start(){
		GetComponent<Button> ().onClick.AddListener (delegate {	
			FindObjectOfType<UIEvents>().PencilClickEvent(this);
		});
	}

	public void EnableSelection(){
		GetComponent<Animator>().SetBool ("RunScale", true);
	}

	public void DisableSelection(){
		GetComponent<Animator>().SetBool ("RunScale", false);
	}
}
