/*
 * Handles triggers on the object named grilled for a two-piece placing step. When piece_1 arrives,
 * the handler plays feedback, hides the hand_4 hint, locks the piece and tweens it into place. It
 * then runs the bolt and line animations while piece_2 slides into reach, enables piece_2's
 * collider and brings the hint back. When piece_2 arrives, the handler repeats the lock and tween
 * and enables on_btn, so the order is piece_1, then piece_2, then on_btn.
 */
using UnityEngine;
using System.Collections;
using torvatro;

public class grilled_collider : MonoBehaviour {

	/// <summary>
	/// As a coroutine trigger handler, its waits pause only this call. col carries a single name,
	/// so at most one of the two branches runs.
	/// </summary>
	IEnumerator OnTriggerEnter(Collider col) {
		
			if (this.gameObject.transform.name == "grilled") {
				
				if (col.gameObject.transform.name == "piece_1") {
				Debug.Log (" collide enter");
					Config.play_sound("click_1" , 1);		
					Config.action_particle("hit_2",1);
					GameObject.Find ("hand_4").GetComponent<SpriteRenderer>().enabled = false;
					GameObject.Find ("hand_4").GetComponent<Animator>().enabled = false;
					// Disabling piece_1's collider first keeps it from entering this trigger again
					// during the 2.3 seconds (0.1 + 1.2 + 1) that follow.
					GameObject.Find ("piece_1").GetComponent<BoxCollider> ().enabled = false;
					Destroy(GameObject.Find("piece_1").GetComponent<Drag>());
					
					// Each piece first moves to local 1.5, 0.25 in 0.1 seconds, then over 1.2
					// seconds to its resting spot: 3.14, 0.46 for piece_1 and 1.42, 0.39 for
					// piece_2.
					iTween.MoveTo (GameObject.Find ("piece_1"), iTween.Hash ("x", 1.5f, "y",0.25f, "islocal", true , "time", 0.1f, "easeType", iTween.EaseType.linear));
					yield return new WaitForSeconds(0.1f);
					iTween.MoveTo (GameObject.Find ("piece_1"), iTween.Hash ("x", 3.14f, "y",0.46f, "islocal", true , "time", 1.2f, "easeType", iTween.EaseType.linear));
					yield return new WaitForSeconds(1.2f);
					
					GameObject.Find ("bolt_1").GetComponent<Animator> ().enabled = true;
					GameObject.Find ("bolt_2").GetComponent<Animator> ().enabled = true;
					GameObject.Find ("bolt_3").GetComponent<Animator> ().enabled = true;
					GameObject.Find ("bolt_4").GetComponent<Animator> ().enabled = true;
					GameObject.Find ("lines").GetComponent<Animator> ().enabled = true;
					
					iTween.MoveTo (GameObject.Find ("piece_2"), iTween.Hash ("x", -1.63f, "y",-1.48f, "islocal", true , "time", 1f, "easeType", iTween.EaseType.linear));

					
					
					
					yield return new WaitForSeconds(1f);
				
					
					// The bolt and line animators run only for the 1 second that piece_2 takes to
					// slide to -1.63, -1.48.
					GameObject.Find ("bolt_1").GetComponent<Animator> ().enabled = false;
					GameObject.Find ("bolt_2").GetComponent<Animator> ().enabled = false;
					GameObject.Find ("bolt_3").GetComponent<Animator> ().enabled = false;
					GameObject.Find ("bolt_4").GetComponent<Animator> ().enabled = false;
					GameObject.Find ("lines").GetComponent<Animator> ().enabled = false;
					
					GameObject.Find ("piece_2").GetComponent<BoxCollider> ().enabled = true;
					GameObject.Find ("hand_4").GetComponent<Animator>().enabled = true;
					GameObject.Find ("hand_4").GetComponent<SpriteRenderer>().enabled = true;
					
					
				}
				if (col.gameObject.transform.name == "piece_2") {
					Config.play_sound("click_1" , 1);		
					Config.action_particle("hit_2",1);
					GameObject.Find ("hand_4").GetComponent<SpriteRenderer>().enabled = false;
					GameObject.Find ("hand_4").GetComponent<Animator>().enabled = false;
					Debug.Log (" collide enter");
					GameObject.Find("piece_2").GetComponent<BoxCollider>().enabled = false;
					Destroy(GameObject.Find("piece_2").GetComponent<Drag>());
					
					iTween.MoveTo (GameObject.Find ("piece_2"), iTween.Hash ("x", 1.5f, "y",0.25f, "islocal", true , "time", 0.1f, "easeType", iTween.EaseType.linear));
					yield return new WaitForSeconds(0.1f);
					iTween.MoveTo (GameObject.Find ("piece_2"), iTween.Hash ("x", 1.42f, "y",0.39f, "islocal", true , "time", 1.2f, "easeType", iTween.EaseType.linear));
					yield return new WaitForSeconds(1.2f);
					// on_btn becomes usable 1.3 seconds after piece_2 enters the trigger, once
					// both tweens have had their time.
					GameObject.Find ("on_btn").GetComponent<Animator>().enabled = true; 
					GameObject.Find("on_btn").GetComponent<tk2dButton>().enabled = true;
				}
			}
			
	
			
		}
			
	

}
