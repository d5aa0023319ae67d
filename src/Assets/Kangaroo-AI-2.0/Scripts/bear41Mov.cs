using UnityEngine;

public class bear41Mov : MonoBehaviour {

	int level2;
	// Use this for initialization
	void Start () {
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		level2 = PlayerPrefs.GetInt("levelopen");
		
		// This bear is kept only on level 4.
		if (level2 != 4)  
		{
			
			Destroy(gameObject);
			
			
		}
		
		
		// die 4 is shared with the other bears. Removal follows 1.5 seconds after the death clip
		// starts.
		if(AS_BulletHiter.die == 4){
			
			GetComponent<SWS.splineMove>().Stop();
			animation.Play("4LegsDeath",PlayMode.StopAll);
			
			Destroy(gameObject,1.5f);
			
		}
		
		
	}
}
