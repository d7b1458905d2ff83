/*
 * IN plays the "ButtonAnim" clip and OUT plays "ButtonAnim2", both through Press's Animation
 * component.
 */
using UnityEngine;

public class ButtonPress : MonoBehaviour {
    public GameObject Press;

    public void IN()
    {
        Press.GetComponent<Animation>().Play("ButtonAnim");
    }
    public void OUT()
    {
        Press.GetComponent<Animation>().Play("ButtonAnim2");
    }
}
