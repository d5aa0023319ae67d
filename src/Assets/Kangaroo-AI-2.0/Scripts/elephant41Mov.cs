using UnityEngine;

public class elephant41Mov : MonoBehaviour {

	int level2;
	// Use this for initialization
	void Start () {
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		level2 = PlayerPrefs.GetInt("levelopen");
		
		// This elephant is kept only on level 4.
		if (level2 != 4)  
		{
			
			Destroy(gameObject);
			
			
		}
		
		
		// die 3 is shared with the elephants on levels 2 and 3. Removal follows 2.2 seconds after
		// death starts.
		if(AS_BulletHiter.die == 3){
		
			GetComponent<SWS.splineMove>().Stop();
			animation.Play("death",PlayMode.StopAll);
			
			Destroy(gameObject,2.2f);
			
		}
		
		
	}
}
