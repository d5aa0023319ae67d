using UnityEngine;

public class pig31Mov : MonoBehaviour {

	
	public int level2;
	// Use this for initialization
	void Start () {
		
		
	}
	
	// Update is called once per frame
	void Update () {
		
		level2 = PlayerPrefs.GetInt("levelopen");
		
		// The pig is kept only on level 3.
		if (level2 != 3)  
		{
			
			Destroy(gameObject);
			
			
		}
		
		
		// die 9 stops the path and plays death, and the pig is removed 2.2 seconds later.
		if(AS_BulletHiter.die == 9){
			
			GetComponent<SWS.splineMove>().Stop();
			animation.Play("death",PlayMode.StopAll);
			Destroy(gameObject,2.2f);
			
		}
		
		
	}
}
