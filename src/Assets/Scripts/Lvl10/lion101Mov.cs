/*
 * A level 10 lion that idles, runs its spline when AS_BulletHiter.startMoving is 12, bites when it
 * touches Player and dies when AS_BulletHiter.die is 32.
 */
using UnityEngine;

public class lion101Mov : MonoBehaviour
{
    private int level2;

    // Use this for initialization
    private void Start()
    {
        animation.Play("idle");

        // The layers rank the clips: death on 5 beats bite on 2, which beats run on 1, because
        // Play here stops only clips on the same layer.
        animation["run"].layer = 1;
        animation["bite"].layer = 2;
        animation["death"].layer = 5;
    }

    // Update is called once per frame
    private void Update()
    {
        level2 = PlayerPrefs.GetInt("levelopen");
        if (level2 != 10)
            Destroy(gameObject);

        if (AS_BulletHiter.startMoving == 12)
        {
            animation.Play("run");
            GetComponent<SWS.splineMove>().enabled = true;
        }
        if (AS_BulletHiter.die == 32)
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
            animation.Play("bite");
            Debug.Log("bite");
        }
    }
}
