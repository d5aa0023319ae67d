using UnityEngine;

public class Destroy18 : MonoBehaviour {
	public int level2;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
		level2 = PlayerPrefs.GetInt("levelopen");

			
		// This is checked every frame, so the object survives only while the stored level is 18.
		if (level2 != 18) {
			
			Destroy (gameObject);
			
			
		}

	}
}
