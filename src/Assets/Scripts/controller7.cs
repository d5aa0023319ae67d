/*
 * In level 7, activates the assigned bear71 object three seconds after start by calling enable
 * through Invoke by name.
 */
using UnityEngine;

public class controller7 : MonoBehaviour {
public GameObject bear71;
private int level2;
void Start () {
level2 = PlayerPrefs.GetInt("levelopen");
      if(level2 == 7){
      Invoke("enable",3f);
      }

}
 
void Update () {
               
}
public void enable () {
   
      bear71.active = true;
}
}
