using UnityEngine;

public class Controller4 : MonoBehaviour {

	public GameObject wolf41;
	int level2;
	// Use this for initialization
	void Start () {
		
		level2 = PlayerPrefs.GetInt("levelopen");
		
		// The wolf is scheduled only on level 4. It appears once, 15 seconds after Start.
		if(level2 == 4){
			InvokeRepeating("ActivateWolf", 15f,3.3333333e+18f);}
	}
	
	// Update is called once per frame
	void Update () {
		
		
		
	}
	
	void ActivateWolf()
		
	{
		wolf41.active = true;
	}
}
