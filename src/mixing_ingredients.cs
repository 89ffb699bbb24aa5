/*
 * Runs the two-step mixing sequence. machine_on runs the belt that carries the bowl under the
 * machine and then enables the chopper button. chopper_on runs the mixer, carries the bowl off and
 * loads the next scene. Both coroutines find every object by name, so the scene must contain
 * objects with exactly these names. The only state passed between them is which buttons and
 * animators are enabled, and this forces machine_on to finish before chopper_on can be pressed.
 */
using UnityEngine;
using System.Collections;

public class mixing_ingredients : MonoBehaviour {
	// Use this for initialization
	void Start () {

		// Shows the DorbeVan banner at the bottom position as soon as the scene starts.
		DorbeVan.ShowAddBanner (DorbeVan.TeldetixAdPostion.BannerBottom);
	
	}

	/// <summary>
	/// Runs the belt for four seconds while the bowl slides to local x 0.22; the button is disabled
	/// first so a second press cannot start the sequence again.
	/// </summary>
	IEnumerator machine_on()
	{


		torvatro.Config.action_particle ("hit_1",1);


		torvatro.Config.play_sound ("belt_s", 1);

		GameObject.Find ("on_btn").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("on_btn").GetComponent<Animator> ().enabled = false;
		// Rebind resets the disabled animator so the button is left in its default pose rather
		// than on a mid-animation frame.
		GameObject.Find ("on_btn").GetComponent<Animator>().Rebind();
		GameObject.Find ("on_light").GetComponent<SpriteRenderer> ().enabled = true;
		iTween.MoveTo(GameObject.Find("on_btn"),  iTween.Hash("x",0.621f,"y",-2.674f,"islocal", true,"time", 0.1f, "easeType", iTween.EaseType.linear));
		GameObject.Find ("bolt_1").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bolt_2").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bolt_3").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bolt_4").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bolt_5").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bolt_6").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bolt_7").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bolt_8").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bolt_9").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bolt_10").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("upper_line").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("lower_line").GetComponent<Animator> ().enabled = true;
		iTween.MoveTo(GameObject.Find("bowl"),  iTween.Hash("x", 0.22f,"islocal", true,"time", 4f, "easeType", iTween.EaseType.linear));
		// Waits the same 4 seconds as the bowl's move, so the belt animations stop just as the
		// bowl arrives.
		yield return new WaitForSeconds (4);
		torvatro.Config.play_sound ("belt_s", 0);
		GameObject.Find ("bolt_1").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("bolt_2").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("bolt_3").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("bolt_4").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("bolt_5").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("bolt_6").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("bolt_7").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("bolt_8").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("bolt_9").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("bolt_10").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("upper_line").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("lower_line").GetComponent<Animator> ().enabled = false;

		// The chopper button becomes clickable only here, so chopper_on cannot run before the bowl
		// is in place.
		GameObject.Find ("chopper_btn").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("chopper_btn").GetComponent<tk2dButton> ().enabled = true;

	}

	/// <summary>
	/// Turns the chopper knob, mixes for 9.7 seconds, then restarts the belt and carries the bowl
	/// off before loading scene 6; the whole run lasts about 15.3 seconds (0.6 + 9.7 + 2 + 3).
	/// </summary>
	IEnumerator chopper_on()
	{
		GameObject.Find ("chopper_btn").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("chopper_btn").GetComponent<tk2dButton> ().enabled =false;
		iTween.ScaleTo(GameObject.Find("chopper_btn"),  iTween.Hash("x",1.193431f,"y",1.213844f,"islocal", true,"time", 0.1f, "easeType", iTween.EaseType.linear));
  		iTween.RotateTo(GameObject.Find("chopper_btn"), iTween.Hash("z", 147f,"islocal", true, "time", 0.1f, "easeType", iTween.EaseType.linear));
		GameObject.Find ("mixing_machine").GetComponent<Animator> ().enabled =true;
		torvatro.Config.play_sound ("blender_s", 1);
		iTween.RotateTo(GameObject.Find("part3"), iTween.Hash("z", -10.2f,"islocal", true, "time", 0.5f, "easeType", iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("part4"), iTween.Hash("z", 5.33f,"islocal", true, "time", 0.6f, "easeType", iTween.EaseType.linear));
		// 0.6 seconds matches the slower of the two rotations, so the beater and bowl animators
		// start only after part3 and part4 finish turning.
		yield return new WaitForSeconds (0.6f);
		GameObject.Find ("beater1").GetComponent<Animator> ().enabled =true;
		GameObject.Find ("bowl").GetComponent<Animator> ().enabled =true;


		// The four waits add up to 9.7 seconds (3 + 5 + 1 + 0.7) of mixing before the beater and
		// machine animators are switched off.
		yield return new WaitForSeconds (3.0f);

		yield return new WaitForSeconds (5);

		yield return new WaitForSeconds (1);

		yield return new WaitForSeconds (0.7f);
		GameObject.Find("beater1").GetComponent<Animator>().enabled = false;
		GameObject.Find("mixing_machine").GetComponent<Animator>().enabled = false;

		torvatro.Config.play_sound ("blender_s", 0);
		// After the blender sound stops, part3, part4 and the knob are rotated to new angles over
		// 0.8, 0.9 and 0.1 seconds.
		iTween.RotateTo(GameObject.Find("part3"), iTween.Hash("z", 30.73f,"islocal", true, "time", 0.8f, "easeType", iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("part4"), iTween.Hash("z", -33.1f,"islocal", true, "time", 0.9f, "easeType", iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("chopper_btn"), iTween.Hash("z", 54.852f,"islocal", true, "time", 0.1f, "easeType", iTween.EaseType.linear));
		torvatro.Config.action_particle ("fairy",1);
		torvatro.Config.play_sound ("click_1", 1);
		yield return new WaitForSeconds (2);
		torvatro.Config.play_sound ("belt_s", 1);
		GameObject.Find ("bolt_1").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bolt_2").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bolt_3").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bolt_4").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bolt_5").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bolt_6").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bolt_7").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bolt_8").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bolt_9").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bolt_10").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("upper_line").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("lower_line").GetComponent<Animator> ().enabled = true;
		// The bowl's move takes 4 seconds but the scene loads after 3, so the bowl is still
		// moving, and the bolt animators still running, when the level changes.
		iTween.MoveTo(GameObject.Find("bowl"),  iTween.Hash("x", 7.06f,"islocal", true,"time", 4f, "easeType", iTween.EaseType.linear));

		yield return new WaitForSeconds (3);
		// SceneNumber is set before LoadLevel so it already holds 6 when the loading scene starts.
		LoadingScene.SceneNumber = 6;
		Application.LoadLevel ("LoadingScene");
	}
}
