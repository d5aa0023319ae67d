/*
 * Four level-18 stags share this script. Each one plays its death and is removed 2.2 s later when
 * the die code matches the number paired with its object name.
 */
using UnityEngine;

public class stag181Mov : MonoBehaviour {
public int level2;
void Start () {

}

void Update () {
	
	 level2 = PlayerPrefs.GetInt("levelopen");
  if(level2 != 18)
    {   
      Destroy(gameObject);
    }

// Codes 40 to 43 map to stag181 through stag184, so any other object name never matches.
if (AS_BulletHiter.die == 40 && gameObject.name == "stag181") {
    animation.Play("death", PlayMode.StopAll);
        Destroy(gameObject, 2.2f);
}
if (AS_BulletHiter.die == 41 && gameObject.name == "stag182") {
    animation.Play("death", PlayMode.StopAll);
        Destroy(gameObject, 2.2f);
}
if (AS_BulletHiter.die == 42 && gameObject.name == "stag183") {
    animation.Play("death", PlayMode.StopAll );
        Destroy(gameObject, 2.2f);
}
if (AS_BulletHiter.die == 43 && gameObject.name == "stag184") {
    animation.Play("death", PlayMode.StopAll);
        Destroy(gameObject, 2.2f);
}
}
}
