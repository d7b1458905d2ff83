// The tyre station (Car1_Task), under its task view Tasks0: the tool shop's screwdriver and
// inflator, the two tyres that the inflator fills, and the jack that the lifter comes down on.
using UnityEngine;

static partial class SceneTable
{
	static partial void TyreStation()
	{
		Transform view = Obj("Tasks0").transform;
		Add<ClickSound>("Click_Sound");
		Add<Unlocked_Items>("Unlocked_Items");
		Obj("NotEnoughCredit").SetActive(false);

		// The chosen screwdriver: one of six, shown once it is bought.
		Add<ScrewPlayerPref>("Screw").Screw = Row("Screwdriver", 1, 6);
		Obj("Screw").SetActive(false);

		// The inflator at its home spot (7.391, -3.74), shown once one is bought, and the chosen
		// one of its six models.
		GameObject inflator = Place("InflatorTransform", 7.391f, -3.74f, 1, 1, typeof(CarInflatorTransform), typeof(PlayerPrefsInflator));
		inflator.GetComponent<CarInflatorTransform>().Object = inflator.transform;
		inflator.GetComponent<PlayerPrefsInflator>().Inflator = Row("InflatorModel", 1, 6);
		inflator.SetActive(false);
		Place("Inflator_LeftTyre", -4, -2, 2, 2, typeof(CarTyreTimerL));
		Place("Inflator_RightTyre", 3, -2, 2, 2, typeof(CarTyreTimerR));

		// The jack: its button's clip brings the lifter down onto JackEnd.
		Place("Lifter", 0, 2, 3, 1).tag = "Lifter";
		Place("JackEnd", 0, -3, 3, 1, typeof(JackEnd));
		Obj("JackDownButton", typeof(JackDownClip));
		foreach (string name in new[] { "Screw", "InflatorTransform", "Inflator_LeftTyre", "Inflator_RightTyre", "Lifter", "JackEnd", "JackDownButton", "DisplayPannel", "CharactersEnd" })
			Obj(name).transform.SetParent(view);
		foreach (string name in new[] { "JackDownButton", "DisplayPannel", "Stars", "CharactersEnd" })
			Obj(name).SetActive(false);
	}
}

/// <summary>
/// A plain stand-in of the engine's clip on the jack-down button: it brings the lifter down onto
/// the jack (`press JackDownButton Play`).
/// </summary>
public class JackDownClip : MonoBehaviour
{
	public Transform Lifter;
	public Transform JackEnd;

	public void Play()
	{
		GetComponent<Animation>().Play("JackDown");
		Lifter.position = JackEnd.position;
	}
}
