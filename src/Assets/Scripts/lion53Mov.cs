/*
 * Level-6 lion that stops, plays its death and is removed 2.2 s later when the shared die code is
 * 14.
 */
using UnityEngine;
using SWS;

public class lion53Mov : MonoBehaviour {
 private int level2;
 void Start () {

		    
}   

void Update () {


level2 = PlayerPrefs.GetInt("levelopen");
 if(level2 != 6)
{   

Destroy(gameObject);

}


        if (AS_BulletHiter.die == 14) {


            GetComponent<splineMove>().Stop();
            animation.Play("death", PlayMode.StopAll);
          Destroy(gameObject,2.2f);
        }
    }
}
