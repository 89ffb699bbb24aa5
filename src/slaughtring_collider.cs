/*
 * Runs a scripted four-stage sequence, one stage for each bird dropped onto the object named
 * cutting_mach. OnTriggerEnter acts as a Unity coroutine, so the waits spread each stage over
 * several seconds. A stage hides the hand, disables the bird's collider and removes its Drag
 * component, then drives iTween moves in local coordinates for the bird, the f and r objects, a
 * chicken object, the "hens" group and the bolt animators. At its end a stage re-enables the next
 * bird's collider and the hand, which chains the stages from hen_1 to hen_4. The hen_4 stage ends
 * by setting LoadingScene.SceneNumber and loading the LoadingScene scene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using torvatro;


public class slaughtring_collider : MonoBehaviour 
{

	/// <summary>
	/// Because this returns IEnumerator, Unity starts it as a coroutine on every trigger entry.
	/// Each entry runs as its own coroutine, so the yields below pause only this stage and not the
	/// rest of the game.
	/// </summary>
	private IEnumerator OnTriggerEnter(Collider col) 

	{
		



		// Only the object named cutting_mach runs a stage; the same script on any other object
		// does nothing on entry.
		if(transform.name == "cutting_mach")
		{
			
			if(col.gameObject.transform.name == "hen_1")
			{
				Debug.Log(" collide enter");
				// Hiding the hand and disabling this bird's BoxCollider before any yield keeps it
				// from entering the trigger again while its stage runs.
				GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("hand").GetComponent<Animator>().enabled=false;
				GameObject.Find("hen_1").GetComponent<BoxCollider>().enabled=false;
				
				// Removing Drag takes the bird out of the player's control for the scripted moves
				// that follow.
				Destroy(GameObject.Find("hen_1").GetComponent<Drag>());

				// Snaps the bird in 0.1 s to local (-0.45, 0.58), then lowers it to y -0.81 over 1
				// s. The 1.5 s wait leaves 0.5 s after it lands before f1 starts.
				iTween.MoveTo(GameObject.Find("hen_1"), iTween.Hash("x", -0.45f, "y",0.58f, "islocal", true,"time", 0.1f, "easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds(0.1f);

				iTween.MoveTo(GameObject.Find("hen_1"), iTween.Hash("x", -0.45f, "y",-0.81f, "islocal", true,"time", 1f, "easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds(1.5f);
				iTween.MoveTo(GameObject.Find("f1"), iTween.Hash("x", -0.48f, "y", -2.83f, "islocal", true,"time", 1f, "easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds(0.7f);
				// All thirteen objects r1 to r13 are made visible here in the first stage,
				// although r5 to r13 only move in later stages.
				GameObject.Find("r1").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("r2").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("r3").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("r4").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("r5").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("r6").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("r7").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("r8").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("r9").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("r10").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("r11").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("r12").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("r13").GetComponent<SpriteRenderer>().enabled=true;
				// The r and f moves overlap: each r tween takes 1.3 s and each f tween 1 s, but
				// the waits between starts are shorter.
				iTween.MoveTo(GameObject.Find("r3"), iTween.Hash("x", -6.21f, "y", -1.13f, "islocal", true,"time", 1.3f, "easeType", iTween.EaseType.linear));
				iTween.MoveTo(GameObject.Find("f2"), iTween.Hash("x", -0.06f, "y", -2.83f, "islocal", true,"time", 1f, "easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds(0.5f);
				iTween.MoveTo(GameObject.Find("r1"), iTween.Hash("x", -5.59f, "y", -1.27f, "islocal", true,"time", 1.3f, "easeType", iTween.EaseType.linear));
				iTween.MoveTo(GameObject.Find("f3"), iTween.Hash("x", -0.93f, "y", -2.83f, "islocal", true,"time", 1f, "easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds(0.6f);
				iTween.MoveTo(GameObject.Find("f4"), iTween.Hash("x", -1.21f, "y", -2.83f, "islocal", true,"time", 1f, "easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds(0.9f);
				iTween.MoveTo(GameObject.Find("r2"), iTween.Hash("x", -5.23f, "y", -1.13f, "islocal", true,"time", 1.3f, "easeType", iTween.EaseType.linear));
				iTween.MoveTo(GameObject.Find("f5"), iTween.Hash("x", 0.08f, "y", -2.83f, "islocal", true,"time", 1f, "easeType", iTween.EaseType.linear));
				
				// r2 and r4 start together with f5. The 1.3 s wait equals their tween time, so
				// both have arrived before the belt sound starts.
				iTween.MoveTo(GameObject.Find("r4"), iTween.Hash("x", -6f, "y", -1.13f, "islocal", true,"time", 1.3f, "easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds(1.3f);
				// "belt_s" is played with 1 before the chicken move and with 0 after the group
				// move, so the pair spans 2 s + 1.5 s.
				Config.play_sound("belt_s",1);
				// chickn_1 reaches local (6.0, -2.19) in 2 s, and the wait below matches it
				// exactly.
				iTween.MoveTo(GameObject.Find("chickn_1"), iTween.Hash("x", 6.0f, "y", -2.19, "islocal", true,"time", 2f, "easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds(2.0f);
				// The four bolt animators run only while the group moves for 1.5 s; they are
				// switched off again once it ends.
				GameObject.Find("bolt_1").GetComponent<Animator>().enabled=true;
				GameObject.Find("bolt_2").GetComponent<Animator>().enabled=true;
				GameObject.Find("bolt_3").GetComponent<Animator>().enabled=true;
				GameObject.Find("bolt_4").GetComponent<Animator>().enabled=true;
				// The x targets are absolute (5.63, 7.68, 9.32 in the three stages), so the stages
				// must run in order. If hen_1's stage ran after hen_2's, the group would move back
				// from 7.68 to 5.63.
				iTween.MoveTo(GameObject.Find("hens"), iTween.Hash("x",5.63f, "islocal", true, "time", 1.5f, "easeType",iTween.EaseType.linear));
				yield return new WaitForSeconds(1.5f);
				Config.play_sound("belt_s",0);
				GameObject.Find("bolt_1").GetComponent<Animator>().enabled=false;
				GameObject.Find("bolt_2").GetComponent<Animator>().enabled=false;
				GameObject.Find("bolt_3").GetComponent<Animator>().enabled=false;
				GameObject.Find("bolt_4").GetComponent<Animator>().enabled=false;
				GameObject.Find("hen_2").GetComponent<Animator>().enabled=false;
				// After reparenting, the local targets in hen_2's own stage, such as (-0.45,
				// 0.58), are measured in bg's space.
				GameObject.Find("hen_2").transform.parent=GameObject.Find("bg").transform;
				yield return new WaitForSeconds(0.1f);
				// Re-enabling hen_2's collider is what lets the next branch fire. This stage's
				// waits total 9.2 s before it happens.
				GameObject.Find("hen_2").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("hand").GetComponent<Animator>().enabled=true;

			}


			// This stage uses f6 to f9 and r5 to r7, with four even 0.5 s steps in place of the
			// first stage's 0.7, 0.5, 0.6, 0.9 and 1.3 s spacing.
			if(col.gameObject.transform.name == "hen_2")
			{
				GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("hand").GetComponent<Animator>().enabled=false;
				GameObject.Find("hen_2").GetComponent<BoxCollider>().enabled=false;

				Destroy(GameObject.Find("hen_2").GetComponent<Drag>());

				// Same entry and descent as the first bird, but the wait equals the 1 s tween with
				// no extra pause.
				iTween.MoveTo(GameObject.Find("hen_2"), iTween.Hash("x", -0.45f, "y",0.58f, "islocal", true,"time", 0.1f, "easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds(0.1f);
				iTween.MoveTo(GameObject.Find("hen_2"), iTween.Hash("x", -0.45f, "y",-0.81f, "islocal", true,"time", 1f, "easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds(1f);
				iTween.MoveTo(GameObject.Find("f6"), iTween.Hash("x", 0.15f, "y", -2.63f, "islocal", true,"time", 1f, "easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds(0.5f);
				iTween.MoveTo(GameObject.Find("r5"), iTween.Hash("x", -6.07f, "y", -1.13f, "islocal", true,"time", 1.3f, "easeType", iTween.EaseType.linear));
				iTween.MoveTo(GameObject.Find("f7"), iTween.Hash("x", -0.3f, "y", -2.63f, "islocal", true,"time", 1f, "easeType", iTween.EaseType.linear));

				yield return new WaitForSeconds(0.5f);
				iTween.MoveTo(GameObject.Find("r6"), iTween.Hash("x", -5.24f, "y", -1.27f, "islocal", true,"time", 1.3f, "easeType", iTween.EaseType.linear));
				iTween.MoveTo(GameObject.Find("f8"), iTween.Hash("x", -0.66f, "y", -2.59f, "islocal", true,"time", 1f, "easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds(0.5f);
				iTween.MoveTo(GameObject.Find("r7"), iTween.Hash("x", -4.87f, "y", -1.13f, "islocal", true,"time", 1.3f, "easeType", iTween.EaseType.linear));
				iTween.MoveTo(GameObject.Find("f9"), iTween.Hash("x", -1.15f, "y", -2.48f, "islocal", true,"time", 1f, "easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds(0.5f);
				// The belt starts right after the last 0.5 s wait. r7's 1.3 s tween, started 0.5 s
				// earlier, still has 0.8 s left as chickn_2 begins moving.
				Config.play_sound("belt_s",1);
				iTween.MoveTo(GameObject.Find("chickn_2"), iTween.Hash("x", 6.0f, "y", -2.19, "islocal", true,"time", 2f, "easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds(2.0f);
				GameObject.Find("bolt_1").GetComponent<Animator>().enabled=true;
				GameObject.Find("bolt_2").GetComponent<Animator>().enabled=true;
				GameObject.Find("bolt_3").GetComponent<Animator>().enabled=true;
				GameObject.Find("bolt_4").GetComponent<Animator>().enabled=true;
				// 7.68 carries the group 2.05 beyond the first stage's 5.63.
				iTween.MoveTo(GameObject.Find("hens"), iTween.Hash("x",7.68f, "islocal", true, "time", 1.5f, "easeType",iTween.EaseType.linear));
				yield return new WaitForSeconds(1.5f);
				Config.play_sound("belt_s",0);
				GameObject.Find("bolt_1").GetComponent<Animator>().enabled=false;
				GameObject.Find("bolt_2").GetComponent<Animator>().enabled=false;
				GameObject.Find("bolt_3").GetComponent<Animator>().enabled=false;
				GameObject.Find("bolt_4").GetComponent<Animator>().enabled=false;
				// hen_3 goes under the object named GameObject, not bg, so the x of -2.57 set
				// below is in that object's space.
				GameObject.Find("hen_3").transform.parent=GameObject.Find("GameObject").transform;
				GameObject.Find("hen_3").GetComponent<Animator>().enabled=false;
				yield return new WaitForSeconds(0.1f);
				// The 0.01 s tween has no wait after it, so hen_3's collider and the hand are
				// enabled while it is still running.
				iTween.MoveTo(GameObject.Find("hen_3"), iTween.Hash("x",-2.57f, "islocal", true, "time", 0.01f, "easeType",iTween.EaseType.linear));
				GameObject.Find("hen_3").GetComponent<BoxCollider>().enabled=true;
				GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("hand").GetComponent<Animator>().enabled=true;
			}


			// This stage mirrors hen_2's timing with f10 to f13 and r8 to r10, ending at 6.7 s of
			// waits before hen_4 is enabled.
			if(col.gameObject.transform.name == "hen_3")
			{

				GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("hand").GetComponent<Animator>().enabled=false;
				GameObject.Find("hen_3").GetComponent<BoxCollider>().enabled=false;

				Destroy(GameObject.Find("hen_3").GetComponent<Drag>());

				iTween.MoveTo(GameObject.Find("hen_3"), iTween.Hash("x", -0.45f, "y",0.58f, "islocal", true,"time", 0.1f, "easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds(0.1f);
				iTween.MoveTo(GameObject.Find("hen_3"), iTween.Hash("x", -0.45f, "y",-0.81f, "islocal", true,"time", 1f, "easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds(1f);
				iTween.MoveTo(GameObject.Find("f10"), iTween.Hash("x", 0.12f, "y", -2.38f, "islocal", true,"time", 1f, "easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds(0.5f);
				iTween.MoveTo(GameObject.Find("r8"), iTween.Hash("x", -5.38f, "y", -1.24f, "islocal", true,"time", 1.3f, "easeType", iTween.EaseType.linear));
				iTween.MoveTo(GameObject.Find("f11"), iTween.Hash("x", -0.27f, "y", -2.31f, "islocal", true,"time", 1f, "easeType", iTween.EaseType.linear));

				yield return new WaitForSeconds(0.5f);
				iTween.MoveTo(GameObject.Find("r9"), iTween.Hash("x", -5.73f, "y", -1.31f, "islocal", true,"time", 1.3f, "easeType", iTween.EaseType.linear));
				iTween.MoveTo(GameObject.Find("f12"), iTween.Hash("x", -0.83f, "y", -2.17f, "islocal", true,"time", 1f, "easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds(0.5f);
				iTween.MoveTo(GameObject.Find("r10"), iTween.Hash("x", -6.57f, "y", -1.13f, "islocal", true,"time", 1.3f, "easeType", iTween.EaseType.linear));
				iTween.MoveTo(GameObject.Find("f13"), iTween.Hash("x", -1.15f, "y", -2.2f, "islocal", true,"time", 1f, "easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds(0.5f);
				Config.play_sound("belt_s",1);
				iTween.MoveTo(GameObject.Find("chickn_3"), iTween.Hash("x", 6.0f, "y", -2.19, "islocal", true,"time", 2f, "easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds(2.0f);
				GameObject.Find("bolt_1").GetComponent<Animator>().enabled=true;
				GameObject.Find("bolt_2").GetComponent<Animator>().enabled=true;
				GameObject.Find("bolt_3").GetComponent<Animator>().enabled=true;
				GameObject.Find("bolt_4").GetComponent<Animator>().enabled=true;
				// 9.32 is 1.64 beyond the second stage's 7.68.
				iTween.MoveTo(GameObject.Find("hens"), iTween.Hash("x",9.32f, "islocal", true, "time", 1.5f, "easeType",iTween.EaseType.linear));
				yield return new WaitForSeconds(1.5f);
				Config.play_sound("belt_s",0);
				GameObject.Find("bolt_1").GetComponent<Animator>().enabled=false;
				GameObject.Find("bolt_2").GetComponent<Animator>().enabled=false;
				GameObject.Find("bolt_3").GetComponent<Animator>().enabled=false;
				GameObject.Find("bolt_4").GetComponent<Animator>().enabled=false;
				// hen_4 returns to bg like hen_2, so its entry and descent targets use the same
				// space as the first two birds.
				GameObject.Find("hen_4").transform.parent=GameObject.Find("bg").transform;
				GameObject.Find("hen_4").GetComponent<Animator>().enabled=false;
				yield return new WaitForSeconds(0.1f);
				GameObject.Find("hen_4").GetComponent<BoxCollider>().enabled=true;

				GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled=true;
				GameObject.Find("hand").GetComponent<Animator>().enabled=true;
			}


			// The last stage moves neither the group nor the bolts; its chicken move is followed
			// directly by the scene change.
			if(col.gameObject.transform.name == "hen_4")
			{
				GameObject.Find("hand").GetComponent<SpriteRenderer>().enabled=false;
				GameObject.Find("hand").GetComponent<Animator>().enabled=false;
				
				GameObject.Find("hen_4").GetComponent<BoxCollider>().enabled=false;
				
				Destroy(GameObject.Find("hen_4").GetComponent<Drag>());
				
				iTween.MoveTo(GameObject.Find("hen_4"), iTween.Hash("x", -0.45f, "y",0.58f, "islocal", true,"time", 0.1f, "easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds(0.1f);
				// Both hen sounds start as the 1 s descent begins, 0.1 s after the snap.
				Config.play_sound("hen_s",0);
				Config.play_sound("hen_s2",0);
				iTween.MoveTo(GameObject.Find("hen_4"), iTween.Hash("x", -0.45f, "y",-0.81f, "islocal", true,"time", 1f, "easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds(1f);
				iTween.MoveTo(GameObject.Find("f14"), iTween.Hash("x", 0.15f, "y", -2.17f, "islocal", true,"time", 1f, "easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds(0.5f);
				iTween.MoveTo(GameObject.Find("r11"), iTween.Hash("x", -6.08f, "y", -1.27f, "islocal", true,"time", 1.3f, "easeType", iTween.EaseType.linear));
				iTween.MoveTo(GameObject.Find("f15"), iTween.Hash("x", -1.15f, "y", -1.92f, "islocal", true,"time", 1f, "easeType", iTween.EaseType.linear));
				
				yield return new WaitForSeconds(0.5f);
				iTween.MoveTo(GameObject.Find("r12"), iTween.Hash("x", -4.88f, "y", -1.13f, "islocal", true,"time", 1.3f, "easeType", iTween.EaseType.linear));
				iTween.MoveTo(GameObject.Find("f16"), iTween.Hash("x", -0.27f, "y", -2.06f, "islocal", true,"time", 1f, "easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds(0.5f);
				// r13 is the last r object to move; its 1.3 s tween is still running 0.5 s later
				// when the belt starts.
				iTween.MoveTo(GameObject.Find("r13"), iTween.Hash("x", -4.59f, "y", -1.13f, "islocal", true,"time", 1.3f, "easeType", iTween.EaseType.linear));
				iTween.MoveTo(GameObject.Find("f17"), iTween.Hash("x", -1.08f, "y", -2.56f, "islocal", true,"time", 1f, "easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds(0.5f);
				Config.play_sound("belt_s",1);
				iTween.MoveTo(GameObject.Find("chickn_4"), iTween.Hash("x", 6.0f, "y", -2.19, "islocal", true,"time", 2f, "easeType", iTween.EaseType.linear));
				// The 3 s wait is 1 s longer than chickn_4's 2 s tween. No "belt_s" call with 0
				// follows before the scene loads.
				yield return new WaitForSeconds(3f);
				// The static number is set before the load call, and this is the only place in the
				// document that assigns it.
				LoadingScene.SceneNumber = 13;
				Application.LoadLevel("LoadingScene");
			}

		}


	}


}
