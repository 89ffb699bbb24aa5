/*
 * Drives the incubator scene, starting with an intro that shows a banner and animates the title.
 * The temperature and humidity buttons then step the counters i and j, and each counter is shown
 * as a sprite. When i reaches 18 and j reaches 8, the four buttons are disabled, the instructions
 * swap and egg_1 is enabled for placing, which the machine's trigger handler continues.
 * machine_on, which turns off the on button, plays a timed day-by-day fade sequence. It swaps
 * whole eggs for cracked ones and then for hatchlings, and finally loads LoadingScene with scene
 * number 8.
 */
using UnityEngine;
using System.Collections;
using torvatro;

public class egg_hatching : MonoBehaviour {
	/// <summary>
	/// Indexed by i; needs at least 19 sprites, since temp_inc stops at 18.
	/// </summary>
	public Sprite[] temp_counter;
	/// <summary>
	/// Indexed by j; humi_inc stops at 8, so the buttons read at least 9 sprites.
	/// </summary>
	public Sprite[] humi_counter;
	/// <summary>
	/// Temperature and humidity step counters, shared by all four button methods; together they
	/// gate the unlock branch in temp_inc and humi_inc.
	/// </summary>
	public int i,j;
	int count;
	// Use this for initialization
	IEnumerator Start () {
		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.kTeldetixAdPosCenter);
		iTween.MoveTo (GameObject.Find ("title"), iTween.Hash ("x", 0.12f, "y",1.79f, "islocal", true , "time", 1.5f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(1.5f);
		Config.play_sound( "title_s" , 1);
		GameObject.Find ("title").GetComponent<Animator> ().enabled = true;
		yield return new WaitForSeconds(1.5f);
		// Disabling the animator after 1.5 seconds stops the title animation before the title
		// slides back to y 4.16.
		GameObject.Find ("title").GetComponent<Animator> ().enabled = false;
		
		iTween.MoveTo (GameObject.Find ("title"), iTween.Hash ("x", 0.12f, "y",4.16f, "islocal", true , "time", 1.5f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(1.5f);
		
		// The counters are reset before the buttons are enabled, so whatever values the public
		// fields held never reach the button methods.
		i = 0;
		j = 0;
		iTween.MoveTo (GameObject.Find ("instruct_1"), iTween.Hash ("y",1.91f, "islocal", true , "time", 2f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(3f);
		GameObject.Find ("temp+").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find ("temp-").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find ("humidity_inc").GetComponent<tk2dButton>().enabled = true;
		GameObject.Find ("humidity_dec").GetComponent<tk2dButton>().enabled = true;
	}
	void Update () {
		
	}
	/// <summary>
	/// As an iterator, its body runs only when driven as a coroutine, for example through
	/// StartCoroutine. The 5 and 2 second waits in the unlock branch depend on that.
	/// </summary>
	public IEnumerator temp_inc()
	{
		// The temperature steps up to its unlock value of 18 and stops there, as humi_inc stops at
		// 8.
		if (i >=0 && i <= 17) {
			i = i + 1;
			Debug.Log (i);
			GameObject.Find ("temp_count").GetComponent<SpriteRenderer> ().sprite = temp_counter [i];
		}
		// The same check runs in humi_inc, so whichever counter reaches its limit last starts the
		// unlock. For example, with i at 18 and j at 7, one humi_inc raises j to 8 and runs the
		// branch there.
		if (i >= 18 && j >= 8) {
			Debug.Log("updatefunction");
			GameObject.Find ("temp+").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find ("temp-").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find ("humidity_inc").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find ("humidity_dec").GetComponent<tk2dButton>().enabled = false;
			// instruct_1 moves up to y 5.07 while instruct_2 moves in to x 2.38. After 5 seconds
			// instruct_2 moves on to x 7.94, and 2 seconds later egg_1 becomes placeable.
			iTween.MoveTo (GameObject.Find ("instruct_1"), iTween.Hash ("y",5.07f, "islocal", true , "time", 3f, "easeType", iTween.EaseType.linear));
			iTween.MoveTo (GameObject.Find ("instruct_2"), iTween.Hash ("x",2.38f, "islocal", true , "time", 3f, "easeType", iTween.EaseType.linear));
			yield return new WaitForSeconds(5f);
			iTween.MoveTo (GameObject.Find ("instruct_2"), iTween.Hash ("x",7.94f, "islocal", true , "time", 3f, "easeType", iTween.EaseType.linear));
			yield return new WaitForSeconds(2f);
			
			GameObject.Find ("egg_1").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("egg_1").GetComponent<Animator> ().enabled = true;
		}
	}
	public void temp_dec()
	{
		// The lower bound i >= 1 keeps the decremented index at 0 or above, so through the buttons
		// i stays within 0 to 18. Lowering i undoes progress: at i 17 and j 8, humi_inc changes
		// nothing until temp_inc brings i back to 18.
		if (i >=1 && i <= 22) {
			
			i = i - 1;
			Debug.Log (i);
			GameObject.Find ("temp_count").GetComponent<SpriteRenderer> ().sprite = temp_counter [i];
		}
	}
	
	
	public IEnumerator humi_inc()
		
	{
		
		// Unlike temp_inc, this logs j before it is raised, so the log shows the old value.
		if (j >=0 && j <= 7) {
			Debug.Log (j);
			j = j + 1;
			GameObject.Find ("humi_count").GetComponent<SpriteRenderer> ().sprite = humi_counter [j];
		}
		// Same unlock branch as in temp_inc, reached when humidity is the last of the two counters
		// to hit its limit.
		if (i >= 18 && j >= 8) {
			Debug.Log("updatefunction");
			GameObject.Find ("temp+").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find ("temp-").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find ("humidity_inc").GetComponent<tk2dButton>().enabled = false;
			GameObject.Find ("humidity_dec").GetComponent<tk2dButton>().enabled = false;
			iTween.MoveTo (GameObject.Find ("instruct_1"), iTween.Hash ("y",5.07f, "islocal", true , "time", 3f, "easeType", iTween.EaseType.linear));
			iTween.MoveTo (GameObject.Find ("instruct_2"), iTween.Hash ("x",2.38f, "islocal", true , "time", 3f, "easeType", iTween.EaseType.linear));
			yield return new WaitForSeconds(5f);
			iTween.MoveTo (GameObject.Find ("instruct_2"), iTween.Hash ("x",7.94f, "islocal", true , "time", 3f, "easeType", iTween.EaseType.linear));
			yield return new WaitForSeconds(2f);
			
			GameObject.Find ("egg_1").GetComponent<BoxCollider> ().enabled = true;
			GameObject.Find ("egg_1").GetComponent<Animator> ().enabled = true;
		}
	}
	public void  humi_dec()
		
	{
		
		// The lower bound j >= 1 keeps the index at 0 or above, so through the buttons j stays
		// within 0 to 8.
		if (j >=1 && j <= 20) {
			j = j - 1;
			Debug.Log (j);
			GameObject.Find ("humi_count").GetComponent<SpriteRenderer> ().sprite = humi_counter [j];
		}
	}
	
	/// <summary>
	/// Runs the whole hatching cutscene as one coroutine and ends by leaving the scene. Each day
	/// follows one cycle on black: switch to morning, wait 3 seconds, slide the day card to y 0.66,
	/// play its sound, hold 3 seconds, switch to blck, wait 6 seconds, then hide the card. One
	/// cycle lasts about 3 + 0.7 + 3 + 6 = 12.7 seconds.
	/// </summary>
	IEnumerator machine_on()
		
		
	{
		Config.play_sound( "machine_s" , 1);
		GameObject.Find("on").GetComponent<Animator>().enabled = false;
		GameObject.Find("on").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("on_light").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("bulb_1").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("bulb_2").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("bulb_3").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("bulb_4").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("bulb_5").GetComponent<SpriteRenderer>().enabled = true;
		yield return new WaitForSeconds(2f);
		// black runs its default animator state for 4 seconds before the first switch to morning.
		GameObject.Find("black").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(4f);
		GameObject.Find("black").GetComponent<Animator>().enabled = false;
		// Disabling the animator, calling Rebind and Play, then enabling it again switches black
		// to the named state. This four-step pattern repeats before and after every day card,
		// alternating morning and blck.
		GameObject.Find("black").GetComponent<Animator>().Rebind ( );
		GameObject.Find ("black").GetComponent<Animator> ().Play ("morning");
		GameObject.Find ("black").GetComponent<Animator> ().enabled = true;
		yield return new WaitForSeconds(3f);
		iTween.MoveTo (GameObject.Find ("day_2"), iTween.Hash ("y",0.66f, "islocal", true , "time", 0.7f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.7f);
		Config.play_sound( "day_two" , 1);
		
		yield return new WaitForSeconds(3f);
		GameObject.Find("black").GetComponent<Animator>().enabled = false;
		GameObject.Find("black").GetComponent<Animator>().Rebind ( );
		GameObject.Find ("black").GetComponent<Animator> ().Play ("blck");
		GameObject.Find ("black").GetComponent<Animator> ().enabled = true;
		yield return new WaitForSeconds(6f);
		
		GameObject.Find ("day_2").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find("black").GetComponent<Animator>().enabled = false;
		GameObject.Find("black").GetComponent<Animator>().Rebind ( );
		GameObject.Find ("black").GetComponent<Animator> ().Play ("morning");
		GameObject.Find ("black").GetComponent<Animator> ().enabled = true;
		yield return new WaitForSeconds(3f);
		
		iTween.MoveTo (GameObject.Find ("day_5"), iTween.Hash ("y",0.66f, "islocal", true , "time", 0.7f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.7f);
		Config.play_sound( "day_five" , 1);
		
		yield return new WaitForSeconds(3f);
		GameObject.Find("black").GetComponent<Animator>().enabled = false;
		GameObject.Find("black").GetComponent<Animator>().Rebind ( );
		GameObject.Find ("black").GetComponent<Animator> ().Play ("blck");
		GameObject.Find ("black").GetComponent<Animator> ().enabled = true;
		yield return new WaitForSeconds(6f);
		
		GameObject.Find ("day_5").GetComponent<SpriteRenderer> ().enabled = false;
		
		
		GameObject.Find("black").GetComponent<Animator>().enabled = false;
		GameObject.Find("black").GetComponent<Animator>().Rebind ( );
		GameObject.Find ("black").GetComponent<Animator> ().Play ("morning");
		GameObject.Find ("black").GetComponent<Animator> ().enabled = true;
		yield return new WaitForSeconds(3f);
		
		iTween.MoveTo (GameObject.Find ("day_15"), iTween.Hash ("y",0.66f, "islocal", true , "time", 0.6f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.7f);
		Config.play_sound( "day_fifteen" , 1);
		
		yield return new WaitForSeconds(3f);
		GameObject.Find("black").GetComponent<Animator>().enabled = false;
		GameObject.Find("black").GetComponent<Animator>().Rebind ( );
		GameObject.Find ("black").GetComponent<Animator> ().Play ("blck");
		GameObject.Find ("black").GetComponent<Animator> ().enabled = true;
		yield return new WaitForSeconds(6f);
		
		
		GameObject.Find ("day_15").GetComponent<SpriteRenderer> ().enabled = false;
		// After day 15, while black is in blck, the three whole eggs are swapped for cracked ones.
		GameObject.Find ("crack_egg1").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("crack_egg2").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("crack_egg3").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("egg_1").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("egg_2").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("egg_3").GetComponent<SpriteRenderer> ().enabled = false;
		
		GameObject.Find("black").GetComponent<Animator>().enabled = false;
		GameObject.Find("black").GetComponent<Animator>().Rebind ( );
		GameObject.Find ("black").GetComponent<Animator> ().Play ("morning");
		GameObject.Find ("black").GetComponent<Animator> ().enabled = true;
		yield return new WaitForSeconds(3f);
		
		iTween.MoveTo (GameObject.Find ("day_20"), iTween.Hash ("y",0.66f, "islocal", true , "time", 0.7f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.7f);
		Config.play_sound( "day_tweenty" , 1);
		
		yield return new WaitForSeconds(3f);
		GameObject.Find("black").GetComponent<Animator>().enabled = false;
		GameObject.Find("black").GetComponent<Animator>().Rebind ( );
		GameObject.Find ("black").GetComponent<Animator> ().Play ("blck");
		GameObject.Find ("black").GetComponent<Animator> ().enabled = true;
		yield return new WaitForSeconds(6f);
		
		GameObject.Find ("day_20").GetComponent<SpriteRenderer> ().enabled = false;
		
		// After day 20 the cracked eggs give way to three hatchlings, each grouped by index 1 to 3
		// with two shell halves, a body, two claws and a beak.
		GameObject.Find ("crack_egg1").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("crack_egg2").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("crack_egg3").GetComponent<SpriteRenderer> ().enabled = false;
		
		GameObject.Find ("egg_low").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("egg_up").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("body1").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("claw1").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("claw2").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("beak1").GetComponent<SpriteRenderer> ().enabled = true;
		
		GameObject.Find ("egg_low2").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("egg_up2").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("body2").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("claw3").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("claw4").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("beak2").GetComponent<SpriteRenderer> ().enabled = true;
		
		GameObject.Find ("egg_low3").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("egg_up3").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("body3").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("claw5").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("claw6").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("beak3").GetComponent<SpriteRenderer> ().enabled = true;
		
		GameObject.Find("black").GetComponent<Animator>().enabled = false;
		GameObject.Find("black").GetComponent<Animator>().Rebind ( );
		GameObject.Find ("black").GetComponent<Animator> ().Play ("morning");
		GameObject.Find ("black").GetComponent<Animator> ().enabled = true;
		yield return new WaitForSeconds(2f);
		// machine_s is passed 0 here, where the sequence started it with 1, and chick_s plays
		// right after.
		Config.play_sound( "machine_s" , 0);
		Config.play_sound( "chick_s" , 1);

		// The body animators start together with chick only after the final morning switch and a 2
		// second wait.
		GameObject.Find ("body1").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("body2").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("body3").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("chick").GetComponent<Animator> ().enabled = true;
		
		iTween.MoveTo (GameObject.Find ("day_21"), iTween.Hash ("y",0.66f, "islocal", true , "time", 0.7f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(0.7f);
		Config.play_sound( "day_tweentyone" , 1);
		yield return new WaitForSeconds(5f);
		
		// SceneNumber is static, so the 8 assigned here outlives this scene; it is set before
		// LoadLevel is called.
		LoadingScene.SceneNumber=8;
		Application.LoadLevel("LoadingScene");	
		
		
	}
}
