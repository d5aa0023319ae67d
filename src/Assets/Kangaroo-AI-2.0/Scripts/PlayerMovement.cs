/*
 * Places and turns the player for the level number stored under the levelopen key, and runs a
 * health bar that drains while certain named animals touch the player. Start applies a per-level
 * yaw and hides the bar; the first Update then moves the player to that level's spot, showing the
 * bar only for levels 8 to 10. Trigger contacts start one of three repeating drain methods, each
 * cancelled by its own death codes on AS_BulletHiter, and an empty bar sets the static failed
 * flag.
 */
using UnityEngine;

using UnityEngine.UI; 
public class PlayerMovement : MonoBehaviour
{
	int level2;
	/// <summary>
	/// Static, so it is shared by every instance; set to 1 when the bar empties and reset to 0 by
	/// each Start.
	/// </summary>
	public static int failed ;
	
	public Image progress;
	/// <summary>
	/// True until the first frame that matches a listed level, so the teleport below happens once.
	/// </summary>
	bool check;
	// Use this for initialization
	void Start () {
		
		progress.enabled = false;
		failed = 0;
		check = true;
		level2 = PlayerPrefs.GetInt("levelopen");
		
		if(level2 == 1 ){
			// Yaw in degrees about the world up axis; levels with no branch keep their scene
			// rotation.
			transform.Rotate(0,160,0,Space.World);
		}

		if(level2 == 3 ){
			transform.Rotate(0,-80,0,Space.World);
		}

		if(level2 == 4 ){
			transform.Rotate(0,-20,0,Space.World);
		}

		if(level2 == 5 ){
			transform.Rotate(0,-80,0,Space.World);
		}
		
		if(level2 == 6 ){
			transform.Rotate(0,-120,0,Space.World);
		}
		
		if(level2 == 8 ){
			transform.Rotate(0,-20,0,Space.World);
		}

		if(level2 == 9){
			
			transform.Rotate(0,120,0,Space.World);
		}

		
		if(level2 == 10){
			
			transform.Rotate(0,-150,0,Space.World);
		}

		if(level2 == 11 || level2 == 12|| level2 == 13||level2 == 14){
			transform.Rotate(0,150,0,Space.World);
			
		}

		if(level2 == 15){
			transform.Rotate(0,50,0,Space.World);
			
		}

		if(level2 == 16){
			transform.Rotate(0,-100,0,Space.World);
			
		}
	}
	
	// Update is called once per frame
	void Update () {
		
		
		// Each drain method has its own cancel codes: 25, 27 and 31 stop decreaseHealth, 26, 28
		// and 32 stop decreaseHealth2, and 30 and 33 stop decreaseHealth3.
		if (AS_BulletHiter.die == 27) {
			CancelInvoke("decreaseHealth");
			
		}
		if (AS_BulletHiter.die == 28) {
			CancelInvoke("decreaseHealth2");
			
		}
		if (AS_BulletHiter.die == 30) {
			CancelInvoke("decreaseHealth3");
			
		}


		if (AS_BulletHiter.die == 25) {
			CancelInvoke("decreaseHealth");
			
		}
		if (AS_BulletHiter.die == 26) {
			CancelInvoke("decreaseHealth2");
			
		}

		if (AS_BulletHiter.die == 31) {
			CancelInvoke("decreaseHealth");
			
		}
		if (AS_BulletHiter.die == 32) {
			CancelInvoke("decreaseHealth2");
			
		}
		if (AS_BulletHiter.die == 33) {
			CancelInvoke("decreaseHealth3");
			
		}





		
		level2 = PlayerPrefs.GetInt("levelopen");
		
		// Levels 3 and 5 share one spot, as do 11 and 12, and 13 and 14; for a level with no
		// branch, check stays true and the player is not moved.
		if(level2 == 3 && check){
			
			transform.position = new Vector3(191.754f,   21.931f,   237.33f);
			check = false;
			
		}
		
		if(level2 == 4 && check){
			
			transform.position = new Vector3(175.27f,   21.994f,   229.73f);
			check = false;
			
		}
		
		if(level2 == 6 && check){
			
			transform.position = new Vector3(169.743f,  21.47982f,  334.7641f);
			check = false;
			
		}
		
		if(level2 == 5 && check){
			
			transform.position = new Vector3(191.754f,   21.931f,   237.33f);
			check = false;
			
		}

		if(level2 == 7 && check){
			
			transform.position = new Vector3(295.58f,   26.07f,  333.07f);
			check = false;
			
		}

		if(level2 == 8 && check){
			// Only levels 8, 9 and 10 show the bar that Start hid.
			progress.enabled = true;
			transform.position = new Vector3(353.8f,  17.42f, 338.96f);
			check = false;
			
		}


		if(level2 == 9 && check){
			progress.enabled = true;
			transform.position = new Vector3(83.329f, 21.257f, 258.562f);
			check = false;
			
		}
		if(level2 == 10 && check){
			progress.enabled = true;
			transform.position = new Vector3(252.316f,22.398f,242.702f);
			check = false;
			
		}
		if(level2 == 11 && check){
			
			transform.position = new Vector3(155.712f, 23.500f, 334.235f);
			check = false;
			
		}
		
		if(level2 == 12 && check){
			
			transform.position = new Vector3(155.712f, 23.500f, 334.235f);
			check = false;
			
		}
		if(level2 == 13 && check){
			
			transform.position = new Vector3(77.07f ,  19.76f,   246.617f);
			check = false;
			
		}
		
		if(level2 == 14 && check){
			
			transform.position = new Vector3(77.07f ,  19.76f,   246.617f);
			check = false;
			
		}

		if(level2 == 15 && check){
			
			transform.position = new Vector3(161.082f,   14.072f,  189.186f);
			check = false;
			
		}

		if(level2 == 16 && check){
			
			transform.position = new Vector3(174.494f,   23.409f,  163.691f);
			check = false;
			
		}

		if(level2 == 17 && check){
			
			transform.position = new Vector3(251.703f,   23.31f,   220.519f);
			check = false;
			
		}

		if(level2 == 18 && check){
			
			transform.position = new Vector3(154.2f,  22.51f,   350.51f);
			check = false;
			
		}

		if(level2 == 19 && check){
			
			transform.position = new Vector3(191.03f,  18.23f,  335.16f);
			check = false;
			
		}
		
		
	}
	
