/*
 * Keeps this bear only in level 2 and reacts to the shared codes on AS_BulletHiter: start code 4
 * sets it walking along its spline, and death code 4 stops it and removes it.
 */
using UnityEngine;

public class Bear21Mov : MonoBehaviour {

	
	public  float	speed = 1.5f;
	public GameObject target4;
	public float step;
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
		 
		if(AS_BulletHiter.startMoving == 4){
			
			
			animation.Play("walk",PlayMode.StopAll);
			GetComponent<SWS.splineMove>().enabled = true;
			
			
		}
		
		
		if(AS_BulletHiter.die == 4){
			
			GetComponent<SWS.splineMove>().Stop();
			animation.Play("4LegsDeath",PlayMode.StopAll);			
			// The 1.5 second delay leaves the object in place while the death clip plays.
			Destroy(gameObject,1.5f);
			
		}
		
		
	}
	
	void OnTriggerEnter(Collider other){
		
		
		
	}
}
