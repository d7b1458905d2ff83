/*
 * Swaps walk for P2 about four seconds after updates begin; t1 keeps firing each frame but acts
 * once.
 */
using UnityEngine;

public class Walk : MonoBehaviour {

public GameObject walk;
public GameObject P2;

private bool OnlyOnce=true;

void Start () 
	{
        OnlyOnce=true;
        
	}
	
void Update () {
Invoke("t1",4f);
		
}

void t1()
{
if(OnlyOnce==true)
{
walk.SetActive(false);
P2.SetActive(true);
OnlyOnce=false;
}


}

}
