/*
 * A second level 1 stag, which walks when AS_BulletHiter.startMoving is 2 and dies when
 * AS_BulletHiter.die is 2.
 */
using UnityEngine;

public class stag2Movement : MonoBehaviour
{
    public int level2;

    // Use this for initialization
    private void Start()
    {
    }

    // Update is called once per frame
    private void Update()
    {
        // Rereading levelopen every frame removes the stag whenever any level other than 1 is
        // open.
        level2 = PlayerPrefs.GetInt("levelopen");
        if (level2 != 1)
            Destroy(gameObject);

        if (AS_BulletHiter.startMoving == 2)
        {
            animation.Play("walk", PlayMode.StopAll);
            GetComponent<SWS.splineMove>().enabled = true;
        }

        if (AS_BulletHiter.die == 2)
        {
            GetComponent<SWS.splineMove>().Stop();
            animation.Play("death", PlayMode.StopAll);
            // The object is removed 2.2 seconds after the death clip starts.
            Destroy(gameObject, 2.2f);
        }
    }

    private void OnTriggerEnter(Collider other)
    {
    }
}
