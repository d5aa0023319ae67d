/*
 * Level-6 wolf with no delayed start. On touching elephant61 it bites, stops and sets the flag
 * that elephant51Mov reads, and die code 17 kills it.
 */
using UnityEngine;
using SWS;

public class wolf53Mov : MonoBehaviour {
 private int level2;
public static int attacking;
 void Start () {
// Reset each load because the static value would otherwise carry over.
attacking = 0;
		    
}   

void Update () {


level2 = PlayerPrefs.GetInt("levelopen");
 if(level2 != 6)
{   

Destroy(gameObject);

}


        if (AS_BulletHiter.die == 17) {


            GetComponent<splineMove>().Stop();
            animation.Play("death", PlayMode.StopAll);
          Destroy(gameObject,2.2f);
        }


    }




void OnTriggerEnter (Collider other) {
   if(other.gameObject.name == "elephant61")
        {

        animation.Play("standBite", PlayMode.StopAll);
        GetComponent<splineMove>().Stop();
        attacking = 1;
        }

 }
}
