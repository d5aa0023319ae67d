using UnityEngine;

public class chick161Mov : MonoBehaviour {

	int level2;
	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		
		level2 = PlayerPrefs.GetInt("levelopen");
		
		// This chick is kept only on level 16.
		if (level2 != 16) {
			
			Destroy (gameObject);
						
			
		}

		// startMoving 28 kills this chick, and removal follows half a second later.
		if(AS_BulletHiter.startMoving == 28){
			
			animation.Play("death",PlayMode.StopAll);
			Destroy(gameObject,0.5f);
			
		}
		
		
	}
}
