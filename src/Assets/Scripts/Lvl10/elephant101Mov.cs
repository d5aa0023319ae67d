/*
 * A level 10 elephant that looks around idly, ambles along its spline when
 * AS_BulletHiter.startMoving is 13, tusk-attacks when it touches Player and dies when
 * AS_BulletHiter.die is 33.
 */
using UnityEngine;

public class elephant101Mov : MonoBehaviour
{
    private int level2;

    // Use this for initialization
    private void Start()
    {
        animation.Play("idleLookAround");
        // Higher layers take priority, and Play with no PlayMode stops only clips on its own
        // layer, so death (5) overrides the attack (2), which overrides the amble (1).
        animation["amble"].layer = 1;
        animation["TuskComboAttack"].layer = 2;
        animation["death"].layer = 5;
    }

    // Update is called once per frame
    private void Update()
    {
        level2 = PlayerPrefs.GetInt("levelopen");
        if (level2 != 10)
            Destroy(gameObject);

        if (AS_BulletHiter.startMoving == 13)
        {
            animation.Play("amble");
            GetComponent<SWS.splineMove>().enabled = true;
        }

        if (AS_BulletHiter.die == 33)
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
            animation.Play("TuskComboAttack");
        }
    }
}
