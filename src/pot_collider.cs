/*
 * Animates two pieces into a pot when the object named pot has a trigger entered by piece1 or
 * piece2. Each piece is locked in place, shrunk and lowered into the pot. piece1's branch then
 * brings in and enables piece2, and piece2's branch shows hand2 and enables oven_btn. Other
 * objects, or this script on an object not named pot, cause nothing.
 */
using UnityEngine;
using System.Collections;

public class pot_collider : MonoBehaviour
{
	/// <summary>
	/// Returning IEnumerator makes Unity run this handler as a coroutine, so each trigger entry
	/// starts its own timed sequence.
	/// </summary>
	IEnumerator OnTriggerEnter(Collider col)
	{
	if (gameObject.transform.name == "pot") {
				if (col.gameObject.transform.name == "piece1") {
			torvatro.Config.action_particle("hit_2",1);
			torvatro.Config.play_sound("click_1",1);
						Debug.Log (" collide enter");
						GameObject.Find ("hand").GetComponent<SpriteRenderer> ().enabled = false;
						GameObject.Find ("hand").GetComponent<Animator> ().enabled = false;
						// The collider is disabled and Drag destroyed before the first yield, so
						// the piece can no longer be dragged and cannot start a second sequence
						// while this one waits.
						GameObject.Find ("piece1").GetComponent<BoxCollider> ().enabled = false;
						Destroy (GameObject.Find ("piece1").GetComponent<Drag> ());
						iTween.MoveTo (GameObject.Find ("piece1"), iTween.Hash ("x", 1.41f, "y", 0.86f, "islocal", true, "time", 0.1f, "easeType", iTween.EaseType.linear));
						yield return new WaitForSeconds (0.1f);
						// After the 0.1 s snap to local (1.41, 0.86), sortingOrder 9 is set while
						// the piece shrinks to 0.8 over 0.5 s and sinks to y -0.29 over 1 s.
						GameObject.Find ("piece1").GetComponent<SpriteRenderer> ().sortingOrder = 9;
						iTween.ScaleTo (GameObject.Find ("piece1"), iTween.Hash ("x", 0.8f, "y", 0.8f, "islocal", true, "time", 0.5f, "easeType", iTween.EaseType.linear));
						iTween.MoveTo (GameObject.Find ("piece1"), iTween.Hash ("x", 1.41f, "y", -0.29f, "islocal", true, "time", 1f, "easeType", iTween.EaseType.linear));
						yield return new WaitForSeconds (1f);
						// piece2 slides to (-1.61, -1.19) only after piece1 has settled. Its
						// collider is enabled last so it can then enter this trigger and run the
						// branch below.
						iTween.MoveTo (GameObject.Find ("piece2"), iTween.Hash ("x", -1.61f, "y", -1.19f, "islocal", true, "time", 1f, "easeType", iTween.EaseType.linear));
						yield return new WaitForSeconds (1f);
						GameObject.Find ("piece2").GetComponent<Animator> ().enabled = true;
						GameObject.Find ("piece2").GetComponent<BoxCollider> ().enabled = true;
						GameObject.Find ("hand").GetComponent<Animator> ().enabled = true;
						GameObject.Find ("hand").GetComponent<SpriteRenderer> ().enabled = true;
				}
				if (col.gameObject.transform.name == "piece2") {
			torvatro.Config.action_particle("hit_2",1);
			torvatro.Config.play_sound("click_1",1);
						GameObject.Find ("hand").GetComponent<SpriteRenderer> ().enabled = false;
						GameObject.Find ("hand").GetComponent<Animator> ().enabled = false;
						// These are the same lock-and-drop steps as for piece1, ending at the same
						// pot position (1.41, -0.29).
						GameObject.Find ("piece2").GetComponent<BoxCollider> ().enabled = false;
						Destroy (GameObject.Find ("piece2").GetComponent<Drag> ());
						iTween.MoveTo (GameObject.Find ("piece2"), iTween.Hash ("x", 1.41f, "y", 0.86f, "islocal", true, "time", 0.1f, "easeType", iTween.EaseType.linear));
						yield return new WaitForSeconds (0.1f);
						GameObject.Find ("piece2").GetComponent<SpriteRenderer> ().sortingOrder = 9;
						iTween.ScaleTo (GameObject.Find ("piece2"), iTween.Hash ("x", 0.8f, "y", 0.8f, "islocal", true, "time", 0.5f, "easeType", iTween.EaseType.linear));
						iTween.MoveTo (GameObject.Find ("piece2"), iTween.Hash ("x", 1.41f, "y", -0.29f, "islocal", true, "time", 1f, "easeType", iTween.EaseType.linear));
						yield return new WaitForSeconds (1f);
						// hand is hidden above and not shown again here. hand2 and oven_btn take
						// over once piece2 has finished sinking.
						GameObject.Find ("hand2").GetComponent<SpriteRenderer> ().enabled = true;
						GameObject.Find ("hand2").GetComponent<Animator> ().enabled = true;
						GameObject.Find ("oven_btn").GetComponent<Animator> ().enabled = true;
						GameObject.Find ("oven_btn").GetComponent<tk2dButton> ().enabled = true;
				}
		}
	}
}
