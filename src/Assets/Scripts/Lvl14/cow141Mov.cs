using UnityEngine;

/// <summary>
/// Level 14 animal; startMoving 23 starts its run, the same cue chick142 dies on.
/// </summary>
public class cow141Mov : MonoBehaviour
{
    private int level2;

    // Use this for initialization
    private void Start()
    {
    }

    // Update is called once per frame
    private void Update()
    {
        level2 = PlayerPrefs.GetInt("levelopen");
        if (level2 != 14)
            Destroy(gameObject);

        if (AS_BulletHiter.startMoving == 23)
        {
            animation.Play("run", PlayMode.StopAll);
            GetComponent<SWS.splineMove>().enabled = true;
        }
    }
}
