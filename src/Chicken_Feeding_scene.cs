/*
 * Runs a timed chicken feeding scene as a coroutine chain. Start slides the title and 2_month
 * caption in and out, then turns on the hand sprite and the wheat_pack button. wheat_through pours
 * the wheat, grows the wheat sprites, walks two chickens in, fades to night and loads
 * chicken_feeding_scene_2. Each WaitForSeconds is sized to the iTween durations beside it, so
 * changing one time means rechecking the waits after it. Every object is found by name, so each
 * must be active in the scene, or GetComponent is called on null and throws.
 */
using UnityEngine;
using System.Collections;
using torvatro;





public class chicken_feeding_scene : MonoBehaviour {
	/// <summary>
	/// Unity runs Start as a coroutine because it returns IEnumerator; its waits add up to 2 + 1.5
	/// + 1 + 2 + 1.5 + 1.5 = 9.5 seconds before the hand and wheat_pack button come on.
	/// </summary>
	IEnumerator Start()
	{

		// DorbeVan is used here with a top position; the later scenes make no banner call.
		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.top);
		
		// islocal makes y relative to the parent; the 2 second move matches the wait below, so the
		// title has arrived before its sound and animation start.
		iTween.MoveTo(GameObject.Find("title"),
				iTween.Hash("y", 1.3f, "islocal", true, "time", 2f, "easeType", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(2f);
		Config.play_sound("title_s", 1);
		GameObject.Find("title").GetComponent<Animator>().enabled = true;
		
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("title").GetComponent<Animator>().enabled = false;
		iTween.MoveTo(GameObject.Find("title"),
				iTween.Hash("y", 4.66f, "islocal", true, "time", 1f, "easeType", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(1f);
		iTween.MoveTo(GameObject.Find("2_month"),
				iTween.Hash("y", 1.77f, "islocal", true, "time", 2f, "easeType", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(2f);
		
		Config.play_sound("two_month", 1);
		GameObject.Find("2_month").GetComponent<Animator>().enabled = true;
		
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("2_month").GetComponent<Animator>().enabled = false;
		// This 2 second exit gets only a 1.5 second wait, so the hand appears while 2_month is
		// still moving.
		iTween.MoveTo(GameObject.Find("2_month"),
				iTween.Hash("y", 5.5f, "islocal", true, "time", 2f, "easeType", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(1.5f);
		// wheat_through turns these same four components off first.
		GameObject.Find("hand").GetComponent<Animator>().enabled = true;
		GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("wheat_pack").GetComponent<Animator>().enabled = true;
		GameObject.Find("wheat_pack").GetComponent<tk2dButton>().enabled = true;
	}
		
	void Update()
	{
		
	}
	
	
	IEnumerator wheat_through()
	{
		GameObject.Find("hand").GetComponent<Animator>().enabled = false;
		GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled = false;
		GameObject.Find("wheat_pack").GetComponent<Animator>().enabled = false;
		GameObject.Find("wheat_pack").GetComponent<tk2dButton>().enabled = false;
		
		iTween.MoveTo(GameObject.Find("wheat_pack"),
			iTween.Hash("x", 1.39f, "y", 1.16f,"islocal", true, "time", 2f, "easeType", iTween.EaseType.linear));
		
		// Waits 1.7 of the move's 2 seconds, so the tilt begins while the pack is still moving.
		yield return new WaitForSeconds(1.7f);
		
		iTween.RotateTo(GameObject.Find("wheat_pack"),
			iTween.Hash("z", 116f , "islocal", true, "time", 1f, "easeType", iTween.EaseType.linear));	 

		
		yield return new WaitForSeconds(1f);


		Config.play_sound("dropping_s", 1);
		// Disabling, then Rebind and Play before re-enabling, resets the Animator to its default
		// and starts the named state from its first frame; every state change below uses this
		// pattern.
		GameObject.Find("wheat_pack").GetComponent<Animator>().enabled = false;
		GameObject.Find("wheat_pack").GetComponent<Animator>().Rebind ();
		GameObject.Find("wheat_pack").GetComponent<Animator>().Play ("throughing");
		GameObject.Find("wheat_pack").GetComponent<Animator>().enabled = true;
		Config.action_particle("wheat_part", 1);

		yield return new WaitForSeconds(1.3f);
		
		
		
		// The three ScaleTo calls start 1.3 seconds apart and last 2 seconds each, so they
		// overlap: wheat_4 runs from 2.6 to 4.6 seconds, ending just as the 1.3 + 1.3 + 2 waits
		// reach the lines that stop the sound and particles.
		iTween.ScaleTo(GameObject.Find("wheat_1"),
			            iTween.Hash("y", 1f, "islocal", true, "time", 2f, "easeType", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(1.3f);
		
		iTween.ScaleTo(GameObject.Find("wheat_3"),
			            iTween.Hash("y", 1f, "islocal", true, "time", 2f, "easeType", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(1.3f);
		
		iTween.ScaleTo(GameObject.Find("wheat_4"),
			            iTween.Hash("y", 1f, "islocal", true, "time", 2f, "easeType", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(2f);

		Config.play_sound("dropping_s", 0);
		Config.action_particle("wheat_part", 0);

		GameObject.Find("wheat_pack").GetComponent<Animator>().enabled = false;
		
		yield return new WaitForSeconds(0.5f);
		
		iTween.RotateTo(GameObject.Find("wheat_pack"),
			iTween.Hash("z", 0f , "islocal", true, "time", 1f, "easeType", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(0.5f);
		
		iTween.MoveTo(GameObject.Find("wheat_pack"),
			iTween.Hash("x", 2.97f, "y", -2.04f,"islocal", true, "time", 2f, "easeType", iTween.EaseType.linear));

		yield return new WaitForSeconds(2f);

		Config.play_sound("chick_s", 1);
		
		// The 6 second walk ends with the 6 second wait below, when the chicken switches to its
		// "chick" state.
		iTween.MoveTo(GameObject.Find("chicken"),
				iTween.Hash("x", -8.95f, "islocal", true, "time", 6f, "easeType", iTween.EaseType.linear));
		
		GameObject.Find("chicken").GetComponent<Animator>().enabled = false;
		GameObject.Find("chicken").GetComponent<Animator>().Rebind ();
		GameObject.Find("chicken").GetComponent<Animator>().Play ("waliking_chick");
		GameObject.Find("chicken").GetComponent<Animator>().enabled = true;
		
		yield return new WaitForSeconds(6f);
		
		GameObject.Find("chicken").GetComponent<Animator>().enabled = false;
		GameObject.Find("chicken").GetComponent<Animator>().Rebind ();
		GameObject.Find("chicken").GetComponent<Animator>().Play ("chick");
		GameObject.Find("chicken").GetComponent<Animator>().enabled = true;

		yield return new WaitForSeconds(2f);
		
		GameObject.Find("warm_1").GetComponent<SpriteRenderer>().enabled = false;
		yield return new WaitForSeconds(1.25f);
		
		GameObject.Find("chicken").GetComponent<Animator>().enabled = false;
		GameObject.Find("chicken").GetComponent<Animator>().Rebind ();
		GameObject.Find("chicken").GetComponent<Animator>().Play ("warm_walk");
		GameObject.Find("chicken").GetComponent<Animator>().enabled = true;
		
		
		iTween.MoveTo(GameObject.Find("chicken"),
				iTween.Hash("x", -4.655f, "islocal", true, "time", 6f, "easeType", iTween.EaseType.linear));

		iTween.MoveTo(GameObject.Find("chicken_2"),
				iTween.Hash("x", -6.41f, "islocal", true, "time", 7f, "easeType", iTween.EaseType.linear));
		
		GameObject.Find("chicken_2").GetComponent<Animator>().enabled = false;
		GameObject.Find("chicken_2").GetComponent<Animator>().Rebind ();
		GameObject.Find("chicken_2").GetComponent<Animator>().Play ("waliking_chick");
		GameObject.Find("chicken_2").GetComponent<Animator>().enabled = true;
		
		yield return new WaitForSeconds(7f);
		
		iTween.MoveTo(GameObject.Find("chicken"),
				iTween.Hash("y", -0.1f, "islocal", true, "time", 3f, "easeType", iTween.EaseType.linear));
		
		GameObject.Find("chicken_2").GetComponent<Animator>().enabled = false;
		GameObject.Find("chicken_2").GetComponent<Animator>().Rebind ();
		GameObject.Find("chicken_2").GetComponent<Animator>().Play ("eating");
		GameObject.Find("chicken_2").GetComponent<Animator>().enabled = true;
		
		
		yield return new WaitForSeconds(2.5f);
		
		GameObject.Find("chicken_2").GetComponent<Animator>().enabled = false;
		GameObject.Find("chicken_2").GetComponent<Animator>().Rebind ();
		GameObject.Find("chicken_2").GetComponent<Animator>().Play ("waliking_chick");
		GameObject.Find("chicken_2").GetComponent<Animator>().enabled = true;
		
		iTween.MoveTo(GameObject.Find("chicken_2"),
			iTween.Hash("y", -1f, "islocal", true, "time", 2f, "easeType", iTween.EaseType.linear));
		
		// The chicken's 3 second y move is still running here; the scene loads 2 seconds later,
		// 4.5 seconds after that move began.
		GameObject.Find("black").GetComponent<Animator>().enabled = true;
		GameObject.Find("black").GetComponent<Animator>().Rebind ();
		GameObject.Find("black").GetComponent<Animator>().Play ("night");
		GameObject.Find("black").GetComponent<Animator>().enabled = true;
		
		yield return new WaitForSeconds(2f);
		// LoadLevel loads by name, so chicken_feeding_scene_2 must be in the build's scene list;
		// this scene and its coroutines are torn down.
		Application.LoadLevel("chicken_feeding_scene_2");
		
	}
	
	
}
