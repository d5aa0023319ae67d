using UnityEngine;

/// <summary>
/// Brings in the elephant and bear on level 3 after a delay.
/// </summary>
public class Controller3 : MonoBehaviour {

	
	
	public GameObject elephant31;
	public GameObject bear31;
	
	
	
	// Use this for initialization
	void Start () {
		
		
		
		// The first call comes 15 seconds after Start. The huge repeat interval makes it
		// effectively one-shot.
		InvokeRepeating("ActivateElephantAndBear", 15f,3.3333333e+18f);
		
	}
	
	// Update is called once per frame
	void Update () {
		
		
		
		
		
		
	}
	
	void ActivateElephantAndBear()
		
	{
		elephant31.active = true;
		bear31.active = true;
		
	}
}
