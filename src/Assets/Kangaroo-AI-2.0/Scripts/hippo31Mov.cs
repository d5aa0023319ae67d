using UnityEngine;

/// <summary>
/// Start and Update do nothing, so this component has no effect at runtime.
/// </summary>
public class hippo31Mov : MonoBehaviour {

	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
	}
}
