// The electrician station (Car2_Task), under its task view Tasks1: two sets of three wires, each
// end dragged from its home at x = -5 onto its point; the scanner; and the manual screwdriver with
// its unscrew spot (Screw4) and screw-back spots (Screw1End..Screw3End, then Screw4End on Screw4).
using UnityEngine;

static partial class SceneTable
{
	static partial void ElectricianStation()
	{
		Transform view = Obj("Tasks1").transform;
		Add<ClickSound>("Click_Sound");
		Unlocked_Items shop = Add<Unlocked_Items>("Unlocked_Items");
		Obj("NotEnoughCredit").SetActive(false);

		// First set, under the view that its end step hides; each point where its wire snaps to.
		Transform set1 = Obj("Electric_Wire_Connection1").transform;
		set1.SetParent(view);
		Drag_TransformElectricWires g = ElectricWire<Drag_TransformElectricWires>("Wire_G", "G", -0.5f, set1);
		g.a = -5; g.b = -0.5f; g.Object = g.transform;
		Drag_TransformElectricWires2 r = ElectricWire<Drag_TransformElectricWires2>("Wire_R", "R", -1.5f, set1);
		r.a = -5; r.b = -1.5f; r.Object = r.transform;
		Drag_TransformElectricWires3 p = ElectricWire<Drag_TransformElectricWires3>("Wire_P", "P", -2.5f, set1);
		p.a = -5; p.b = -2.5f; p.Object = p.transform;
		ElectricalPointAt<ElectricalPoint1>("ElectricalPoint1", 0.808f, -0.146f, set1).Object = g.transform;
		ElectricalPointAt<ElectricalPoint2>("ElectricalPoint2", 0.562f, -0.488f, set1).Object = r.transform;
		ElectricalPoint3 end1 = ElectricalPointAt<ElectricalPoint3>("ElectricalPoint3", 0.4f, 0.007f, set1);
		end1.Object = p.transform;
		end1.WireValue = 3;

		// Second set: it comes with the second scanner zone, which the first set's end step shows.
		Transform set2 = Obj("ScannerCollider2").transform;
		set2.SetParent(view);
		Drag_TransformElectricWires_2 g1 = ElectricWire<Drag_TransformElectricWires_2>("Wire_G1", "G1", -0.5f, set2);
		g1.a = -5; g1.b = -0.5f; g1.Object = g1.transform;
		Drag_TransformElectricWires2_2 r1 = ElectricWire<Drag_TransformElectricWires2_2>("Wire_R1", "R1", -1.5f, set2);
		r1.a = -5; r1.b = -1.5f; r1.Object = r1.transform;
		Drag_TransformElectricWires3_2 p1 = ElectricWire<Drag_TransformElectricWires3_2>("Wire_P1", "P1", -2.5f, set2);
		p1.a = -5; p1.b = -2.5f; p1.Object = p1.transform;
		ElectricalPointAt<ElectricalPoint1_2>("ElectricalPoint1_2", 0.808f, -0.146f, set2).Object = g1.transform;
		ElectricalPointAt<ElectricalPoint2_2>("ElectricalPoint2_2", -0.864f, -0.016f, set2).Object = r1.transform;
		ElectricalPoint3_2 end2 = ElectricalPointAt<ElectricalPoint3_2>("ElectricalPoint3_2", 0.4f, 0.007f, set2);
		end2.Object = p1.transform;
		end2.WireValue = 3;

		// The scanner at its home spot, shown by the first set's end step.
		GameObject scanner = Place("ScannerTransform", 7.391f, -3.74f, 1, 1, view, typeof(ElectricalScrewTransform));
		scanner.GetComponent<ElectricalScrewTransform>().Object = scanner.transform;

		// The manual screwdriver, shown by the shop (Screw_2 on a small screw, B_Screw again on a
		// bulb of the second set). Its slots are local to Screw_2, set 1.5 left so that its home
		// (5.891, -3.74) is apart from the scanner's.
		Transform tools = Obj("Screw_2").transform;
		tools.position = new Vector3(-1.5f, 0, 0);
		tools.SetParent(view);
		GameObject driver = Place("Screw_Transform", 5.891f, -3.74f, 0.6f, 0.6f, tools, typeof(ScrewTransform), typeof(MannualScrewPlayerPref));
		driver.tag = "Mannual_Screw";
		driver.GetComponent<ScrewTransform>().Object = driver.transform;
		driver.GetComponent<MannualScrewPlayerPref>().Screw = Row("Mannual_Screw", 1, 6);
		shop.B_Screw = driver;

		// The spots, at the screwdriver's slots 4, 5 and 6 (world) and the unscrew spot.
		GameObject unscrew = Place("Screw4", -2.25f, -2.81f, 0.6f, 0.6f, typeof(PolygonCollider2D), typeof(Screw4), typeof(Screw4End));
		Place("Screw1End", 2.969f, -2.17f, 0.6f, 0.6f, typeof(PolygonCollider2D), typeof(Screw1End)).GetComponent<Screw1End>().Screw2End_Script = Obj("Screw2End");
		Place("Screw2End", 4.035f, -2.81f, 0.6f, 0.6f, typeof(PolygonCollider2D), typeof(Screw2End)).GetComponent<Screw2End>().Screw3End_Script = Obj("Screw3End");
		Screw3End back3 = Place("Screw3End", -1.18f, -2.173f, 0.6f, 0.6f, typeof(PolygonCollider2D), typeof(Screw3End)).GetComponent<Screw3End>();
		back3.Screw4End_Script = unscrew;
		back3.Screw_P_Collider2D = unscrew;
		foreach (string name in new[] { "Screw4", "Screw1End", "Screw2End", "Screw3End" })
			Obj(name).transform.SetParent(view);

		// The chosen bulbs of the two bulb sets.
		Add<Bulb_PlayerPref1>("Tasks1").Bulb = Row("Bulb1_", 1, 6);
		Add<Bulb_PlayerPref2>("Tasks1").Bulb = Row("Bulb2_", 1, 6);

		foreach (string name in new[] { "ScannerCollider2", "ScannerTransform", "SccrewPannel", "Screw_2", "Stars", "CharacterEnd" })
			Obj(name).SetActive(false);
	}

	/// <summary>A wire end at its home (-5, y) in its set, tagged for its point.</summary>
	static T ElectricWire<T>(string name, string tag, float y, Transform set) where T : Component
	{
		GameObject wire = Place(name, -5, y, 0.3f, 0.3f, set, typeof(T));
		wire.tag = tag;
		return wire.GetComponent<T>();
	}

	/// <summary>A wire point with its capsule trigger, in its set.</summary>
	static T ElectricalPointAt<T>(string name, float x, float y, Transform set) where T : Component
	{
		return Place(name, x, y, 0.3f, 0.3f, set, typeof(CapsuleCollider2D), typeof(T)).GetComponent<T>();
	}
}
