/*
 * Keeps this elephant only in level 2; start code 3 on AS_BulletHiter turns on its spline mover
 * with the amble clip, and death code 3 stops it, plays death and removes it.
 */
using UnityEngine;

public class Elephent1Mov : MonoBehaviour {

	
	public  float	speed = 1.5f;
	public GameObject target3;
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
			
			// Destroy takes effect at the end of the frame, so the checks below still run this
			// frame.
			Destroy(gameObject);
			
			
		}
		 
		if(AS_BulletHiter.startMoving == 3){
			GetComponent<SWS.splineMove>().enabled = true;
			animation.Play("amble",PlayMode.StopAll);
			
			
		}
		
		if(AS_BulletHiter.die == 3){
			
			GetComponent<SWS.splineMove>().Stop();
			animation.Play("death",PlayMode.StopAll);
			
			Destroy(gameObject,2.2f);
			
		}
		
		
	}
	
	void OnTriggerEnter(Collider other){
		
		
		
	}
}
