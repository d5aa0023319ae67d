/*
 * Level-9 boar that runs along its path when the shared start code is 9. When the die code is 29
 * it stops, plays its death and is removed 2.2 s later.
 */
using UnityEngine;
using SWS;

public class boar91Mov : MonoBehaviour {
 private int level2;
 void Start () {

}   

void Update () {


level2 = PlayerPrefs.GetInt("levelopen");
 if(level2 != 9)
{   

Destroy(gameObject);

}


  if (AS_BulletHiter.startMoving == 9 ) {


            animation.Play("run",PlayMode.StopAll );
            GetComponent<splineMove>().enabled = true;
        }

        if (AS_BulletHiter.die == 29) {


            GetComponent<splineMove>().Stop();
            animation.Play("death", PlayMode.StopAll);
          Destroy(gameObject,2.2f);
        }
    }
}
