/*
 * Level-6 wolf that starts its path after two seconds and bites zebra61 on contact. This raises
 * the attacking flag that zebra51Mov watches, and die code 16 removes the wolf after 1.5 s.
 */
using UnityEngine;
using SWS;

public class wolf52Mov : MonoBehaviour {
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


        if (AS_BulletHiter.die == 16) {


            GetComponent<splineMove>().Stop();
            animation.Play("death", PlayMode.StopAll);
          Destroy(gameObject,1.5f);
        }
    }
    public void enable()
{
GetComponent<splineMove>().enabled = true;
// Set together with movement so that contact with the zebra raises OnTriggerEnter.
collider.isTrigger = true;
}


void OnTriggerEnter (Collider other) {
   if(other.gameObject.name == "zebra61")
        {

        animation.Play("standBite", PlayMode.StopAll);
        GetComponent<splineMove>().Stop();
        attacking = 1;
        }
    
}
}
