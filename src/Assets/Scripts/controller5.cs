/*
 * In level 6, activates the assigned wolf63 object two seconds after start by calling wolf through
 * Invoke by name.
 */
using UnityEngine;

public class controller5 : MonoBehaviour {
public GameObject wolf63;
private int level2;
void Start () {
level2 = PlayerPrefs.GetInt("levelopen");
      if(level2 == 6){

        Invoke("wolf",2f);
        
        }

}

void Update () {

}
void wolf () {

      wolf63.active = true;
}
}
