using UnityEngine;

/// <summary>
/// Level 14 animal with no movement: startMoving 22 plays its death and removes it after 0.5 s.
/// </summary>
public class chick141 : MonoBehaviour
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


        if (AS_BulletHiter.startMoving == 22)
        {
            animation.Play("death", PlayMode.StopAll);
            Destroy(gameObject, 0.5f);
        }
    }
}
