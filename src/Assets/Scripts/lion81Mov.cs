/*
 * Level-8 lion that roars at start and runs its path when the start code is 6. It bites the player
 * on contact and dies on die code 25.
 */
using UnityEngine;
using SWS;

public class lion81Mov : MonoBehaviour {
 private int level2;

 void Start () {

		 animation.Play( "roar");
        // Higher layers take precedence, so death on 5 overrides bite on 2, run on 1 and the
        // unlayered roar, and Play without a mode stops only clips on the same layer.
        animation["run"].layer = 1;
         animation["bite"].layer = 2;
        animation["death"].layer = 5;    
}   

void Update () {


level2 = PlayerPrefs.GetInt("levelopen");
 if(level2 != 8)
{   

Destroy(gameObject);

}


        
          if (AS_BulletHiter.startMoving == 6 ) {


            animation.Play("run");
            GetComponent<splineMove>().enabled = true;
        }


        if (AS_BulletHiter.die == 25) {


            GetComponent<splineMove>().Stop();
            animation.Play("death");
          Destroy(gameObject,2.2f);
        }
    }
    
    void OnTriggerEnter (Collider other) {
   if(other.collider.name == "Player")
        {
animation.Play("bite");
Debug.Log("biteanimatio");
        }
    }
}
