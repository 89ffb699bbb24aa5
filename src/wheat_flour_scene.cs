/*
 * Drives a timed, scripted machine animation made of coroutines. Start slides the title in, plays
 * its animation and slides it out, then makes handle_up visible and clickable. machine_on hides
 * handle_up and shows handle_low, then switches on a chain of Animators, iTween moves and scales,
 * sounds and particles, spaced by fixed waits. It ends by making handle_low clickable.
 * machine_stop turns most of this off, plays a closing move of the bowl and loads LoadingScene
 * with SceneNumber 4. Every object is looked up by name with GameObject.Find on each use. Find
 * returns null for a renamed or inactive object, so the following GetComponent call throws.
 */
using UnityEngine;
using System.Collections;

public class wheat_flour_scene : MonoBehaviour {
	/// <summary>
	/// Unity runs a Start that returns IEnumerator as a coroutine, so each yield pauses the intro
	/// without blocking the frame loop.
	/// </summary>
	IEnumerator Start () {
		// Each WaitForSeconds after an iTween call matches that tween's time, so the next step
		// begins when the tween ends: here 1.5 s of move, then 1.5 s of wait. islocal makes x and
		// y local coordinates.
		iTween.MoveTo(GameObject.Find("title"), iTween.Hash("x", 0.0f, "y", 2.23f, "islocal",true, "time",1.5f,
	                                                     "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(1.5f);
		// The second argument is 1 in every call from Start and machine_on, and 0 for the same
		// names in machine_stop.
		torvatro.Config.play_sound("title_s",1);
		// The title Animator runs only for the 1.5 s between these two lines. Disabling it leaves
		// the title on whatever frame it reached before the slide out to y 4.16.
		GameObject.Find("title").GetComponent<Animator>().enabled=true;
		yield return new WaitForSeconds(1.5f);
		GameObject.Find("title").GetComponent<Animator>().enabled=false;
		iTween.MoveTo(GameObject.Find("title"), iTween.Hash("x", 0.0f, "y", 4.16f, "islocal",true, "time",1.5f,
		                                                    "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(1.5f);
		// The renderer, Animator and button are enabled together, so the handle appears and
		// becomes clickable only after the title has left, 4.5 s after start.
		GameObject.Find("handle_up").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("handle_up").GetComponent<Animator>().enabled = true;
		GameObject.Find("handle_up").GetComponent<tk2dButton>().enabled = true;
	}

	/// <summary>
	/// Timeline from the first line: belt sound at 0 s, lights at 0.5, on_light at 0.7, bolts at
	/// 0.8, and the seeds move from 1.0 to 3.0. grari1 to grari7 start from 3.0 to 3.6, motor at
	/// 4.4, and flour grows from 6.2 to 14.2. bowl_flour grows from 17.4, and handle_low becomes
	/// clickable at 25.4 s.
	/// </summary>
	IEnumerator machine_on(){

		torvatro.Config.play_sound("belt_s",1);
		// handle_up's Animator, button and renderer are turned off before anything else, so the
		// handle is neither shown nor active while this sequence runs.
		GameObject.Find("handle_up").GetComponent<Animator>().enabled = false;
		GameObject.Find("handle_up").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("handle_up").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("handle_low").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(0.5f);
		GameObject.Find("lights").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(0.2f);
		GameObject.Find("on_light").GetComponent<SpriteRenderer>().enabled=true;
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("bolt1").GetComponent<Animator>().enabled = true;
		GameObject.Find("bolt2").GetComponent<Animator>().enabled = true;
		GameObject.Find("bolt3").GetComponent<Animator>().enabled = true;
		GameObject.Find("bolt4").GetComponent<Animator>().enabled = true;
		GameObject.Find("bolt5").GetComponent<Animator>().enabled = true;
		GameObject.Find("bolt6").GetComponent<Animator>().enabled = true;
		GameObject.Find("line_1").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(0.2f);
		// Only x is given, so the seeds keep their local y and z while moving to -1.92 over 2 s.
		// The 2 s wait lets the move finish before the machine sound starts.
		iTween.MoveTo(GameObject.Find("seeds"), iTween.Hash("x", -1.92f, "islocal",true, "time",2f,
		                                                    "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(2f);
		torvatro.Config.play_sound("machine_s",1);
		GameObject.Find("pipe2").GetComponent<Animator>().enabled = true;
		GameObject.Find("seeds").GetComponent<Animator>().enabled = true;
		// grari1 to grari7 start 0.1 s apart, a staggered start spread over 0.6 s.
		GameObject.Find("grari1").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("grari2").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("grari3").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("grari4").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("grari5").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("grari6").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("grari7").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(0.8f);
		GameObject.Find("motor").GetComponent<Animator>().enabled = true;
		GameObject.Find("needle_1").GetComponent<Animator>().enabled = true;
		GameObject.Find("needle_2").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(0.2f);
		// action_particle takes 1 here and 0 for the same names in machine_stop.
		torvatro.Config.action_particle("seeds_part",1);
		yield return new WaitForSeconds(0.8f);
		torvatro.Config.action_particle("mud_1",1);
		yield return new WaitForSeconds(0.8f);
		// Only the y scale changes, to 1.0 over 8 s. The 8 s wait holds the next step until the
		// growth ends.
		iTween.ScaleTo(GameObject.Find("flour"), iTween.Hash("y", 1.0f, "islocal",true, "time",8f,
		                                                     "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(8f);
		torvatro.Config.action_particle("flour_part1",1);
		torvatro.Config.action_particle("flour_part2",1);
		torvatro.Config.play_sound("fan_s",1);
		GameObject.Find("pipe1").GetComponent<Animator>().enabled = true;
		GameObject.Find("flour_2").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("pipe3").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(0.1f);
		GameObject.Find("pipe4").GetComponent<Animator>().enabled = true;
		torvatro.Config.action_particle("flour_part3",1);
		torvatro.Config.action_particle("flour_part4",1);
		torvatro.Config.action_particle("flour_part5",1);
		torvatro.Config.action_particle("flour_part6",1);
		yield return new WaitForSeconds(3f);
		// This scale runs for 10 s but the wait is 8 s, so handle_low becomes clickable while
		// bowl_flour still has 2 s of growth left.
		iTween.ScaleTo(GameObject.Find("bowl_flour"), iTween.Hash("y", 1.2f, "islocal",true, "time",10f,
		                                                    "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(8f);
		GameObject.Find("handle_low").GetComponent<Animator>().enabled = true;
		GameObject.Find("handle_low").GetComponent<tk2dButton>().enabled = true;
	
	}

	/// <summary>
	/// Everything before the first wait happens in one frame. handle_low is hidden and its button
	/// disabled, and handle_up is shown, but its button stays disabled. Every Animator and particle
	/// that machine_on started is turned off.
	/// </summary>
	IEnumerator machine_stop(){
		
		torvatro.Config.play_sound("fan_s",0);
		torvatro.Config.play_sound("belt_s",0);
		torvatro.Config.play_sound("machine_s",0);
		GameObject.Find("off_light").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("handle_low").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("handle_low").GetComponent<tk2dButton>().enabled = false;
		GameObject.Find("handle_up").GetComponent<SpriteRenderer>().enabled=true;
		GameObject.Find("on_light").GetComponent<SpriteRenderer>().enabled=false;
		GameObject.Find("lights").GetComponent<Animator>().enabled = false;
		GameObject.Find("bolt1").GetComponent<Animator>().enabled = false;
		GameObject.Find("bolt2").GetComponent<Animator>().enabled = false;
		GameObject.Find("bolt3").GetComponent<Animator>().enabled = false;
		GameObject.Find("bolt4").GetComponent<Animator>().enabled = false;
		GameObject.Find("bolt5").GetComponent<Animator>().enabled = false;
		GameObject.Find("bolt6").GetComponent<Animator>().enabled = false;
		GameObject.Find("line_1").GetComponent<Animator>().enabled = false;
		GameObject.Find("pipe2").GetComponent<Animator>().enabled = false;
		GameObject.Find("seeds").GetComponent<Animator>().enabled = false;
		GameObject.Find("grari1").GetComponent<Animator>().enabled = false;
		GameObject.Find("grari2").GetComponent<Animator>().enabled = false;
		GameObject.Find("grari3").GetComponent<Animator>().enabled = false;
		GameObject.Find("grari4").GetComponent<Animator>().enabled = false;
		GameObject.Find("grari5").GetComponent<Animator>().enabled = false;
		GameObject.Find("grari6").GetComponent<Animator>().enabled = false;
		GameObject.Find("grari7").GetComponent<Animator>().enabled = false;
		GameObject.Find("motor").GetComponent<Animator>().enabled = false;
		GameObject.Find("needle_1").GetComponent<Animator>().enabled = false;
		GameObject.Find("needle_2").GetComponent<Animator>().enabled = false;
		// Rebind reinitialises only the two needle Animators after they are disabled. The other
		// Animators are just disabled and stay on their current frame.
		GameObject.Find("needle_1").GetComponent<Animator>().Rebind();
		GameObject.Find("needle_2").GetComponent<Animator>().Rebind();
		torvatro.Config.action_particle("seeds_part",0);
		torvatro.Config.action_particle("mud_1",0);
		torvatro.Config.action_particle("flour_part1",0);
		torvatro.Config.action_particle("flour_part2",0);
		GameObject.Find("pipe1").GetComponent<Animator>().enabled = false;
		GameObject.Find("flour_2").GetComponent<Animator>().enabled = false;
		GameObject.Find("pipe3").GetComponent<Animator>().enabled = false;
		GameObject.Find("pipe4").GetComponent<Animator>().enabled = false;
		torvatro.Config.action_particle("flour_part3",0);
		torvatro.Config.action_particle("flour_part4",0);
		torvatro.Config.action_particle("flour_part5",0);
		torvatro.Config.action_particle("flour_part6",0);
		// After 2 s, bolt7 to bolt12 and line_2 start. These are separate objects from bolt1 to
		// bolt6 and line_1 used in machine_on.
		yield return new WaitForSeconds(2);
		GameObject.Find("bolt7").GetComponent<Animator>().enabled = true;
		GameObject.Find("bolt8").GetComponent<Animator>().enabled = true;
		GameObject.Find("bolt9").GetComponent<Animator>().enabled = true;
		GameObject.Find("bolt10").GetComponent<Animator>().enabled = true;
		GameObject.Find("bolt11").GetComponent<Animator>().enabled = true;
		GameObject.Find("bolt12").GetComponent<Animator>().enabled = true;
		GameObject.Find("line_2").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(0.5f);
		torvatro.Config.play_sound("belt_s",1);
		// The bowl slides to local x 7.01 over 3 s. The matching 3 s wait lets it finish before
		// the scene changes.
		iTween.MoveTo(GameObject.Find("bowl"), iTween.Hash("x",7.01f, "islocal",true, "time",3f,
		                                                     "easeType", iTween.EaseType.linear));
		yield return new WaitForSeconds(3f);
		// SceneNumber is a static field, so the value set here survives LoadLevel replacing this
		// scene. This scene sets 4; the grinding scene sets 3.
		LoadingScene.SceneNumber=4;
		Application.LoadLevel("LoadingScene");
	
	}

}
