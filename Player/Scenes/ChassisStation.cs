// The chassis repair station (Car_3Tasks, task view Tasks2). The tools start hidden: the shop shows
// a tool in the tool tray (7.391, -3.74), the home every tool of the station returns to, when it
// is bought or chosen. Each spot sits where its step leaves the tool, so spray spots 1, 2, 3 are at
// the spray's homes 1, 2, 3 (and the wrench's and weld's likewise), and the last spot of each tool
// is beside them. The last spray opens Wrench_Pannel (the wrench's), the last wrench Weld_Pannel,
// the last weld shows the rust tool (Rust_Ragmar). The tool shop is Unlocked_Items; the chosen
// tool of each kind shows among <Kind>Tool1..6 (tool 1 at first). WeldTransform2 is the denting
// station's weld (DentingStation.cs).
using UnityEngine;
using UnityEngine.UI;

static partial class SceneTable
{
	static partial void ChassisStation()
	{
		Transform view = Obj("Tasks2").transform;
		GameObject[] Spots(params GameObject[] spots)
		{
			for (int i = 1; i < spots.Length; i++) spots[i].GetComponent<BoxCollider2D>().enabled = false;
			return spots;
		}

		// The spots first: a press on a tool resting over a spot picks the tool, placed after them.
		GameObject[] spray = Spots(
			Place("Rust_RemoverSpray", -1.030029f, 1.109985f, 1, 1, view, typeof(Rust_RemoverSpray)),
			Place("Rust_RemoverSpray2", 6f, 1.109985f, 1, 1, view, typeof(Rust_RemoverSpray2)),
			Place("Rust_RemoverSpray3", -0.5f, -1.820007f, 1, 1, view, typeof(Rust_RemoverSpray3)),
			Place("Rust_RemoverSpray_4", 3f, -0.6f, 1, 1, view, typeof(Rust_RemoverSpray_4)));
		GameObject[] wrench = Spots(
			Place("Wrench", -0.5759888f, 1.040009f, 1, 1, view, typeof(Wrench)),
			Place("Wrench2", 6.41803f, 1.070007f, 1, 1, view, typeof(Wrench2)),
			Place("Wrench3", -0.5999756f, -2.440002f, 1, 1, view, typeof(Wrench3)),
			Place("Wrench_Final", 3f, -2.440002f, 1, 1, view, typeof(Wrench_Final)));
		GameObject[] weld = Spots(
			Place("Weld", 1.25f, -0.1000061f, 1, 1, view, typeof(Weld)),
			Place("Weld2", 6.690002f, -0.5400085f, 1, 1, view, typeof(Weld2)),
			Place("Weld_Final", 4f, 0.6f, 1, 1, view, typeof(Weld_Final)));

		SprayTransform sprayTool = Place("SprayTransform", 7.391f, -3.74f, 1, 1, view, typeof(SprayTransform)).GetComponent<SprayTransform>();
		sprayTool.tag = "Spray1";
		sprayTool.Object = sprayTool.transform;
		sprayTool.ObjectAnim = sprayTool.gameObject;
		sprayTool.gameObject.SetActive(false);
		WrenchTransform wrenchTool = Place("WrenchTransform", 7.391f, -3.74f, 1, 1, Under("Wrench_Pannel", view, false).transform, typeof(WrenchTransform)).GetComponent<WrenchTransform>();
		wrenchTool.tag = "Wrench";
		wrenchTool.Object = wrenchTool.transform;
		wrenchTool.ObjectAnim = wrenchTool.gameObject;
		wrenchTool.gameObject.SetActive(false);
		WeldTransform weldTool = Place("WeldTransform", 7.391f, -3.74f, 1, 1, Under("Weld_Pannel", view, false).transform, typeof(WeldTransform)).GetComponent<WeldTransform>();
		weldTool.tag = "Weld";
		weldTool.Object = weldTool.transform;
		weldTool.ObjectAnim = weldTool.gameObject;
		weldTool.gameObject.SetActive(false);
		RustTransform rustTool = Place("Rust_Ragmar", 7.391f, -3.74f, 1, 1, view, typeof(RustTransform)).GetComponent<RustTransform>();
		rustTool.Object = rustTool.transform;
		rustTool.ObjectAnim = rustTool.gameObject;
		rustTool.gameObject.SetActive(false);
		HammerTransform hammerTool = Place("HammerTransform", 7.391f, -3.74f, 1, 1, view, typeof(HammerTransform)).GetComponent<HammerTransform>();
		hammerTool.Object = hammerTool.transform;
		hammerTool.ObjectAnim = hammerTool.gameObject;
		hammerTool.gameObject.SetActive(false);
		BrushTransform brushTool = Place("BrushTransform", 7.391f, -3.74f, 1, 1, view, typeof(BrushTransform)).GetComponent<BrushTransform>();
		brushTool.Object = brushTool.transform;
		brushTool.ObjectAnim = brushTool.gameObject;
		brushTool.gameObject.SetActive(false);

		// Each spot hands the tool on to the next spot (its collider) and sends the tool home there.
		Rust_RemoverSpray s1 = spray[0].GetComponent<Rust_RemoverSpray>();
		s1.SprayTransform1 = sprayTool.gameObject; s1.ST = sprayTool.transform; s1.RustCollider = spray[1];
		Rust_RemoverSpray2 s2 = spray[1].GetComponent<Rust_RemoverSpray2>();
		s2.SprayTransform1 = sprayTool.gameObject; s2.ST = sprayTool.transform; s2.RustCollider = spray[2];
		Rust_RemoverSpray3 s3 = spray[2].GetComponent<Rust_RemoverSpray3>();
		s3.SprayTransform1 = sprayTool.gameObject; s3.ST = sprayTool.transform; s3.RustCollider = spray[3];
		spray[3].GetComponent<Rust_RemoverSpray_4>().SprayTransform1 = sprayTool.gameObject;
		Wrench w1 = wrench[0].GetComponent<Wrench>();
		w1.WrenchTransform1 = wrenchTool.gameObject; w1.WT = wrenchTool.transform; w1.WrenchCollider = wrench[1];
		Wrench2 w2 = wrench[1].GetComponent<Wrench2>();
		w2.WrenchTransform1 = wrenchTool.gameObject; w2.WT = wrenchTool.transform; w2.WrenchCollider = wrench[2];
		Wrench3 w3 = wrench[2].GetComponent<Wrench3>();
		w3.WrenchTransform1 = wrenchTool.gameObject; w3.WT = wrenchTool.transform; w3.WrenchCollider = wrench[3];
		Weld d1 = weld[0].GetComponent<Weld>();
		d1.WeldTransform1 = weldTool.gameObject; d1.WT = weldTool.transform; d1.WeldCollider = weld[1];
		Weld2 d2 = weld[1].GetComponent<Weld2>();
		d2.WeldTransform1 = weldTool.gameObject; d2.WT = weldTool.transform; d2.WeldCollider = weld[2];

		// The shop: sprays 2..6 are used up after 2..6 purchases and their lock (Spray_Unlocked) shows again.
		Add<Unlocked_Items>("Unlocked_Items");
		Add<ClickSound>("Click_Sound");
		RustRemoverSprayCounter counter = Add<RustRemoverSprayCounter>("Tasks2");
		counter.Counter = new Text[5];
		counter.Locks = new GameObject[5];
		for (int i = 0; i < 5; i++)
		{
			counter.Counter[i] = Add<Text>("Spray_Counter" + i);
			counter.Counter[i].transform.SetParent(view);
			counter.Locks[i] = Obj("Spray_Unlocked" + i);
		}
		Add<SprayPlayerPref>("Tasks2").Spray = Row("SprayTool", 1, 6, view, 1);
		Add<WrenchPlayerPref>("Tasks2").Wrench = Row("WrenchTool", 1, 6, view, 1);
		Add<WeldingPlayerpref>("Tasks2").Weld = Row("WeldTool", 1, 6, view, 1);
		Add<HammerPlayerpref>("Tasks2").Hammer = Row("HammerTool", 1, 6, view, 1);
		Add<BrushPlayerpref>("Tasks2").Brush = Row("BrushTool", 1, 6, view, 1);
	}
}
