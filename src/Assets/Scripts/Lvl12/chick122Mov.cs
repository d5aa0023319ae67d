/*
 * A level 12 chick that eats idly, runs its spline when AS_BulletHiter.startMoving is 17 and dies
 * when AS_BulletHiter.die is 35.
 */
using UnityEngine;

public class chick122Mov : MonoBehaviour
{
    private int level2;

    // Use this for initialization
    private void Start()
    {
        animation.Play("idleEat");
        // Death sits on a higher layer than run, so it takes over; the object is removed 0.6
        // seconds after that clip starts.
        animation["run"].layer = 1;
        animation["death"].layer = 5;
    }

    // Update is called once per frame
    private void Update()
    {
        level2 = PlayerPrefs.GetInt("levelopen");
        if (level2 != 12)
            Destroy(gameObject);

        if (AS_BulletHiter.startMoving == 17)
        {
            animation.Play("run");
            GetComponent<SWS.splineMove>().enabled = true;
        }


        if (AS_BulletHiter.die == 35)
        {
            GetComponent<SWS.splineMove>().Stop();
            animation.Play("death");
            Destroy(gameObject, 0.6f);
        }
    }
}
