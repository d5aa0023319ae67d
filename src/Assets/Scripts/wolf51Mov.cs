/*
 * Level-6 wolf whose path mover is enabled 1.5 s after start. Die code 15 stops it, plays its
 * death and removes it 2.2 s later.
 */
using UnityEngine;
using SWS;

public class wolf51Mov : MonoBehaviour {
 private int level2;
 void Start () {

		    Invoke("enable",1.5f);	    
}   

void Update () {


level2 = PlayerPrefs.GetInt("levelopen");
 if(level2 != 6)
{   

Destroy(gameObject);

}


        if (AS_BulletHiter.die == 15) {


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
