/*
 * When the pizza enters the plate's trigger, this locks the pizza in place, lifts it into position
 * on the plate and loads scene 17 about 1.1 seconds later.
 */
using UnityEngine;
using System.Collections;

public class oven_plate_collider : MonoBehaviour {

	IEnumerator OnTriggerEnter(Collider col)
	{
		if(transform.name == "ovan_plate" && col.gameObject.transform.name == "pizza")
		{
			torvatro.Config.action_particle ("hit_1", 1);

			torvatro.Config.play_sound ("click_1", 1);
			
			
			Debug.Log(" collide enter");
			GameObject.Find("hand_5").GetComponent<SpriteRenderer>().enabled = false;
			GameObject.Find("hand_5").GetComponent<Animator>().enabled = false;

			// Disabling the collider and destroying Drag stop the player moving the pizza and keep
			// this trigger from firing again.
			GameObject.Find("pizza").GetComponent<BoxCollider>().enabled = false;
			Destroy(GameObject.Find("pizza").GetComponent<Drag>());


			
			iTween.MoveTo(GameObject.Find("pizza"),  iTween.Hash("x",37.0f,"y",0.91f,"islocal", true,"time", 0.1f, "easeType", iTween.EaseType.linear));
			yield return new WaitForSeconds (0.1f);
			iTween.MoveTo(GameObject.Find("pizza"),  iTween.Hash("x",37.0f,"y",1.41f,"islocal", true,"time", 0.5f, "easeType", iTween.EaseType.linear));


			yield return new WaitForSeconds(1f);
			LoadingScene.SceneNumber = 17;
			Application.LoadLevel ("LoadingScene");
		}
	}
}
