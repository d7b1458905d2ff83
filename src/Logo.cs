/*
 * Loads the scene named nextSceneName after sleepTime seconds; if the name is empty or unset, it
 * stays on the current scene.
 */
using UnityEngine;
using UnityEngine.SceneManagement;

[DisallowMultipleComponent]
public class Logo : MonoBehaviour
{
    public string nextSceneName;
    public float sleepTime = 5;

    // Start is called before the first frame update
    void Start()
    {
        Invoke("LoadScene", sleepTime);
        return;
    }

    private void LoadScene()
    {
        if (string.IsNullOrEmpty(nextSceneName))
        {
            return;
        }

        SceneManager.LoadScene(nextSceneName);
        return;
    }
}
