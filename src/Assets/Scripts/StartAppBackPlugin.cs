/*
 * Loads a StartApp ad at start. When Escape (the Android back key) is released, it quits the app
 * unless the wrapper's back handler returns true.
 */
using UnityEngine;

public class StartAppBackPlugin : MonoBehaviour {

	void Start () {
		StartApp.StartAppWrapper.loadAd();
	}

	void Update () {
		if (Input.GetKeyUp(KeyCode.Escape)) {
			if(StartApp.StartAppWrapper.onBackPressed(gameObject.name) == false)
				exit();
		}
	}

	private void exit()
	{
		Application.Quit();
	}
}
