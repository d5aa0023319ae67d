/*
 * Level-6 stag that plays its death once and stops its path after lion51Mov sets its attacking
 * flag.
 */
using UnityEngine;
using SWS;

public class stag51Mov : MonoBehaviour {
 private int level2;
private bool check;
 void Start () {

check = true;
		    
}   

void Update () {


level2 = PlayerPrefs.GetInt("levelopen");
 if(level2 != 6)
{   

Destroy(gameObject);

}
            if(lion51Mov.attacking == 1 && check){
                check = false;
                animation.Play("death", PlayMode.StopAll);
                GetComponent<splineMove>().Stop();
            }


}
}
