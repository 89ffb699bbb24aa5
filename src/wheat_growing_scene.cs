/*
 * Plays a timed title intro, then a tractor-digging cutscene, and ends by loading the seeding
 * scene. Start slides the title in, plays its animator and sound, and slides it out. Only then
 * does it enable the sterring object's animator and tk2dButton. tractor_come turns that button off
 * and snaps the sterring into place. It then drives two tractor bodies through three passes,
 * firing the mud particle groups on a fixed schedule. Objects are looked up by name with
 * GameObject.Find on each use, so renaming a scene object fails the sequence at the first step
 * that reads a component from it.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class wheat_growing_scene : MonoBehaviour 
{
	/// <summary>
	/// Unity runs an IEnumerator Start as a coroutine, so each WaitForSeconds pauses only this
	/// sequence. Each wait equals the time of the step before it (1.5 s), so the title finishes
	/// moving before its animator starts, and the button turns on after about 4.5 s.
	/// </summary>
	IEnumerator Start ()
	{	
		iTween.MoveTo(GameObject.Find("title"),iTween.Hash("x",-4.94f,"y",1.67f,"islocal",true,"time",1.5f,"easeType",iTween.EaseType.linear));		
		yield return new WaitForSeconds(1.5f);
		torvatro.Config.play_sound("title_s",1);
		GameObject.Find("title").GetComponent<Animator>().enabled =true;
		yield return new WaitForSeconds(1.5f);
		// Turning the animator off freezes the title on its current frame before it slides back up
		// to y 3.99.
		GameObject.Find("title").GetComponent<Animator>().enabled =false;		
		iTween.MoveTo(GameObject.Find("title"),iTween.Hash("x",-4.94f,"y",3.99f,"islocal",true,"time",1.5f,"easeType",iTween.EaseType.linear));		
		yield return new WaitForSeconds(1.5f);		
		GameObject.Find("sterring").GetComponent<Animator>().enabled =true;
		GameObject.Find("sterring").GetComponent<tk2dButton>().enabled =true;
	}
	
	//tractor come
	IEnumerator tractor_come()
	{
		// Both loops start here with flag 1 and are stopped with flag 0 at the end, so the two
		// sounds run across the whole sequence.
		torvatro.Config.play_sound("digging_s",1);
		torvatro.Config.play_sound("tractor_s",1);
		// The tk2dButton is disabled before anything moves, and nothing in this sequence turns it
		// back on.
		GameObject.Find("sterring").GetComponent<tk2dButton>().enabled =false;
		GameObject.Find("sterring").GetComponent<Animator>().enabled =false;
		iTween.MoveTo(GameObject.Find("sterring"),iTween.Hash("x",-1.55f,"y",-2.09f,"islocal",true,"time",0.6f,"easeType",iTween.EaseType.linear));
		iTween.RotateTo(GameObject.Find("sterring"),iTween.Hash("z",0f,"islocal",true,"time",0.6f,"easeType",iTween.EaseType.linear));
		// Disable, Rebind, then enable resets the animator so Play("rotation") starts from the
		// clip's beginning rather than from wherever the idle animation was.
		GameObject.Find("sterring").GetComponent<Animator>().enabled =false;
		GameObject.Find("sterring").GetComponent<Animator>().Rebind();
		GameObject.Find("sterring").GetComponent<Animator>().Play("rotation");
		GameObject.Find("sterring").GetComponent<Animator>().enabled =true;
		// 0.7 s is just longer than the 0.6 s move and rotate tweens, so the sterring has settled
		// before the blade collider and the first tractor body start.
		yield return new WaitForSeconds(0.7f);
		GameObject.Find("blade_3").GetComponent<BoxCollider>().enabled = true;
		GameObject.Find("tract_body_1").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(2f);
		// Mud groups 1 to 5 fire 2 s after body 1 starts and then every 1.5 s, that is at 2, 3.5,
		// 5, 6.5 and 8 s.
		torvatro.Config.action_particle("mud_1",1);
		yield return new WaitForSeconds(1.5f);
		torvatro.Config.action_particle("mud_2",1);
		yield return new WaitForSeconds(1.5f);
		torvatro.Config.action_particle("mud_3",1);
		yield return new WaitForSeconds(1.5f);
		torvatro.Config.action_particle("mud_4",1);
		yield return new WaitForSeconds(1.5f);
		torvatro.Config.action_particle("mud_5",1);
		
		
		
		yield return new WaitForSeconds(1.8f);
		// The second body's pass mirrors body 1, using mud groups 6 to 10 with the same 2 s, then
		// 1.5 s spacing.
		GameObject.Find("tract_body_2").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(2f);
		torvatro.Config.action_particle("mud_6",1);
		yield return new WaitForSeconds(1.5f);
		torvatro.Config.action_particle("mud_7",1);
		yield return new WaitForSeconds(1.5f);
		torvatro.Config.action_particle("mud_8",1);
		yield return new WaitForSeconds(1.5f);
		torvatro.Config.action_particle("mud_9",1);
		yield return new WaitForSeconds(1.5f);
		torvatro.Config.action_particle("mud_10",1);
		
		yield return new WaitForSeconds(2f);	
		// Each later pass first snaps the tractor in y within 0.2 s and then restarts its body
		// animator with the disable, Rebind, enable trio, so the same clip replays from its start.
		// Body 1 moves to -3.68 and later -4.8; body 2 moves to -1.31.
		iTween.MoveTo(GameObject.Find("tractor_1"),iTween.Hash("y",-3.68f,"islocal",true,"time",0.2f,"easeType",iTween.EaseType.linear));
		
		GameObject.Find("tract_body_1").GetComponent<Animator>().enabled = false;
		GameObject.Find("tract_body_1").GetComponent<Animator>().Rebind();
		GameObject.Find("tract_body_1").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(2f);
		// The mud groups are reused on every pass by calling action_particle again with the same
		// names and flag 1.
		torvatro.Config.action_particle("mud_1",1);
		yield return new WaitForSeconds(1.5f);
		torvatro.Config.action_particle("mud_2",1);
		yield return new WaitForSeconds(1.5f);
		torvatro.Config.action_particle("mud_3",1);
		yield return new WaitForSeconds(1.5f);
		torvatro.Config.action_particle("mud_4",1);
		yield return new WaitForSeconds(1.5f);
		torvatro.Config.action_particle("mud_5",1);
		
		
		
		yield return new WaitForSeconds(1.8f);
		iTween.MoveTo(GameObject.Find("tractor_2"),iTween.Hash("y",-1.31f,"islocal",true,"time",0.2f,"easeType",iTween.EaseType.linear));
		GameObject.Find("tract_body_2").GetComponent<Animator>().enabled = false;
		GameObject.Find("tract_body_2").GetComponent<Animator>().Rebind();
		GameObject.Find("tract_body_2").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(2f);
		torvatro.Config.action_particle("mud_6",1);
		yield return new WaitForSeconds(1.5f);
		torvatro.Config.action_particle("mud_7",1);
		yield return new WaitForSeconds(1.5f);
		torvatro.Config.action_particle("mud_8",1);
		yield return new WaitForSeconds(1.5f);
		torvatro.Config.action_particle("mud_9",1);
		yield return new WaitForSeconds(1.5f);
		torvatro.Config.action_particle("mud_10",1);
		yield return new WaitForSeconds(2f);
		
		
		// This third and last pass uses only body 1; body 2 gets two passes in all.
		iTween.MoveTo(GameObject.Find("tractor_1"),iTween.Hash("y",-4.8f,"islocal",true,"time",0.2f,"easeType",iTween.EaseType.linear));
		GameObject.Find("tract_body_1").GetComponent<Animator>().enabled = false;
		GameObject.Find("tract_body_1").GetComponent<Animator>().Rebind();
		GameObject.Find("tract_body_1").GetComponent<Animator>().enabled = true;
		yield return new WaitForSeconds(2f);
		torvatro.Config.action_particle("mud_1",1);
		yield return new WaitForSeconds(1.5f);
		torvatro.Config.action_particle("mud_2",1);
		yield return new WaitForSeconds(1.5f);
		torvatro.Config.action_particle("mud_3",1);
		yield return new WaitForSeconds(1.5f);
		torvatro.Config.action_particle("mud_4",1);
		yield return new WaitForSeconds(1.5f);
		torvatro.Config.action_particle("mud_5",1);

		
		
		yield return new WaitForSeconds(1.8f);
		
		// Flag 0 stops the two loops started at the top, and a 0.5 s gap follows before the scene
		// change.
		torvatro.Config.play_sound("digging_s",0);
		torvatro.Config.play_sound("tractor_s",0);
		yield return new WaitForSeconds(0.5f);
		
		// The whole stage lasts about 50 s before the seeding scene loads.
		Application.LoadLevel("wheat_growing_scene_seeding");
	}
}
