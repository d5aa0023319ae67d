/*
 * Keeps this zebra only in level 4, grazing until start code 35 sets it galloping along its
 * spline; death code 8, shared with zebra31Mov, stops it and removes it.
 */
using UnityEngine;

public class zebra41Mov : MonoBehaviour {

	int level2;
	// Use this for initialization
	void Start () {
		
		animation.Play("idleEat");
		animation["galop"].layer = 1;
		// Death on layer 5 overrides the layer 1 gallop.
		animation["death"].layer = 5;
	}
	
	// Update is called once per frame
	void Update () {
		
		level2 = PlayerPrefs.GetInt("levelopen");
		
		if (level2 != 4)  
		{
			
			Destroy(gameObject);
			
			
		}
		if(AS_BulletHiter.startMoving == 35){
			animation.Play("galop");
			GetComponent<SWS.splineMove>().enabled = true;
			
		}
		if(AS_BulletHiter.die == 8){
			
			GetComponent<SWS.splineMove>().Stop();
			animation.Play("death");
			
			Destroy(gameObject,2.2f);
			
		}
		
		
	}
}
