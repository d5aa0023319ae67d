/*
 * Reacts to bullet raycast hits on animal colliders in a hunting-style scene: each call to OnHit
 * picks a branch by the name of the collider that was struck and uses this component's own hit
 * counter to tell the first hit from the second. A first hit usually spawns a spark and writes a
 * numeric code into the static startMoving, while a second hit plays an animal sound, writes a
 * code into the static die, and adds one gift and ten score points to PlayerPrefs. Because
 * startMoving, die and gameOver are static, any other script can poll them, and every instance's
 * Awake resets them. AddAudio separately spawns a short-lived hit-sound object at a point.
 */
using UnityEngine;
/// <summary>
/// Unity component whose inspector-filled arrays must be large enough for the fixed indexes used
/// below, or OnHit throws IndexOutOfRangeException when a branch runs.
/// </summary>
public class AS_BulletHiter : MonoBehaviour 
{
	public GameObject ParticleHit;	

	/// <summary>
	/// Object treated as the root of this hit target; if left empty in the inspector, Awake fills
	/// it with the topmost transform in the hierarchy.
	/// </summary>
	public GameObject RootObject;
	/// <summary>
	/// Clip set copied onto each hit-sound object that AddAudio creates; OnHit never reads it.
	/// </summary>
	public AudioClip[] Sounds;
	/// <summary>
	/// Per-instance hit count that selects the first-hit or second-hit branch in OnHit; it starts
	/// at 0 and rises by one per call without ever being reset, so a third and later hit only reach
	/// the gameOver check and the stag181 to lion195 branches.
	/// </summary>
	public int counter=0;
	/// <summary>
	/// Static code shared by every instance: 0 after Awake, set to a value from 1 to 37 on a first
	/// hit of a matching collider, and set back to 0 by the second-hit branches for the two 1stag
	/// colliders, the elephant group and the bear group.
	/// </summary>
	public static int startMoving=0;
	/// <summary>
	/// Static code shared by every instance: 0 after Awake, and set to a per-collider value from 1
	/// to 50 when a branch that awards the gift and score runs on a second hit, or on any hit in
	/// the stag181 to lion195 branches.
	/// </summary>
	public static int die=0;
	/// <summary>
	/// Spark prefabs spawned at the hit point; the 1stag branches draw index 0 or 1, so at least
	/// two entries are needed there, while every other branch uses Random.Range(0,1), which for
	/// integers always returns 0.
	/// </summary>
	public GameObject[] spark;
	/// <summary>
	/// Animal clips played through the attached audio source; the code reads indexes 0 to 7, so at
	/// least eight entries are required.
	/// </summary>
	public AudioClip[] animalSound;
	/// <summary>
	/// Working copy of the persisted "gift" PlayerPrefs value, reloaded before each increment so
	/// that several instances writing the same key stay in step.
	/// </summary>
	public int gift;
	/// <summary>
	/// Working copy of the persisted "score" PlayerPrefs value, reloaded from PlayerPrefs before
	/// each +10 for the same reason as gift.
	/// </summary>
	public int score;
	/// <summary>
	/// Static flag set to true when a collider tagged GameOverAnimals is hit; only Awake clears it.
	/// </summary>
	public static bool gameOver;
	/// <summary>
	/// Resets the shared static state whenever any instance wakes, so values from an earlier scene
	/// or earlier objects do not carry over; an instance that wakes late also wipes codes that
	/// other instances have already set.
	/// </summary>
	void Awake()
	{
		gameOver = false;
		startMoving=0;
		die=0;
		// Unity objects compare as false when unassigned or destroyed, so this fills in a missing
		// inspector reference and leaves an assigned one untouched.
		if(!RootObject)
			RootObject = transform.root.gameObject;
	}
	/// <summary>
	/// Handles one bullet impact. The branch is chosen by hit.collider.name, but counter belongs to
	/// this component, so hits on different child colliders under the same component all add to one
	/// count. The if statements are independent rather than else-if, so a name listed in several of
	/// them runs every matching block in order.
	/// </summary>
	public virtual void OnHit(RaycastHit hit,AS_Bullet bullet)
	{
		// Checked before the counter logic, so a collider with this tag ends the game on any hit,
		// whatever its count.
		if(hit.collider.tag == "GameOverAnimals")
		{
			gameOver = true;
		}
		// Incremented before the checks below: the first call sees 1 and the second sees 2.
		counter=counter+1;
		
		if(counter==1)
		{
			// First hit on the 1stag colliders spawns spark 0 or 1 at random, because the integer
			// Random.Range excludes its upper bound, and sets startMoving to 1 or 2.
			if(hit.collider.name == "1stag1")
			{
				startMoving=1;
				Instantiate(spark[Random.Range(0,2)],hit.point,Quaternion.identity);
			} 
			if(hit.collider.name == "1stag2")
			{
				startMoving=2;
				Instantiate(spark[Random.Range(0,2)],hit.point,Quaternion.identity);
			} 
			// Random.Range(0,1) on integers can only return 0, so this and the later branches that
			// use it always spawn spark[0].
			if(hit.collider.name == "ELEPHANT1")
			{
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=3;
			} 
			if(hit.collider.name == "BEAR1")
			{
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=4;
			} 
			// These colliders get only a spark on their first hit and leave startMoving unchanged.
			// RHINO21 is also matched by a later first-hit branch, which then sets startMoving to
			// 34.
			if(hit.collider.name == "RHINO21" || hit.collider.name == "wolf21" || hit.collider.name == "stag311" || hit.collider.name == "elephant31" || hit.collider.name == "zebra31" || hit.collider.name == "fox31" || hit.collider.name == "bear31" || hit.collider.name == "pig31" || hit.collider.name == "lion41" || hit.collider.name == "elephant41" || hit.collider.name == "boar41" || hit.collider.name == "bear41" || hit.collider.name == "wolf41" || hit.collider.name == "wolf51" || hit.collider.name == "lion51" || hit.collider.name == "lion52" || hit.collider.name == "lion61" || hit.collider.name == "wolf61" || hit.collider.name == "wolf62" || hit.collider.name == "lion63"  || hit.collider.name == "lion62" || hit.collider.name == "wolf63" || hit.collider.name == "wolf71" || hit.collider.name == "bear71" || hit.collider.name == "lion71" || hit.collider.name == "lion72" )
			{
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			} 
			// Each of these single-name branches gives its collider a distinct startMoving code, 5
			// to 13 here, so a reader of the static can tell which animal was hit first.
			if(hit.collider.name == "wolf81")
			{
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=5;
			}
			if(hit.collider.name == "lion81")
			{
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=6;
			} 
			if(hit.collider.name == "wolf91")
			{
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=7;
			} 
			if(hit.collider.name == "stag91")
			{
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=8;
			} 
			if(hit.collider.name == "boar91")
			{
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=9;
			} 
			if(hit.collider.name == "rhino91")
			{
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=10;
			}
			if(hit.collider.name == "wolf101")
			{
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=11;
			} 
			if(hit.collider.name == "lion101")
			{
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=12;
			} 
			if(hit.collider.name == "elephant101")
			{
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=13;
			} 
			// For these chick colliders the first hit already pays out: it plays animalSound[1],
			// sets startMoving, and adds the gift and score, so a chick needs only one hit to
			// reward the player.
			if(hit.collider.name == "chick1")
			{
				audio.PlayOneShot(animalSound[1]);
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=14;
				// Read, increment, write back: with "gift" stored as 2 and "score" as 30, this hit
				// leaves 3 and 40. GetInt returns 0 for a key that was never set.
				gift = PlayerPrefs.GetInt("gift");
				gift = gift+1;
				PlayerPrefs.SetInt("gift",gift);
				score = PlayerPrefs.GetInt("score");
				score = score+10;
				PlayerPrefs.SetInt("score",score);
			} 
			if(hit.collider.name == "chick2")
			{
				audio.PlayOneShot(animalSound[1]);
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=15;
				gift = PlayerPrefs.GetInt("gift");
				gift = gift+1;
				PlayerPrefs.SetInt("gift",gift);
				score = PlayerPrefs.GetInt("score");
				score = score+10;
				PlayerPrefs.SetInt("score",score);
			} 
			// Unlike chick1 and chick2, these chick colliders only set startMoving on their first
			// hit; their gift and score come from the second-hit branches further down.
			if(hit.collider.name == "chick121")
			{
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=16;
			} 
			if(hit.collider.name == "chick122")
			{
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=17;
			} 
			if(hit.collider.name == "chick131")
			{
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=18;
			} 
			if(hit.collider.name == "chick132")
			{
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=19;
			} 
			if(hit.collider.name == "chick133")
			{
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=20;
			} 
			if(hit.collider.name == "chick134")
			{
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=21;
			} 
			if(hit.collider.name == "chick141")
			{
				audio.PlayOneShot(animalSound[1]);
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=22;
				gift = PlayerPrefs.GetInt("gift");
				gift = gift+1;
				PlayerPrefs.SetInt("gift",gift);
				score = PlayerPrefs.GetInt("score");
				score = score+10;
				PlayerPrefs.SetInt("score",score);
			} 
			if(hit.collider.name == "chick142")
			{
				audio.PlayOneShot(animalSound[1]);
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=23;
				gift = PlayerPrefs.GetInt("gift");
				gift = gift+1;
				PlayerPrefs.SetInt("gift",gift);
				score = PlayerPrefs.GetInt("score");
				score = score+10;
				PlayerPrefs.SetInt("score",score);
			} 
			if(hit.collider.name == "chick151")
			{
				audio.PlayOneShot(animalSound[1]);
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=24;
				gift = PlayerPrefs.GetInt("gift");
				gift = gift+1;
				PlayerPrefs.SetInt("gift",gift);
				score = PlayerPrefs.GetInt("score");
				score = score+10;
				PlayerPrefs.SetInt("score",score);
			} 
			if(hit.collider.name == "chick152")
			{
				audio.PlayOneShot(animalSound[1]);
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=25;
				gift = PlayerPrefs.GetInt("gift");
				gift = gift+1;
				PlayerPrefs.SetInt("gift",gift);
				score = PlayerPrefs.GetInt("score");
				score = score+10;
				PlayerPrefs.SetInt("score",score);
			} 
			if(hit.collider.name == "chick153")
			{
				audio.PlayOneShot(animalSound[1]);
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=26;
				gift = PlayerPrefs.GetInt("gift");
				gift = gift+1;
				PlayerPrefs.SetInt("gift",gift);
				score = PlayerPrefs.GetInt("score");
				score = score+10;
				PlayerPrefs.SetInt("score",score);
			} 
			if(hit.collider.name == "chick154")
			{
				audio.PlayOneShot(animalSound[1]);
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=27;
				gift = PlayerPrefs.GetInt("gift");
				gift = gift+1;
				PlayerPrefs.SetInt("gift",gift);
				score = PlayerPrefs.GetInt("score");
				score = score+10;
				PlayerPrefs.SetInt("score",score);
			}
			if(hit.collider.name == "chick161")
			{
				audio.PlayOneShot(animalSound[1]);
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=28;
				gift = PlayerPrefs.GetInt("gift");
				gift = gift+1;
				PlayerPrefs.SetInt("gift",gift);
				score = PlayerPrefs.GetInt("score");
				score = score+10;
				PlayerPrefs.SetInt("score",score);
			}
			if(hit.collider.name == "chick162")
			{
				audio.PlayOneShot(animalSound[1]);
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=29;
				gift = PlayerPrefs.GetInt("gift");
				gift = gift+1;
				PlayerPrefs.SetInt("gift",gift);
				score = PlayerPrefs.GetInt("score");
				score = score+10;
				PlayerPrefs.SetInt("score",score);
			} 
			if(hit.collider.name == "chick171")
			{
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=30;
			} 
			if(hit.collider.name == "chick172")
			{
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=31;
			} 
			if(hit.collider.name == "chick173")
			{
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=32;
			} 
			if(hit.collider.name == "chick174")
			{
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity); 
				startMoving=33;
			}
			// RHINO21 also matched the long spark list above, so a first hit on it spawns one
			// spark there and then sets startMoving to 34 here without a second spark.
			if(hit.collider.name == "RHINO21")
			{
				startMoving=34;
			}
			// The zebra41, stag41 and rhino41 first hits set startMoving to 35, 36 and 37; their
			// second hits share die codes with other animals (8, 50 and 6).
			if(hit.collider.name == "zebra41")
			{
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=35;
			}
			if(hit.collider.name == "stag41")
			{
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=36;
			}
			if(hit.collider.name == "rhino41")
			{
				Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
				startMoving=37;
			}

		} // counter 1 end





