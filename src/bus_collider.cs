/*
 * Moves hens onto a bus one at a time as they touch it, then drives the bus away and loads the
 * next scene. OnTriggerEnter runs as a coroutine and picks a branch by the name of the object that
 * entered the trigger. Each hen branch plays a hit particle and a click sound, raises the hen's
 * sprite parts to sorting order 6, parents the hen under the bus and slides it into place. It then
 * enables the next hen's collider and restarts its animation, so the chain runs hen_4, hen_3,
 * hen_2, hen_1. The hen_1 branch instead moves the door, drives the bus off and loads through
 * LoadingScene.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

public class bus_collider : MonoBehaviour {

	/// <summary>
	/// Because this returns IEnumerator, Unity runs it as a coroutine, so each wait pauses only
	/// this call. Every GameObject.Find here must reach an active object that has the named
	/// component, or the call throws and this run stops partway.
	/// </summary>
	IEnumerator OnTriggerEnter(Collider col)
	{
		// The name check means the script does nothing on any object not named exactly "bus".
		if (this.gameObject.transform.name == "bus") {
			if (col.gameObject.transform.name == "hen_4") {
				torvatro.Config.action_particle ("hit_1", 1);

				torvatro.Config.play_sound ("click_1", 1);
				// Order 6 draws these parts above sprites in the same sorting layer that have a
				// lower order. Each part is found by name, so renaming one breaks this line.
				GameObject.Find ("body4").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("close_eye4").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("lense4").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("eyeball4").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("claw_14").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("claw_24").GetComponent<SpriteRenderer>().sortingOrder=6;
				// Parenting comes before the tweens because they use "islocal", so their x and y
				// are measured from the bus. It also makes the hen move with the bus when the bus
				// drives off at the end.
				GameObject.Find ("hen_4").transform.parent = GameObject.Find ("bus").transform;
				yield return new WaitForSeconds (0.2f);
				Debug.Log (" collide enter");
				// With its collider off, the hen raises no more trigger events, so this branch
				// cannot start again for it after the 0.2 s wait.
				GameObject.Find ("hen_4").GetComponent<BoxCollider> ().enabled = false;
				Destroy (GameObject.Find ("hen_4").GetComponent<Drag> ());
				// This is a 0.1 s hop to local x -0.39, then a 2 s slide to x -3.45: 3.06 units at
				// 1.53 units per second. Each wait equals its tween's time, so the next step
				// starts as the move ends.
				iTween.MoveTo (GameObject.Find ("hen_4"), iTween.Hash ("x", -0.39f ,"y",0.379294f,"islocal",true,"time",0.1f,"easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds (0.1f);
				iTween.MoveTo (GameObject.Find ("hen_4"), iTween.Hash ("x", -3.45f ,"y",0.379294f,"islocal",true,"time",2f,"easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds (2f);
				// hen_3's collider is enabled only after hen_4 has settled, which lets hen_3
				// trigger its own branch next.
				GameObject.Find ("hen_3").GetComponent<BoxCollider> ().enabled = true;
				// Disabling the Animator, calling Rebind and then playing "hen_3vib" before
				// enabling it again restarts the Animator from its default state into that
				// animation.
				GameObject.Find ("hen_3").GetComponent<Animator> ().enabled = false;
				GameObject.Find("hen_3").GetComponent<Animator>().Rebind();
				GameObject.Find ("hen_3").GetComponent<Animator> ().Play ("hen_3vib");
				GameObject.Find ("hen_3").GetComponent<Animator> ().enabled = true;
			}
			if (col.gameObject.transform.name == "hen_3") {
				torvatro.Config.action_particle ("hit_1", 1);

				torvatro.Config.play_sound ("click_1", 1);
				GameObject.Find ("wing_2").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("eyeball").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("hen").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("wing3").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("claw-1").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("claw-2").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("hen_3").transform.parent = GameObject.Find ("bus").transform;
				yield return new WaitForSeconds (0.2f);
				GameObject.Find ("hen_3").GetComponent<BoxCollider> ().enabled = false;
				Destroy (GameObject.Find ("hen_3").GetComponent<Drag> ());
				iTween.MoveTo (GameObject.Find ("hen_3"), iTween.Hash ("x", -0.23f ,"y",0.379294f,"islocal",true,"time",0.1f,"easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds (0.1f);
				// Slides differ per hen. hen_3 goes from -0.23 to -2.44 in 1.5 s, hen_2 from -0.75
				// to -1.85 in 1 s, so each lands at its own spot in the bus.
				iTween.MoveTo (GameObject.Find ("hen_3"), iTween.Hash ("x", -2.44f ,"y",0.379294f,"islocal",true,"time",1.5f,"easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds (1.5f);
				GameObject.Find ("hen_2").GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("hen_2").GetComponent<Animator> ().enabled = false;
				// Only this branch waits a further 0.1 s between disabling the next hen's Animator
				// and rebinding it.
				yield return new WaitForSeconds (0.1f);
				GameObject.Find("hen_2").GetComponent<Animator>().Rebind();
				GameObject.Find ("hen_2").GetComponent<Animator> ().Play ("hen_2vib");
				GameObject.Find ("hen_2").GetComponent<Animator> ().enabled = true;
			}
			if (col.gameObject.transform.name == "hen_2") {
				torvatro.Config.action_particle ("hit_1", 1);

				torvatro.Config.play_sound ("click_1", 1);
				GameObject.Find ("body").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("upper-beak").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("red-upper-part").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("feet-2").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("feet-1").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("tail").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("lower-beak").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("eye-part").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("red-part-222").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("close-eye2").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("eyeball2").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("lense2").GetComponent<SpriteRenderer>().sortingOrder=6;

				GameObject.Find ("hen_2").transform.parent = GameObject.Find ("bus").transform;
				yield return new WaitForSeconds (0.2f);
				Debug.Log ("hen2collider");
				GameObject.Find ("hen_2").GetComponent<BoxCollider> ().enabled = false;
				Destroy (GameObject.Find ("hen_2").GetComponent<Drag> ());
				iTween.MoveTo (GameObject.Find ("hen_2"), iTween.Hash ("x", -0.75f ,"y",0.5000001f,"islocal",true,"time",0.1f,"easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds (0.1f);
				iTween.MoveTo (GameObject.Find ("hen_2"), iTween.Hash ("x", -1.85f ,"y",0.5000001f,"islocal",true,"time",1f,"easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds (1f);
				GameObject.Find ("hen_1").GetComponent<BoxCollider> ().enabled = true;
				GameObject.Find ("hen_1").GetComponent<Animator> ().enabled = false;
				GameObject.Find("hen_1").GetComponent<Animator>().Rebind();
				GameObject.Find ("hen_1").GetComponent<Animator> ().Play ("hen_1vib");
				GameObject.Find ("hen_1").GetComponent<Animator> ().enabled = true;
			}
			if (col.gameObject.transform.name == "hen_1") {
				torvatro.Config.action_particle ("hit_1", 1);

				torvatro.Config.play_sound ("click_1", 1);
				GameObject.Find ("lower-beak1").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("upper-beak1").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("close-eye-2").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("close-eye-1").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("lense1").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("eyeball11").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("upper-part1").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("red-part-11").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("wing").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("feet-22").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("feet-11").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("red-part1").GetComponent<SpriteRenderer>().sortingOrder=6;
				GameObject.Find ("body1").GetComponent<SpriteRenderer>().sortingOrder=6;



				GameObject.Find ("hen_1").transform.parent = GameObject.Find ("bus").transform;
				yield return new WaitForSeconds (0.2f);
				GameObject.Find ("hen_1").GetComponent<BoxCollider> ().enabled = false;
				Destroy (GameObject.Find ("hen_1").GetComponent<Drag> ());
				// hen_1 slides the other way, to positive local x 1.38.
				iTween.MoveTo (GameObject.Find ("hen_1"), iTween.Hash ("x", -0.11f ,"y",0.15f,"islocal",true,"time",0.1f,"easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds (0.1f);
				iTween.MoveTo (GameObject.Find ("hen_1"), iTween.Hash ("x", 1.38f ,"y",0.15f,"islocal",true,"time",1f,"easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds (1f);
				// The door starts moving only after hen_1's slide ends, 1.3 s after the trigger
				// (0.2 + 0.1 + 1).
				iTween.MoveTo (GameObject.Find ("door"), iTween.Hash ("x", 1.69f ,"y",-0.275f,"islocal",true,"time",1f,"easeType", iTween.EaseType.linear));
				yield return new WaitForSeconds (1f);
				torvatro.Config.play_sound ("bus_s", 1);
				// Only x is given, so the bus keeps its y as it travels to local x 9.36 over 2.3
				// s, carrying any hens parented to it.
				iTween.MoveTo (GameObject.Find ("bus"), iTween.Hash ("x", 9.36f ,"islocal",true,"time",2.3f,"easeType", iTween.EaseType.linear));

				yield return new WaitForSeconds (2.3f);
				torvatro.Config.play_sound ("bus_s", 0);
				// SceneNumber is static, so the value set here keeps through the load of
				// LoadingScene.
				LoadingScene.SceneNumber = 11;
				Application.LoadLevel ("LoadingScene");



			}

		}




	}
}
