/*
 * Five level-19 lions share this script. Each one plays its death and is removed 2.2 s later when
 * the shared die code equals the number paired with its object name.
 */
using UnityEngine;

public class lion191Mov : MonoBehaviour {
public int level2;
void Start () {

}

void Update () {
      level2 = PlayerPrefs.GetInt("levelopen");
  if(level2 != 19)
    {   
      Destroy(gameObject);
    }
// Codes 44 to 48 map to lion191 through lion195 in order, so an object with any other name never
// dies here.
if (AS_BulletHiter.die == 44 && gameObject.name == "lion191") {
    animation.Play("death", PlayMode.StopAll);
        Destroy(gameObject, 2.2f);
}
if (AS_BulletHiter.die == 45 && gameObject.name == "lion192") {
    animation.Play("death", PlayMode.StopAll);
        Destroy(gameObject, 2.2f);
}
if (AS_BulletHiter.die == 46 && gameObject.name == "lion193") {
    animation.Play("death", PlayMode.StopAll);
        Destroy(gameObject, 2.2f);
}
if (AS_BulletHiter.die == 47 && gameObject.name == "lion194") {
    animation.Play("death", PlayMode.StopAll);
        Destroy(gameObject, 2.2f);
}
if (AS_BulletHiter.die == 48 && gameObject.name == "lion195") {
    animation.Play("death", PlayMode.StopAll );
        Destroy(gameObject, 2.2f);
}
}
}
