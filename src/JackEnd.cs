/*
 * Switches to the ending state when a collider tagged Lifter enters this 2D trigger: hides the
 * gameplay UI and the Jack object, and shows the stars and end characters.
 */
using UnityEngine;

public class JackEnd : MonoBehaviour
{
    public GameObject DisplayPannel;
    public GameObject Stars;
    public GameObject CharactersEnd;
    public GameObject Show_Objects;
    public GameObject MenuButton;
    public GameObject Score;
    public GameObject PressDown;
    public GameObject Jack;
    private void OnTriggerEnter2D(Collider2D col)
    {

        if (col.gameObject.tag == "Lifter")
        {
            DisplayPannel.SetActive(false);
            Stars.SetActive(true);
            Jack.SetActive(false);
            Show_Objects.SetActive(false);
            MenuButton.SetActive(false);
            Score.SetActive(false);
            PressDown.SetActive(false);
            CharactersEnd.SetActive(true);

        }
    }
}
