/*
 * Level-7 rhino that plays its death once and halts its path after lion71Mov raises its attacking
 * flag.
 */
using UnityEngine;
using SWS;

public class rhino71Mov : MonoBehaviour {
 private int level2;
private bool check;
 void Start () {
check = true;
		    
}   

void Update () {


level2 = PlayerPrefs.GetInt("levelopen");
 if(level2 != 7)
{   

Destroy(gameObject);

}
            if(lion71Mov.attacking == 1 && check){
                animation.Play("death", PlayMode.StopAll);
                GetComponent<splineMove>().Stop();
             check = false;
            }


}
}
