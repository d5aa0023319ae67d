/*
 * Destroys this object on any frame where the saved "levelopen" value isn't 14.
 */
using UnityEngine;

public class destr : MonoBehaviour {
	
	private int level2;
	
	
	void Start () {
	}
	
	void Update () {
		level2 = PlayerPrefs.GetInt("levelopen");
		
		// A missing key reads as 0, which also destroys the object.
		if(level2 != 14)
		{
			Destroy(gameObject);
		}
	}
}
