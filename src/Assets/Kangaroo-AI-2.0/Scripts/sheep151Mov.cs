using UnityEngine;

public class sheep151Mov : MonoBehaviour {

	int level2;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		level2 = PlayerPrefs.GetInt("levelopen");
		
		// The sheep is kept only on level 15.
		if (level2 != 15) {
			
			Destroy (gameObject);
						
			
		}

		// startMoving 27 starts the run clip and enables the path mover.
		if(AS_BulletHiter.startMoving == 27){
			
			animation.Play("run",PlayMode.StopAll);
			GetComponent<SWS.splineMove>().enabled = true;
			
		}
		
		
		
		
	}
}
