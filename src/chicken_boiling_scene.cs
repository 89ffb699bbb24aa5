/*
 * Runs a cooking step: an intro title, a conveyor start, then a stove and a 10 s boil before
 * loading scene 14. Start slides the title in and out and only then enables on_btn. start_convey
 * runs the belt and readies piece1. start_timer lights the fire and sets counting, which Update
 * reads to count down on textArea and to play the timer sound once at zero. The flags counting and
 * timer_played are the state those coroutines and Update share.
 */
using UnityEngine;
using System.Collections;

public class chicken_boiling_scene : MonoBehaviour {
	/// <summary>
	/// Must be assigned before counting starts, since Update writes to it on every counting frame.
	/// </summary>
	public tk2dTextMesh textArea;
	bool counting=false;
	bool timer_played=false;
	/// <summary>
	/// Countdown starts at 10 and ticks only after counting becomes true.
	/// </summary>
	float time=10f;

	/// <summary>
	/// Each wait matches the tween or animation before it: 1.5 s in, 1.5 s of title animation, 1.5
	/// s out. So on_btn is enabled 4.5 s after the scene starts.
	/// </summary>
	IEnumerator Start () {
		DorbeVan.ShowAddBanner(DorbeVan.TeldetixAdPostion.Right);
		iTween.MoveTo (GameObject.Find ("title"), iTween.Hash ("x", 0f , "y", 1.82f ,"islocal", true, "time", 1.5f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds (1.5f);
		torvatro.Config.play_sound ("title_s", 1);
		GameObject.Find ("title").GetComponent<Animator> ().enabled = true;
		yield return new WaitForSeconds (1.5f);
		GameObject.Find ("title").GetComponent<Animator> ().enabled = false;
		iTween.MoveTo (GameObject.Find ("title"), iTween.Hash ("x", 0f , "y", 4.16f ,"islocal", true, "time", 1.5f, "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds (1.5f);
		GameObject.Find ("on_btn").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("on_btn").GetComponent<tk2dButton> ().enabled = true;
	}

	void Update(){
		// The step is the frame's time, so 10 takes 10 s at any frame rate.
		if (counting && time>=0.01) {
			time -= Time.deltaTime;
			textArea.text = time.ToString ();
		}
		// Once time reaches zero this branch runs once: timer_played keeps it from playing "timer"
		// again each later frame.
		if (time <= 0 && !timer_played) {
			Debug.Log ("soundplay");
			timer_played = true;
			torvatro.Config.play_sound ("timer", 1);
		}
	}
	/// <summary>
	/// Lights the stove, turns the knob, then boils; the scene change is on a fixed 10 s wait, as
	/// long as the displayed countdown.
	/// </summary>
	IEnumerator start_timer()
	{
		torvatro.Config.play_sound ("fire_s", 1);
		torvatro.Config.play_sound ("timer_s", 1);
		GameObject.Find ("fire").GetComponent<SpriteRenderer> ().enabled = true;
		// The oven button's animator and button component are switched off before any wait in this
		// sequence.
		GameObject.Find ("oven_btn").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("oven_btn").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("hand2").GetComponent<SpriteRenderer> ().enabled = false;
		GameObject.Find ("hand2").GetComponent<Animator> ().enabled = false;
		// The knob first moves to local (3.684, -2.226) in 0.1 s, then turns to z -84.12 in 0.8 s.
		// Each wait lets the move before it finish.
		iTween.MoveTo (GameObject.Find ("oven_btn"), iTween.Hash ("x", 3.684f ,"y",-2.226f,"islocal",true,"time",0.1f,"easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.1f);
		iTween.RotateTo (GameObject.Find ("oven_btn"), iTween.Hash ("z", -84.12f ,"islocal",true,"time",0.8f,"easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds (0.8f);
		GameObject.Find ("boiling_water").GetComponent<Animator> ().enabled = true;
		torvatro.Config.play_sound ("boiling_s", 1);
		// Setting counting starts the countdown in Update.
		counting = true;
		// The bell rings as the countdown ends, and scene 14 follows 1.5 s later.
		yield return new WaitForSeconds (10f);
		torvatro.Config.action_particle ("hit_2", 1);
		torvatro.Config.play_sound ("bell_s", 1);
		// Passing 0 stops the fire and timer sounds started at the top of this coroutine.
		torvatro.Config.play_sound ("fire_s", 0);
		torvatro.Config.play_sound ("timer_s", 0);
		yield return new WaitForSeconds (1.5f);
		LoadingScene.SceneNumber = 14;
		Application.LoadLevel ("LoadingScene");

	}
	/// <summary>
	/// on_btn is switched off first, then the bolts and lines animate for 3 s while both pieces
	/// slide for 3 s to their spots. After that, all of them stop together.
	/// </summary>
	IEnumerator start_convey()
	{
		torvatro.Config.action_particle ("hit_1", 1);
		torvatro.Config.play_sound ("belt_s", 1);
		GameObject.Find ("on_btn").GetComponent<tk2dButton> ().enabled = false;
		GameObject.Find ("on_btn").GetComponent<Animator> ().enabled = false;
		iTween.MoveTo (GameObject.Find ("on_btn"), iTween.Hash ("x", -2.27f ,"y",-2.63f,"islocal",true,"time",0.1f,"easeType", iTween.EaseType.linear));
		GameObject.Find ("on_light").GetComponent<SpriteRenderer> ().enabled = true;
		GameObject.Find ("bolt_1").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bolt_2").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bolt_3").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("bolt_4").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("lines").GetComponent<Animator> ().enabled = true;
		iTween.MoveTo (GameObject.Find ("piece1"), iTween.Hash ("x", -1.61f ,"y",-1.19f,"islocal",true,"time",3f,"easeType", iTween.EaseType.linear));
		iTween.MoveTo (GameObject.Find ("piece2"), iTween.Hash ("x", -3.52f ,"y",-1.19f,"islocal",true,"time",3f,"easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds (3f);
		torvatro.Config.play_sound ("belt_s", 0);
		GameObject.Find ("bolt_1").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("bolt_2").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("bolt_3").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("bolt_4").GetComponent<Animator> ().enabled = false;
		GameObject.Find ("lines").GetComponent<Animator> ().enabled = false;
		// piece1's collider is switched on only here, after the 3 s belt run, at the same moment
		// the hand sprite and animation appear.
		GameObject.Find ("piece1").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("piece1").GetComponent<BoxCollider> ().enabled = true;
		GameObject.Find ("hand").GetComponent<Animator> ().enabled = true;
		GameObject.Find ("hand").GetComponent<SpriteRenderer> ().enabled = true;


	}

}
