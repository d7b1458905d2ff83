// The denting station (Car_5Tasks, task view Tasks3: Select_Level's slot 3 is denting). The brush
// (BrushTransform2, tag "Brush2") shows in the tool tray (7.391, -3.74) when the shop sells it;
// spots S_Brush and S_Brush2 sit at the brush's homes 1 and 2, S_Brush_F beside them. The last
// brush spot opens S_Weld_Pannel with its weld (WeldTransform2, shown when sold, returns to the
// tray). The tool shop is Unlocked_Items; the chosen tool of each kind shows among
// S_<Kind>Tool1..6 (tool 1 at first).
using UnityEngine;

static partial class SceneTable
{
	static partial void DentingStation()
	{
		Transform view = Obj("Tasks3").transform;

		// The spots first: a press on the brush resting over a spot picks the brush, placed after them.
		S_Brush b1 = Place("S_Brush", 0.5100098f, -1.044006f, 1, 1, view, typeof(S_Brush)).GetComponent<S_Brush>();
		S_Brush2 b2 = Place("S_Brush2", 2.715027f, -1.424011f, 1, 1, view, typeof(S_Brush2)).GetComponent<S_Brush2>();
		S_Brush_F bf = Place("S_Brush_F", 5f, -1.2f, 1, 1, view, typeof(S_Brush_F)).GetComponent<S_Brush_F>();
		b2.GetComponent<BoxCollider2D>().enabled = false;
		bf.GetComponent<BoxCollider2D>().enabled = false;

		BrushTransform2 brush = Place("CD_BrushTransform", 7.391f, -3.74f, 1, 1, view, typeof(BrushTransform2)).GetComponent<BrushTransform2>();
		brush.tag = "Brush2";
		brush.Object = brush.transform;
		brush.ObjectAnim = brush.gameObject;
		brush.gameObject.SetActive(false);
		GameObject weldPanel = Under("S_Weld_Pannel", view, false);
		WeldTransform2 weld = Place("CD_WeldTransform", 7.391f, -3.74f, 1, 1, weldPanel.transform, typeof(WeldTransform2)).GetComponent<WeldTransform2>();
		weld.Object = weld.transform;
		weld.ObjectAnim = weld.gameObject;
		weld.gameObject.SetActive(false);

		// Each spot hands the brush on to the next spot (its collider) and sends the brush home there.
		b1.BrushTransform = brush.gameObject; b1.BT = brush.transform; b1.BrushCollider = b2.gameObject;
		b2.BrushTransform = brush.gameObject; b2.BT = brush.transform; b2.BrushCollider = bf.gameObject;
		bf.Brush_Transform = brush.gameObject;
		bf.Weld_Pannel = weldPanel;

		Add<Unlocked_Items>("Unlocked_Items");
		Add<ClickSound>("Click_Sound");
		Add<S_HammerPlayerPrefs>("Tasks3").Hammer = Row("S_HammerTool", 1, 6, view, 1);
		Add<S_BrushPlayerPrefs>("Tasks3").Brush = Row("S_BrushTool", 1, 6, view, 1);
		Add<S_WeldPlayerPrefs>("Tasks3").Weld = Row("S_WeldTool", 1, 6, view, 1);
		Add<S_TowerPlayerPrefs>("Tasks3").Towel = Row("S_TowelTool", 1, 6, view, 1);
	}
}
