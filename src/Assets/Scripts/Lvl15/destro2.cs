using UnityEngine;

/// <summary>
/// Only removes its object when the saved level is not 15.
/// </summary>
public class destro2 : MonoBehaviour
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
        if (level2 != 15)
            Destroy(gameObject);
      
    }
}
