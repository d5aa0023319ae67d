/*
 * Level-9 rhino that idles at start and runs when the start code is 10. It attacks the player on
 * contact and dies on die code 30.
 */
using UnityEngine;
using SWS;

public class rhino91Mov : MonoBehaviour {
 private int level2;
 void Start () {

animation.Play("idleEat");
        // Higher layers win, so death on 5 overrides the attack on 2 and the run on 1 without
        // stopping them.
        animation["run"].layer = 1;
         animation["simpleAttack"].layer = 2;
        animation["death"].layer = 5;
	
}   

void Update () {


level2 = PlayerPrefs.GetInt("levelopen");
 if(level2 != 9)
{   

Destroy(gameObject);

}


        
          if (AS_BulletHiter.startMoving == 10 ) {


            animation.Play("run");
            GetComponent<splineMove>().enabled = true;
        }


if (AS_BulletHiter.die == 30) {


            GetComponent<splineMove>().Stop();
            animation.Play("death");
          Destroy(gameObject,2.2f);
        }
    }
    void OnTriggerEnter (Collider other) {
   if(other.collider.name == "Player")
        {
        animation.Play("simpleAttack");
        }
    }
}
