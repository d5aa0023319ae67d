/*
 * A level 10 wolf that howls at start, runs its spline when AS_BulletHiter.startMoving is 11,
 * bites when it touches Player and dies when AS_BulletHiter.die is 31.
 */
using UnityEngine;

public class wolf101Mov : MonoBehaviour
{
    private int level2;

    // Use this for initialization
    private void Start()
    {
        animation.Play("howl");
        // With these layers, death overrides the standing bite and the bite overrides running,
        // because higher layers take priority.
        animation["run"].layer = 1;
        animation["standBite"].layer = 2;
        animation["death"].layer = 5;
    }

    // Update is called once per frame
    private void Update()
    {
        level2 = PlayerPrefs.GetInt("levelopen");
        if (level2 != 10)
            Destroy(gameObject);

        if (AS_BulletHiter.startMoving == 11)
        {
            animation.Play("run");
            GetComponent<SWS.splineMove>().enabled = true;
        }
        if (AS_BulletHiter.die == 31)
        {
            GetComponent<SWS.splineMove>().Stop();
            animation.Play("death");
            Destroy(gameObject, 2.2f);
        }
    }

    private void OnTriggerEnter(Collider other)
    {
        if (other.collider.name == "Player")
        {
            animation.Play("standBite");
        }
    }
}
