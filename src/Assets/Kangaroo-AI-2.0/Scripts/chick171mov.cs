/*
 * Keeps this chick only in level 17, grazing until start code 30, when it is reparented under
 * newParent and starts running, with its spline turned on one second later; death code 40 stops it
 * and removes it.
 */
using UnityEngine;

public class chick171mov : MonoBehaviour {

	int level2;
	public GameObject newParent;
	// Use this for initialization
	void Start () {

		animation.Play("idleEat");
		animation["run"].layer = 1;
		// Higher layers take weight first, so death overrides run and run overrides the
		// default-layer idle clip.
		animation["death"].layer = 5;
	}
	
	// Update is called once per frame
	void Update () {

		level2 = PlayerPrefs.GetInt("levelopen");
		
		if (level2 != 17) {
			
			Destroy (gameObject);
						
			
		}
		
		if(AS_BulletHiter.startMoving == 30){
			
			transform.parent = newParent.transform;
			animation.Play("run");
			Invoke("enable",1f);
			
			
		}

		if(AS_BulletHiter.die == 40){

			GetComponent<SWS.splineMove>().Stop();
			animation.Play("death");
			
			Destroy(gameObject,1.5f);
			
			
		}
		
	}

	public void enable(){
		
		GetComponent<SWS.splineMove>().enabled = true;
		
	}

}
