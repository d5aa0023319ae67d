/*
 * Level-7 boar that plays its death and halts its path after bear71Mov raises its attacking flag.
 */
using UnityEngine;
using SWS;

public class boar71Mov : MonoBehaviour {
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
            // check goes false on the first match, so the death animation is not restarted on
            // every later frame.
            if(bear71Mov.attacking == 1 && check){
               check = false;
                animation.Play("death", PlayMode.StopAll);
                GetComponent<splineMove>().Stop();
            }


}
}
