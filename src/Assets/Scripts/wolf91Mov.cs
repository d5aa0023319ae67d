/*
 * Level-9 wolf that howls at start and runs when the start code is 7. It bites the player on
 * contact and dies on die code 27, removed 2 s later.
 */
using UnityEngine;
using SWS;

public class wolf91Mov : MonoBehaviour {
 private int level2;
 void Start () {

 animation.Play("howl");
        // Death on 5 overrides bite on 2 and run on 1, because Play without a mode stops only
        // clips on the same layer.
        animation["run"].layer = 1;
         animation["standBite"].layer = 2;
        animation["death"].layer = 5;
		    
}   

void Update () {


level2 = PlayerPrefs.GetInt("levelopen");
 if(level2 != 9)
{   

Destroy(gameObject);

}
            
          if (AS_BulletHiter.startMoving == 7 ) {


            animation.Play("run");
            GetComponent<splineMove>().enabled = true;
        }

        if (AS_BulletHiter.die == 27) {


            GetComponent<splineMove>().Stop();
            animation.Play("death");
          Destroy(gameObject,2f);
        }
    }

     void OnTriggerEnter (Collider other) {
   if(other.collider.name == "Player")
        {
        Debug.Log("wolf91");
animation.Play("standBite");
 Debug.Log("wolf91");
        }
    }
}
