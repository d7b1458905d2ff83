using UnityEngine;

/// <summary>
/// Has no members: Select_Level only switches this component off.
/// </summary>
public class Sound3 : MonoBehaviour {
}
