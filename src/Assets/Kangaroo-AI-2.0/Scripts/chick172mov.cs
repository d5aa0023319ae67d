/*
 * Keeps this chick only in level 17; start code 31 reparents it under newParent and, five seconds
 * later, starts its spline and run clip; death code 41 stops it, swaps run for death and removes
 * it.
 */
using UnityEngine;

public class chick172mov : MonoBehaviour {

	int level2;
	public GameObject newParent;
	public bool check;
	// Use this for initialization
	void Start () {

		check = true;
		animation.Play("idleEat");
		animation["run"].layer = 1;
		animation["death"].layer = 5;
	}
	
	// Update is called once per frame
	void Update () {

		level2 = PlayerPrefs.GetInt("levelopen");
		
		if (level2 != 17) {
			
			Destroy (gameObject);
						
			
		}
		
		if(AS_BulletHiter.startMoving == 31){
			
			transform.parent = newParent.transform;
			
			// startMoving stays 31 across frames, so check lets the delayed enable be scheduled
			// only once.
			if(check){
			Invoke("enable",5f);
				check =false;}
			
		}

		if(AS_BulletHiter.die == 41){

			GetComponent<SWS.splineMove>().Stop();
			animation.Play("death");
			animation.Stop("run");
			Destroy(gameObject,0.7f);
			
			
		}
		
	}

	public void enable(){
		
		GetComponent<SWS.splineMove>().enabled = true;
		animation.Play("run");
		
	}

}
