/*
 * Keeps this rhino only in level 2; start code 34 raises its spline speed to 20, and death code 6
 * stops it, plays death once and removes it after 2.2 seconds.
 */
using UnityEngine;

public class Rhino21Mov : MonoBehaviour {

	public int level2;
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {

		level2 = PlayerPrefs.GetInt("levelopen");
		
		if (level2 != 2)  
		{
			
			Destroy(gameObject);
			
			
		}
		
		if(AS_BulletHiter.startMoving == 34){
			GetComponent<SWS.splineMove>().speed = 20;
		}
		
		if(AS_BulletHiter.die == 6){
			
			GetComponent<SWS.splineMove>().Stop();
			animation["death"].wrapMode = WrapMode.Once;
			animation.Play("death",PlayMode.StopAll);
			Destroy(gameObject,2.2f);
			
		}
		
		
	}
}
