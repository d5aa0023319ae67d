/*
 * Keeps this zebra only in level 3, starts its spline 15 seconds after Start, and on death code 8
 * stops it, plays death and removes it after 2.2 seconds.
 */
using UnityEngine;

public class zebra31Mov : MonoBehaviour {

	
	public int level2;
	// Use this for initialization
	void Start () {
		
		Invoke("enable",15f);
		
	}
	
	// Update is called once per frame
	void Update () {
		
		level2 = PlayerPrefs.GetInt("levelopen");
		
		if (level2 != 3)  
		{
			
			Destroy(gameObject);
			
			
		}
		
		
		if(AS_BulletHiter.die == 8){
			
			GetComponent<SWS.splineMove>().Stop();
			animation.Play("death",PlayMode.StopAll);
			
			Destroy(gameObject,2.2f);
			
		}
		
		
	}

	public void enable(){
		

		GetComponent<SWS.splineMove>().enabled = true;
		
	}
}
