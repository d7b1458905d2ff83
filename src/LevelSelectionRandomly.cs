using UnityEngine;

public class LevelSelectionRandomly : MonoBehaviour
{
    int index;
    public GameObject[] Levels;
    // Start is called before the first frame update
    void Start()
    {
       // Integer Range excludes 9, giving 0 to 8, so Levels needs at least nine entries.
       index = Random.Range(0, 9);
        Levels[index].SetActive(true);
    }

    
}
