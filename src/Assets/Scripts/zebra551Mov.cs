/*
 * Destroys its own object on any frame where the saved open level is not 5.
 */
using UnityEngine;

public class zebra551Mov : MonoBehaviour {
 private int level2;
 void Start () {

		    
}   

void Update () {


level2 = PlayerPrefs.GetInt("levelopen");
 if(level2 != 5)
{   

Destroy(gameObject);

}


        
      }
}
