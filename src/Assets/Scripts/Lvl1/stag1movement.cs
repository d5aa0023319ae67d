/*
 * A level 1 stag that walks its spline when AS_BulletHiter.startMoving is 1 and dies when
 * AS_BulletHiter.die is 1.
 */
using System;
using UnityEngine;
using Random = UnityEngine.Random;

public class stag1movement : MonoBehaviour
{
    public GameObject target1;
    public int level2;

    // Use this for initialization
    private void Start()
    {
    }

    // Update is called once per frame
    private void Update()
    {
        // levelopen is reread every frame, so the stag is removed whenever any level other than 1
        // is open.
        level2 = PlayerPrefs.GetInt("levelopen");
        if (level2 != 1)
            Destroy(gameObject);

        if (AS_BulletHiter.startMoving == 1)
        {
            animation.Play("walk", PlayMode.StopAll);
            GetComponent<SWS.splineMove>().enabled = true;
        }
        if (AS_BulletHiter.die == 1)
        {
            GetComponent<SWS.splineMove>().Stop();
            animation.Play("death", PlayMode.StopAll);
            // The 2.2 second delay lets the death clip play before the stag is removed.
            Destroy(gameObject, 2.2f);
        }
    }
}
