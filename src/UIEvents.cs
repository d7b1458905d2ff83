using UnityEngine;

/// <summary>
/// Palette events. Each Pencil finds this with FindObjectOfType when it is clicked.
/// </summary>
public class UIEvents : MonoBehaviour {
	/// <summary>
	/// The colour in use: the value of the selected pencil.
	/// </summary>
	public Color currentColor;
	Pencil selectedPencil;

	/// <summary>
	/// The clicked pencil becomes the selected one and the one selected before is released.
	/// </summary>
	public void PencilClickEvent (Pencil pencil)
	{
		if (selectedPencil != null && selectedPencil != pencil)
		{
			selectedPencil.DisableSelection ();
		}
		selectedPencil = pencil;
		selectedPencil.EnableSelection ();
		currentColor = pencil.value;
	}
}