	void OnTriggerEnter(Collider other)
	{
		
		
		if(other.collider.name == "wolf81"){
			// The IsInvoking guard keeps another contact from stacking a second repeat of the same
			// method, which would double the drain; the first tick comes after one second, then
			// one each second.
			if(!IsInvoking("decreaseHealth2")) InvokeRepeating("decreaseHealth2",1f,1.0f);
		}

		if(other.collider.name == "lion81"){
			if(!IsInvoking("decreaseHealth")) InvokeRepeating("decreaseHealth",1f,1.0f);
		}

		if(other.collider.name == "wolf91"){
			if(!IsInvoking("decreaseHealth")) InvokeRepeating("decreaseHealth",1f,1.0f);
		}
		if(other.collider.name == "boar91"){
		}

		if(other.collider.name == "stag91"){
			if(!IsInvoking("decreaseHealth2")) InvokeRepeating("decreaseHealth2",1f,1.0f);
		}
		if(other.collider.name == "rhino91"){
			if(!IsInvoking("decreaseHealth3")) InvokeRepeating("decreaseHealth3",1f,1.0f);
		}
		if(other.collider.name == "wolf101"){
			if(!IsInvoking("decreaseHealth")) InvokeRepeating("decreaseHealth",1f,1.0f);
		}
		
		if(other.collider.name == "lion101"){
			if(!IsInvoking("decreaseHealth2")) InvokeRepeating("decreaseHealth2",1f,1.0f);
		}
		if(other.collider.name == "elephant101"){
			if(!IsInvoking("decreaseHealth3")) InvokeRepeating("decreaseHealth3",1f,1.0f);
		}
	}

	/// <summary>
	/// Image.fillAmount is clamped to 0 to 1, so from a full bar twelve ticks leave about 0.04 and
	/// the thirteenth clamps to exactly 0, which the equality test catches.
	/// </summary>
	void decreaseHealth()
	{
		progress.fillAmount -= 0.08f;
		
		if (progress.fillAmount == 0) {
			
			failed = 1;
			
		}
	}
	/// <summary>
	/// Same drain as decreaseHealth, under its own name so it can be cancelled separately.
	/// </summary>
	void decreaseHealth2()
	{
		progress.fillAmount -= 0.08f;
		
		if (progress.fillAmount == 0) {
			
			failed = 1;
			
		}
	}
	void decreaseHealth3()
	{
		progress.fillAmount -= 0.08f;
		
		if (progress.fillAmount == 0) {
			
			failed = 1;
			
		}
	}










}
