using UnityEngine;

public class stag171mov : MonoBehaviour {

	int level2;
	// Use this for initialization
	void Start () {
		// The mover starts six seconds after Start, whatever the shared flags are.
		Invoke("enable",6f);
	}
	
	// Update is called once per frame
	void Update () {
		
		level2 = PlayerPrefs.GetInt("levelopen");
		
		if (level2 != 17) {
			
			Destroy (gameObject);
						
			
		}
		
	}

	public void enable(){
		
		GetComponent<SWS.splineMove>().enabled = true;
		
	}
}
