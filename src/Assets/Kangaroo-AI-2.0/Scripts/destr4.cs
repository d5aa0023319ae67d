using UnityEngine;

public class destr4 : MonoBehaviour {

	int level2;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		level2 = PlayerPrefs.GetInt("levelopen");
		
		// This object exists only on level 17. On any other level it is removed on its first
		// frame.
		if (level2 != 17) {
			
			Destroy (gameObject);
						
			
		}
		
		
	}
}
