/*
 * Runs a grilling scene: Start shows the title, brings piece_1 and piece_2 in on a belt, enables
 * piece_1's collider, shows hand_4 and stops the bolt and lines animators. grill_on lights the
 * fires, starts the grilled pieces' animators and sets counting, which lets Update run the
 * countdown in textArea; after 20 seconds it rings the bell and, 2 seconds later, loads
 * LoadingScene with SceneNumber 16. counting is the only state shared between the coroutine and
 * Update, and nothing sets it back to false.
 */
using UnityEngine;
using System.Collections;
using torvatro;



public class chicken_making_scene : MonoBehaviour {

	/// <summary>
	/// Must be assigned in the Inspector; Update writes to it only while counting, so it keeps its
	/// scene text until grill_on runs.
	/// </summary>
	public tk2dTextMesh textArea;
	/// <summary>
	/// Set once by grill_on; until then Update leaves time at 20.
	/// </summary>
	bool counting;
	/// <summary>
	/// Countdown start value in seconds; Update shows it once counting is true.
	/// </summary>
	float time = 20f;
	IEnumerator Start () {
		
		iTween.MoveTo(GameObject.Find("title"),
				iTween.Hash("x", 0f, "y", 2.08f, "islocal", true, "time", 1.5f, "easeType", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(1.5f);
		Config.play_sound("title_s", 1);
		GameObject.Find("title").GetComponent<Animator>().enabled = true;
		
		yield return new WaitForSeconds(1.5f);
		
		GameObject.Find("title").GetComponent<Animator>().enabled = false;
		iTween.MoveTo(GameObject.Find("title"),
				iTween.Hash("x", 0f, "y", 4.16f, "islocal", true, "time", 1.5f, "easeType", iTween.EaseType.linear));
		
		yield return new WaitForSeconds(1.5f);
		
		Config.play_sound("belt_s", 1);

		// Both pieces move for 2 seconds while belt_s plays, and the 2 second wait reaches the 0
		// call on belt_s when they stop.
		iTween.MoveTo(GameObject.Find("piece_1"),
				iTween.Hash("x", -1.49f, "islocal", true, "time", 2f, "easeType", iTween.EaseType.linear)); 
		iTween.MoveTo(GameObject.Find("piece_2"),
				iTween.Hash("x", -3.71f, "islocal", true, "time", 2f, "easeType", iTween.EaseType.linear));
	
		yield return new WaitForSeconds(2f);
		
		Config.play_sound("belt_s", 0);
		
		// Only piece_1's collider is switched on here; piece_2 keeps whatever the scene gave it.
		GameObject.Find("piece_1").GetComponent<BoxCollider>().enabled = true;

		GameObject.Find("hand_4").GetComponent<Animator>().enabled = true;
		GameObject.Find("hand_4").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("bolt_1").GetComponent<Animator>().enabled = false;
		GameObject.Find("bolt_2").GetComponent<Animator>().enabled = false;
		GameObject.Find("bolt_3").GetComponent<Animator>().enabled = false;
		GameObject.Find("bolt_4").GetComponent<Animator>().enabled = false;
		GameObject.Find("lines").GetComponent<Animator>().enabled = false;
		
	}
	
	
	void Update () {
		
		// Ticks by the frame's time, so the 20 goes down in 20 seconds at any frame rate.
		if(counting && time >= 0.01)
		{
			time-=Time.deltaTime;
			// Float steps give long decimals in the text, and the count stops once time drops below
			// 0.01.
			textArea.text = ""+time;
		}

	}
	
	
	
	
	IEnumerator grill_on()
	{
		Config.action_particle("hit_1", 1);
		Config.play_sound("clock_s", 1);
		
		counting = true;
		
		GameObject.Find("on_light").GetComponent<SpriteRenderer>().enabled = true;

		GameObject.Find("on_btn").GetComponent<Animator>().enabled = false;
		GameObject.Find("on_btn").GetComponent<tk2dButton>().enabled = false;
		// With its button component off, the 0.1 second move shifts on_btn almost at once to local
		// (2.53, -1.26).
		iTween.MoveTo(GameObject.Find("on_btn"),
				iTween.Hash("x", 2.53f, "y", -1.26f, "islocal", true, "time", 0.1f, "easeType", iTween.EaseType.linear));
		
		Config.play_sound("fire_s", 1);
		
		GameObject.Find("fire_1").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("fire_1").GetComponent<Animator>().enabled = true;
		GameObject.Find("fire_light1").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("fire_2").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("fire_2").GetComponent<Animator>().enabled = true;
		GameObject.Find("fire_light2").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("fire_3").GetComponent<SpriteRenderer>().enabled = true;
		GameObject.Find("fire_3").GetComponent<Animator>().enabled = true;
		GameObject.Find("fire_light3").GetComponent<SpriteRenderer>().enabled = true;
		
		GameObject.Find("grilled_piece_1").GetComponent<Animator>().enabled = true;
		GameObject.Find("grilled_piece_2").GetComponent<Animator>().enabled = true;
		
		// Keeps the fire running as long as the 20 second countdown.
		yield return new WaitForSeconds(20f);
		
		Config.play_sound("bell", 1);
		Config.play_sound("clock_s", 0);
		
		yield return new WaitForSeconds(2f);
		
		// Set before LoadLevel, as static fields keep their value across scene loads.
		LoadingScene.SceneNumber = 16;
		Application.LoadLevel("LoadingScene");
		
	}
	
	
}
