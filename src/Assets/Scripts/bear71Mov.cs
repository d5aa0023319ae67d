/*
 * Level-7 bear that is destroyed outside level 7. It bites and stops when it touches boar71, which
 * raises the static attacking flag that boar71Mov watches, and it dies 1.5 s after die code 22.
 */
using UnityEngine;
using SWS;

public class bear71Mov : MonoBehaviour {
 private int level2;
 public static int attacking;
 void Start () {

// Reset at start because static values carry over from scenes loaded earlier.
attacking = 0;
		    
}   

void Update () {


level2 = PlayerPrefs.GetInt("levelopen");
 if(level2 != 7)
{   

Destroy(gameObject);

}


        if (AS_BulletHiter.die == 22) {


            GetComponent<splineMove>().Stop();
            animation.Play("4LegsDeath", PlayMode.StopAll);
          Destroy(gameObject,1.5f);
        }
    }
 




void OnTriggerEnter (Collider other) {
        if(other.gameObject.name == "boar71")
        {
        animation.Play("4LegsBiteAttack", PlayMode.StopAll);
        GetComponent<splineMove>().Stop();
        attacking = 1;
        }
 }
}
