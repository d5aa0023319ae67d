/*
 * Keeps this wolf only in level 2 and, on death code 5 from AS_BulletHiter, stops its spline,
 * plays the death clip once and removes it after 2.2 seconds.
 */
using UnityEngine;

public class wolf21Movement : MonoBehaviour {

	

	public  float	speed = 1.5f;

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
		
  
		
		
		if(AS_BulletHiter.die == 5){
			
			GetComponent<SWS.splineMove>().Stop();
			animation["death"].wrapMode = WrapMode.Once;
			animation.Play("death",PlayMode.StopAll);
			Destroy(gameObject,2.2f);
			
		}
		
		
	}
}
