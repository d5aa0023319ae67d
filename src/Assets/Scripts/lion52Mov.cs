/*
 * Level-6 lion whose path mover is enabled two seconds after start. Die code 13 stops it, plays
 * its death and removes it 2.2 s later.
 */
using UnityEngine;
using SWS;

public class lion52Mov : MonoBehaviour {
 private int level2;
 void Start () {

	    Invoke("enable",2f);	    
}   

void Update () {


level2 = PlayerPrefs.GetInt("levelopen");
 if(level2 != 6)
{   

Destroy(gameObject);

}


        if (AS_BulletHiter.die == 13) {


            GetComponent<splineMove>().Stop();
            animation.Play("death", PlayMode.StopAll);
          Destroy(gameObject,2.2f);
        }
    }
public void enable()
{
GetComponent<splineMove>().enabled = true;

}
}
