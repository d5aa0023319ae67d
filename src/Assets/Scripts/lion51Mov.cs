/*
 * Level-6 lion that starts its path after two seconds and bites and stops on touching stag61. This
 * raises the static attacking flag that stag51Mov reads, and die code 12 kills the lion.
 */
using UnityEngine;
using SWS;

public class lion51Mov : MonoBehaviour {
 private int level2;
public static int attacking;
 void Start () {
attacking = 0;
	    Invoke("enable",2f);	    
}   

void Update () {


level2 = PlayerPrefs.GetInt("levelopen");
 if(level2 != 6)
{   

Destroy(gameObject);

}


        if (AS_BulletHiter.die == 12) {


            GetComponent<splineMove>().Stop();
            animation.Play("death", PlayMode.StopAll);
          Destroy(gameObject,2.2f);
        }
    }
public void enable()
{
GetComponent<splineMove>().enabled = true;
// Making this collider a trigger lets the stag contact below raise OnTriggerEnter.
collider.isTrigger = true;
}


void OnTriggerEnter (Collider other) {
   if(other.gameObject.name == "stag61")
        {

        animation.Play("bite", PlayMode.StopAll);
        GetComponent<splineMove>().Stop();
        attacking = 1;
        }
    
}
}
