/*
 * Empty component class that declares no fields or methods.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

public class Main : MonoBehaviour
{
}