		//	 DEATH ANIMATION
		if(counter == 2)
		{
		// Second-hit branches: each plays a clip, spawns a spark, sets a die code and adds one
		// gift and ten score. stag31 shares die=1 with 1stag1, and the grouped names below share
		// one code per animal kind.
		if(hit.collider.name == "1stag1" || hit.collider.name == "stag31")
		{
			// animalSound[0] is played for the stag-named colliders; the other kinds use indexes 1
			// to 7, as seen in the branches below.
			audio.PlayOneShot(animalSound[0]);
			Instantiate(spark[Random.Range(0,2)],hit.point,Quaternion.identity);
			// Only the first four second-hit groups clear startMoving; the later branches leave
			// the first-hit code in place alongside the new die value.
			startMoving=0;
			die=1;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		} 
		if(hit.collider.name == "1stag2")
		{
			audio.PlayOneShot(animalSound[0]);
			Instantiate(spark[Random.Range(0,2)],hit.point,Quaternion.identity);
			startMoving=0;
			die=2;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		} 
		if(hit.collider.name == "ELEPHANT1" || hit.collider.name == "elephant31" || hit.collider.name == "elephant41")
		{
			audio.PlayOneShot(animalSound[4]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			startMoving=0;
			die=3;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		} 
		if(hit.collider.name == "BEAR1" || hit.collider.name == "bear31" || hit.collider.name == "bear41")
		{
			audio.PlayOneShot(animalSound[3]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			startMoving=0;
			die=4;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		} 
		// The wolf branches play animalSound[6], which fox31 also uses.
		if(hit.collider.name == "wolf21" || hit.collider.name == "wolf41")
		{
			audio.PlayOneShot(animalSound[6]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=5;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		} 
		// stag41 is handled by two consecutive blocks with the same test: this one plays the clip,
		// and the next spawns the spark, sets die=50 and pays out.
		if(hit.collider.name == "stag41")
		{
			audio.PlayOneShot(animalSound[0]);	
		}
		if(hit.collider.name == "stag41")
		{
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			// 50 lies outside the 1 to 48 run used by the other branches, so it stands apart from
			// every other die code.
			die=50;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		} 
		// RHINO21 and rhino41 share die=6 and the rhino clip at index 2, which rhino91 also plays.
		if(hit.collider.name == "RHINO21" || hit.collider.name == "rhino41")
		{
			audio.PlayOneShot(animalSound[2]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=6;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		} 
		if(hit.collider.name == "fox31")
		{
			audio.PlayOneShot(animalSound[6]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=7;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		} 
		if(hit.collider.name == "zebra31" || hit.collider.name == "zebra41")
		{
			audio.PlayOneShot(animalSound[5]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=8;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		} 
		if(hit.collider.name == "pig31")
		{
			audio.PlayOneShot(animalSound[7]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=9;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		} 
		if(hit.collider.name == "lion41")
		{
			audio.PlayOneShot(animalSound[3]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=10;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		}
		// boar41 plays no clip on its second hit; the same holds for boar91 below.
		if(hit.collider.name == "boar41")
		{
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=11;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		}
		if(hit.collider.name == "lion61")
		{
			audio.PlayOneShot(animalSound[3]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=12;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		}
		if(hit.collider.name == "lion62")
		{
			audio.PlayOneShot(animalSound[3]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=13;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		} 
		if(hit.collider.name == "lion63")
		{
			audio.PlayOneShot(animalSound[3]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=14;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		}
		if(hit.collider.name == "wolf61")
		{
			audio.PlayOneShot(animalSound[6]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=15;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		} 
		if(hit.collider.name == "wolf62")
		{
			audio.PlayOneShot(animalSound[6]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=16;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		} 
		if(hit.collider.name == "wolf63")
		{
			audio.PlayOneShot(animalSound[6]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=17;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		} 
		if(hit.collider.name == "wolf51")
		{
			audio.PlayOneShot(animalSound[6]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=18;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		}
		if(hit.collider.name == "lion51")
		{
			audio.PlayOneShot(animalSound[3]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=19;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		}
		if(hit.collider.name == "lion52")
		{
			audio.PlayOneShot(animalSound[3]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=20;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		}
		if(hit.collider.name == "wolf71")
		{
			audio.PlayOneShot(animalSound[6]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=21;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		} 
		if(hit.collider.name == "bear71")
		{
			audio.PlayOneShot(animalSound[3]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=22;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		}
		if(hit.collider.name == "lion71")
		{
			audio.PlayOneShot(animalSound[3]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=23;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		}
		if(hit.collider.name == "lion72")
		{
			audio.PlayOneShot(animalSound[3]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=24;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		}
		if(hit.collider.name == "lion81")
		{
			audio.PlayOneShot(animalSound[3]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=25;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		} 
		if(hit.collider.name == "wolf81")
		{
			audio.PlayOneShot(animalSound[6]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=26;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		} 
		if(hit.collider.name == "wolf91")
		{
			audio.PlayOneShot(animalSound[6]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=27;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		} 
		if(hit.collider.name == "stag91")
		{
			audio.PlayOneShot(animalSound[0]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=28;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		} 
		if(hit.collider.name == "boar91")
		{
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=29;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		} 
		if(hit.collider.name == "rhino91")
		{
			audio.PlayOneShot(animalSound[2]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=30;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		}
		if(hit.collider.name == "wolf101")
		{
			audio.PlayOneShot(animalSound[6]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=31;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		} 
		if(hit.collider.name == "lion101")
		{
			audio.PlayOneShot(animalSound[3]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=32;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		} 
		if(hit.collider.name == "elephant101")
		{
			audio.PlayOneShot(animalSound[4]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=33;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		} 
		// chick121 and chick122 die silently with no clip, while the chick13x and chick17x second
		// hits play animalSound[1].
		if(hit.collider.name == "chick121")
		{
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=34;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		} 
		if(hit.collider.name == "chick122")
		{
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=35;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		} 
		if(hit.collider.name == "chick131")
		{
			audio.PlayOneShot(animalSound[1]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=36;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		} 
		if(hit.collider.name == "chick132")
		{
			audio.PlayOneShot(animalSound[1]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=37;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		} 
		if(hit.collider.name == "chick133")
		{
			audio.PlayOneShot(animalSound[1]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=38;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		} 
		if(hit.collider.name == "chick171")
		{
			audio.PlayOneShot(animalSound[1]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=40;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		} 
		if(hit.collider.name == "chick172")
		{
			audio.PlayOneShot(animalSound[1]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=41;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		}
		if(hit.collider.name == "chick173")
		{
			audio.PlayOneShot(animalSound[1]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=42;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		}
		if(hit.collider.name == "chick174")
		{
			audio.PlayOneShot(animalSound[1]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=43;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		}
		// chick134 takes die=39, filling the gap between chick133 (38) and chick171 (40); the
		// order of these independent blocks does not affect the result because each tests a
		// different name.
		if(hit.collider.name == "chick134")
		{
			audio.PlayOneShot(animalSound[1]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=39;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		}
		}
/////////////////////////////			LAST LEVEL DEATH
		if(hit.collider.name == "stag181")
		{
			// These branches sit outside the counter checks, so each hit on these colliders,
			// including the first, runs one: it plays a clip, sets die and adds one gift and ten
			// score. Repeated hits keep paying out. Their die values 40 to 43 are the same numbers
			// that chick171 to chick174 and chick134 use.
			audio.PlayOneShot(animalSound[0]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=40;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		}
		if(hit.collider.name == "stag182")
		{
			audio.PlayOneShot(animalSound[0]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=41;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		}
		if(hit.collider.name == "stag183")
		{
			audio.PlayOneShot(animalSound[0]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=42;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		}
		if(hit.collider.name == "stag184")
		{
			audio.PlayOneShot(animalSound[0]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=43;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		}
		// The lion colliders from lion191 to lion195 take die codes 44 to 48 in sequence, each
		// with the lion clip at index 3.
		if(hit.collider.name == "lion191")
		{
			audio.PlayOneShot(animalSound[3]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=44;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		}
		if(hit.collider.name == "lion192")
		{
			audio.PlayOneShot(animalSound[3]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=45;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		}
		if(hit.collider.name == "lion193")
		{
			audio.PlayOneShot(animalSound[3]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=46;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		}
		if(hit.collider.name == "lion194")
		{
			audio.PlayOneShot(animalSound[3]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=47;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		}
		if(hit.collider.name == "lion195")
		{
			audio.PlayOneShot(animalSound[3]);
			Instantiate(spark[Random.Range(0,1)],hit.point,Quaternion.identity);
			die=48;
			gift = PlayerPrefs.GetInt("gift");
			gift = gift+1;
			PlayerPrefs.SetInt("gift",gift);
			score = PlayerPrefs.GetInt("score");
			score = score+10;
			PlayerPrefs.SetInt("score",score);
		}




	}	 // death end
	
	/// <summary>
	/// Plays a hit sound at a world point by building a throwaway object that carries an
	/// AS_SoundOnHit component and passing it this component's Sounds array.
	/// </summary>
	public void AddAudio(Vector3 point)
	{
		// A new GameObject is created in the active scene at the origin and serves only as a
		// template to clone from.
		GameObject hitSoundObj = new GameObject("SoundHit");
		hitSoundObj.AddComponent<AS_SoundOnHit>();
		// The clone appears at the impact point with no rotation; the cast is needed because
		// Instantiate returns an Object.
		GameObject hitAudio = (GameObject)Instantiate(hitSoundObj,point,Quaternion.identity);
		// The template is no longer needed once the clone exists; Unity's Destroy takes effect at
		// the end of the frame, so the clone made above is unaffected.
		Destroy(hitSoundObj);
		
		// Sounds are assigned to the clone after it is created, so a clip choice the component
		// makes before this line would see the cloned field rather than this array.
		hitAudio.GetComponent<AS_SoundOnHit>().Sounds=Sounds;
		// The clone removes itself 3 seconds later, which bounds how long a hit sound object
		// lives, and with it any clip longer than that.
		Destroy(hitAudio,3);
	}
	
}
