/*
 * Level-8 wolf that howls at start and runs when the start code is 5. It bites the player on
 * contact and dies on die code 26.
 */
using UnityEngine;
using SWS;

public class wolf81Mov : MonoBehaviour {
 private int level2;
 void Start () {

		   animation.Play( "howl");
        // Layer ranks put death on 5 over bite on 2 over run on 1, so a kill overrides an attack
        // in progress.
        animation["run"].layer = 1;
         animation["standBite"].layer = 2;
        animation["death"].layer = 5;
    
}   

void Update () {


level2 = PlayerPrefs.GetInt("levelopen");
 if(level2 != 8)
{   

Destroy(gameObject);

}
        
          if (AS_BulletHiter.startMoving == 5 ) {


            animation.Play("run");
            GetComponent<splineMove>().enabled = true;
        }


        if (AS_BulletHiter.die == 26) {


            GetComponent<splineMove>().Stop();
            animation["death"].wrapMode = WrapMode.Once;
            animation.Play("death");
          Destroy(gameObject,2.2f);
        }

         

      }
      
      void OnTriggerEnter (Collider other) {
   if(other.collider.name == "Player")
        {
animation.Play("standBite");
        }
    }
}
