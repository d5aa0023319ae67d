/*
 * Level-5 wolf that dies on die code 18. It starts its path one second after the die code becomes
 * 20, the code that kills lion552Mov.
 */
using UnityEngine;
using SWS;

public class wolf551Mov : MonoBehaviour {
 private int level2;
 void Start () {

		    
}   

void Update () {


level2 = PlayerPrefs.GetInt("levelopen");
 if(level2 != 5)
{   

Destroy(gameObject);

}


        if (AS_BulletHiter.die == 18) {


            GetComponent<splineMove>().Stop();
            animation.Play("death", PlayMode.StopAll);
            Destroy(gameObject,2.2f);
        }

         if (AS_BulletHiter.die == 20) {

            Invoke("enable",1f);

        }

      }
      public void enable()
{
GetComponent<splineMove>().enabled = true;

}
}
