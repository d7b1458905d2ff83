/*
 * Covers the mini-games menu in ModeSelection and the Paint scene. Menu buttons click, wait a
 * tenth of a second and then load their scene, while pencils and the palette change the selection
 * and layers. Group.CreateGroup is called directly on a prefab built in code. The first four tests
 * go through Play and read per-command output; the last needs no launch.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class MiniGamesTests
{
	[Fact]
	public void MiniGamesMenuClicksAndLoadsItsScenesAfterATenthOfASecond()
	{
		using (Play play = new Play())
		{
			// Each button is pressed on a fresh load. The scene message is absent right after the
			// press (1) and present after the 0.1 s wait (2).
			play.Run("load ModeSelection", "press MiniGamesPannel Drawing", "wait 0.1", "load ModeSelection", "press MiniGamesPannel TracingBook", "wait 0.1",
				"load ModeSelection", "press MiniGamesPannel Back", "get MiniGamesPannel");
			Assert.Contains("sound Click", play.Printed(1));
			Assert.DoesNotContain("scene Paint", play.Printed(1));
			Assert.Contains("scene Paint", play.Printed(2));
			Assert.Contains("sound Click", play.Printed(4));
			Assert.Contains("scene Main", play.Printed(5));
			Assert.Contains("sound Click", play.Printed(7));
			Assert.Contains("MiniGamesPannel inactive", play.Printed(8));
		}
	}

	[Fact]
	public void MiniGamesMenuIsSilentWhenBIsOne()
	{
		using (Play play = new Play())
		{
			// B is written to the still empty prefs file before the first launch, so the whole run
			// is silent.
			RewardsTests.Saved(play, "B", 1);
			play.Run("load ModeSelection", "press MiniGamesPannel Drawing", "wait 0.1");
			Assert.DoesNotContain("sound", play.Printed(1));
			Assert.Contains("scene Paint", play.Printed(2));
		}
	}

	[Fact]
	public void ClickedPencilIsSelectedAndReleasesTheOneBefore()
	{
		using (Play play = new Play())
		{
			// Selecting blue turns off red's scale flag in the same answer (3) and leaves UIEvents
			// with colour (0, 0, 1, 1).
			play.Run("load Paint", "wait 0.1", "press PencilRed onClick", "press PencilBlue onClick");
			Assert.Contains("anim PencilRed RunScale=True", play.Printed(2));
			Assert.Contains("anim PencilRed RunScale=False", play.Printed(3));
			Assert.Contains("anim PencilBlue RunScale=True", play.Printed(3));
			Assert.Equal(new Color(0, 0, 1, 1), Object.FindObjectOfType<UIEvents>().currentColor);
		}
	}

	[Fact]
	public void PaletteClickOpensItAndTheNextToggleClosesIt()
	{
		using (Play play = new Play())
		{
			// A click at (4, -3) opens the modal background (3) and the toggle closes it (5).
			// After the second click the canvas ends on layer 2.
			play.Run("load Paint", "down 4 -3", "up", "get modalBackground", "press Palette ToggleModalBackground", "get modalBackground", "down 4 -3", "up");
			Assert.Contains("modalBackground active", play.Printed(3));
			Assert.Contains("modalBackground inactive", play.Printed(5));
			Assert.Equal(2, GameObject.Find("canvas").layer);
		}
	}

	/// <summary>Nothing in src calls Group.CreateGroup, so its own static call is tried.</summary>
	[Fact]
	public void GroupFromThePrefabIsNamedByItsNumberParentedAndSetToItsColumns()
	{
		GameObject prefab = new GameObject("LevelsGroup");
		prefab.AddComponent<Group>();
		prefab.AddComponent<RectTransform>().offsetMax = new Vector2(5, 5);
		prefab.AddComponent<GridLayoutGroup>();
		Transform parent = new GameObject("Groups").transform;
		// With index 2 and 4 columns the name takes index + 1, giving Group-3, and the prefab's
		// offsetMax of (5, 5) is reset to zero.
		GameObject group = Group.CreateGroup(prefab, parent, 2, 4);
		Assert.Equal("Group-3", group.name);
		Assert.Same(parent, group.transform.parent);
		Assert.Equal(2, group.GetComponent<Group>().Index);
		Assert.Equal(Vector2.zero, group.GetComponent<RectTransform>().offsetMax);
		Assert.Equal(GridLayoutGroup.Constraint.FixedColumnCount, group.GetComponent<GridLayoutGroup>().constraint);
		Assert.Equal(4, group.GetComponent<GridLayoutGroup>().constraintCount);
	}
}
