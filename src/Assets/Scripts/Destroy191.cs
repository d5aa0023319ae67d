/*
 * Destroys its own object on any frame where the saved "levelopen" value is not 19.
 */
using UnityEngine;

public class Destroy191 : MonoBehaviour {
public int level2;

void Start () {
      
}

void Update () {
       
      level2 = PlayerPrefs.GetInt("levelopen");
  if(level2 != 19)
    {   
      Destroy(gameObject);
    }
}
}
