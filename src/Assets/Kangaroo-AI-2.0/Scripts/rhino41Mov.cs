/*
 * Keeps this rhino only in level 4, idling until start code 37 sets it running along its spline;
 * death code 6, which Rhino21Mov also reacts to, stops it and removes it.
 */
using UnityEngine;

public class rhino41Mov : MonoBehaviour {

	int level2;
	
	// Use this for initialization
	void Start () {
		
		animation.Play("idleEat");
		animation["run"].layer = 1;
		// The higher layer wins, so death overrides run.
		animation["death"].layer = 5;
	}
	
	// Update is called once per frame
	void Update () {
		
		level2 = PlayerPrefs.GetInt("levelopen");
		
		if (level2 != 4)  
		{
			
			Destroy(gameObject);
			
			
		}
		
		if(AS_BulletHiter.startMoving == 37){
			
			animation.Play("run");
			GetComponent<SWS.splineMove>().enabled = true;
			
		}
		
		if(AS_BulletHiter.die == 6){
			
			GetComponent<SWS.splineMove>().Stop();
			animation.Play("death");
			
			Destroy(gameObject,2.2f);
			
		}
		
		
	}
}
