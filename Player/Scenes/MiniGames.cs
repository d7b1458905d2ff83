// The mini-games: their menu in "ModeSelection", the drawing ("Paint": pencils, the palette) and
// the tracing book ("Main").
using UnityEngine;
using UnityEngine.UI;

static partial class SceneTable
{
	static partial void MiniGamesMenu()
	{
		Add<global::MiniGames>("MiniGamesPannel");
		Obj("Loading").SetActive(false);
	}

	static partial void Paint()
	{
		Add<UIEvents>("UIEvents");
		string[] names = { "PencilRed", "PencilGreen", "PencilBlue" };
		Color[] colors = { new Color(1, 0, 0, 1), new Color(0, 1, 0, 1), new Color(0, 0, 1, 1) };
		for (int i = 0; i < names.Length; i++)
			Obj(names[i], typeof(Button), typeof(Animator), typeof(Pencil)).GetComponent<Pencil>().value = colors[i];
		Place("Palette", 4, -3, 1, 1, typeof(PaletteDialog));
		Obj("modalBackground").SetActive(false);
	}

	/// <summary>Nothing in src builds the tracing book's level groups (Group.CreateGroup has no caller).</summary>
	static partial void TracingBook()
	{
	}
}
